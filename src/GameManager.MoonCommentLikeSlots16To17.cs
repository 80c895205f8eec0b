/*
 * Handles a click on moon comment slots 16 and 17 by finding the first active location with a
 * positive saved count, marking the slot as clicked and blanking that location's stored name and
 * Desp strings for the slot. Both methods check the same mooncommentsBool indices in the same
 * order, each index paired with one location's Count key in PlayerPrefs. Only the first index
 * whose flag is true and whose count is above zero is handled, and nothing happens when none
 * qualifies. Inside the chosen branch the steps run in a fixed order: write the clicked key, call
 * mooncommonLikeDislike, clear the two strings, then call mooncommonCommentlike. The two methods
 * share the mooncommentsBool array and the PlayerPrefs store, and their keys differ only in the
 * trailing slot number.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Slot 16 handler, public and parameterless, so it can be wired to a UI Button's OnClick in
    /// the Unity editor. The else-if chain runs at most one branch per call, so index order sets
    /// priority. For example, with flag 0 false, flag 1 true but moonSanJoseCostaRicaCount at 0,
    /// and flag 2 true with moonLondonUnitedKingdomCount at 3, the London branch runs and every
    /// later index is skipped even if its flag is true. When all flags are false or every paired
    /// count is zero or less, the method returns without writing anything.
    /// </summary>
    public void mooncommentLike16Click() {
        // The && short-circuits, so PlayerPrefs is read only for locations whose flag is set.
        // GetInt returns 0 for a missing key, so a location that never saved a count is skipped
        // just like one whose count is 0, and a negative count is skipped too. Each test indexes
        // the array directly, so the array must hold every index the chain reaches, up to 28 if no
        // earlier branch matches, or an IndexOutOfRangeException is thrown.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0) {
            // The flag is written before either helper call, so anything in those helpers that
            // reads mooncommentClicked16 from PlayerPrefs already sees 1. Every click writes the
            // same value, so repeated clicks leave it at 1 instead of counting up.
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            // Runs before the two SetString calls below, so at this point the Moscow Name16 and
            // Desp16 entries still hold their earlier values. Swapping this call with the clearing
            // steps would change what PlayerPrefs contains while it runs.
            mooncommonLikeDislike();

            // SetString with an empty string stores an empty value rather than removing the key,
            // so PlayerPrefs.HasKey still returns true for it afterwards. That differs from
            // DeleteKey, and code that checks only for the key's existence will still find it.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName16", string.Empty);
            // The name and Desp keys for the same location and slot are always cleared together,
            // so a branch never blanks one and leaves the other.
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp16", string.Empty);

            // Called only after both strings are blanked, so it sees the cleared entries for this
            // location and slot 16.
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0) {
            // Reached only when flag 0 is false or moonMoscowRussiaCount is not above zero. The
            // body repeats the Moscow steps with the moonSanJoseCostaRica key prefix.
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            // The key is the location prefix plus SaveName plus the slot number. A location's
            // Count key uses the same prefix, so one mistyped prefix would clear the wrong entry
            // while still passing the count check for another.
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName16", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[2] && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0) {
            // The third location, reached only after both earlier tests have failed. Because each
            // branch checks its own Count key, a location with zero saved entries never has its
            // slot strings touched.
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName16", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonHavanaCubaSaveName16", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0) {
            // From here on, every branch repeats the same four steps. Only the index and key
            // prefix change, and the prefix in the condition is always the one used in the two
            // SetString calls.
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonAthensGreeceSaveName16", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTokyoJapanSaveName16", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonSanFranciscoUSASaveName16", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonVancouverCanadaSaveName16", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKingstonJamaicaSaveName16", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonDublinIrelandSaveName16", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0) {
            // A flag that is true with a count of 0 does not stop the chain. Evaluation moves on,
            // so a later location with a positive count can still be the one that is handled.
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBronxNewYorkSaveName16", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName16", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBerlinGermanySaveName16", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBaliIndonesiaSaveName16", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName16", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0) {
            // Index 15 belongs to the Tarija location, not to slot 15. The slot number in this
            // method is always 16, and the array index only chooses the location.
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTarijaBoliviaSaveName16", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName16", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonDhakaBangladeshSaveName16", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonRomeItalySaveName16", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTijuanaMexicoSaveName16", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0) {
            // Index 20 is reached only after the 20 earlier indices have failed their flag or
            // count test, so locations late in the list are handled only when no earlier one
            // qualifies.
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKathmanduNepalSaveName16", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKarachiPakistanSaveName16", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonGranadaSpainSaveName16", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonPhuketThailandSaveName16", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCairoEgyptSaveName16", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0) {
            // Key names are used exactly as written, including the moonCavitePhillipines prefix.
            // Changing the spelling here would read and clear keys different from any already
            // saved under this prefix.
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCavitePhillipinesSaveName16", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName16", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTunisTunisiaSaveName16", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp16", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0) {
            // Last branch of the slot 16 chain, at index 28. If this test fails too, the method
            // ends with no PlayerPrefs writes and no helper calls.
            PlayerPrefs.SetInt("mooncommentClicked16", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName16", string.Empty);
            // Clears slot 16's Desp entry for the final location, matching the Name16 clear above.
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp16", string.Empty);

            // Because this is the last branch, nothing runs after the helper returns, and the
            // method ends here.
            mooncommonCommentlike();
        }
    }

    /// <summary>
    /// Slot 17 handler, with the same structure and location order as slot 16. Every key written
    /// ends in 17, so a click here never touches slot 16's clicked flag or saved strings. The same
    /// else-if priority, count test and step order apply.
    /// </summary>
    public void mooncommentLike17Click() {
        // The count keys are shared with slot 16 and carry no slot number. These tests therefore
        // give the same result for both slots, and for the same flags and counts both handlers
        // choose the same location.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0) {
            // Sets the slot 17 clicked flag before either helper runs, so the helpers can tell
            // from PlayerPrefs which slot was clicked.
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            // Called while the Moscow Name17 and Desp17 entries are still unchanged, just as in
            // the slot 16 branch.
            mooncommonLikeDislike();

            // Blanks slot 17's stored name for Moscow by storing an empty string, so the key still
            // exists afterwards.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp17", string.Empty);

            // Runs after both slot 17 strings are cleared.
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0) {
            // Reached only when flag 0 is false or the Moscow count is not positive. The chosen
            // branch then clears only San Jose's slot 17 entries.
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[2] && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName17", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonHavanaCubaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonAthensGreeceSaveName17", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTokyoJapanSaveName17", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonSanFranciscoUSASaveName17", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonVancouverCanadaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0) {
            // For example, with flags 0 to 7 all false, flag 8 true and moonKingstonJamaicaCount
            // at 1, this branch sets mooncommentClicked17 to 1, clears the Kingston Name17 and
            // Desp17 entries, and skips indices 9 to 28.
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKingstonJamaicaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonDublinIrelandSaveName17", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBronxNewYorkSaveName17", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBerlinGermanySaveName17", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBaliIndonesiaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName17", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0) {
            // Same rule as slot 16: index 15 selects the Tarija location, and the written keys
            // still end in 17.
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTarijaBoliviaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName17", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonDhakaBangladeshSaveName17", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonRomeItalySaveName17", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTijuanaMexicoSaveName17", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKathmanduNepalSaveName17", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKarachiPakistanSaveName17", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonGranadaSpainSaveName17", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonPhuketThailandSaveName17", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0) {
            // With a positive moonCairoEgyptCount, index 24 wins only if none of indices 0 to 23
            // has both a true flag and a positive count.
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCairoEgyptSaveName17", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCavitePhillipinesSaveName17", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTunisTunisiaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp17", string.Empty);

            mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0) {
            // Final branch of the slot 17 chain. If its test fails, the method returns with
            // PlayerPrefs unchanged.
            PlayerPrefs.SetInt("mooncommentClicked17", 1);
            mooncommonLikeDislike();

            // Clears the last location's slot 17 name, and the Desp17 clear follows so the pair
            // stays matched.
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName17", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp17", string.Empty);

            // The last call of the slot 17 handler, made only after both slot 17 strings for this
            // location are empty.
            mooncommonCommentlike();
        }
    }
}
