/*
 * Handles the like action for comment slots 6 and 7 across 29 moon locations, with one public
 * method per slot. Each method walks an else-if chain over mooncommentsBool indexes 0 to 28. It
 * acts on the first index whose flag is true and whose location count stored in PlayerPrefs is
 * above zero, so at most one branch runs per call, and none runs if no index qualifies. The chosen
 * branch sets the slot's clicked flag, calls mooncommonLikeDislike, blanks that location's saved
 * name and description for the slot, then calls mooncommonCommentlike. The two methods differ only
 * in the slot digit at the end of each key. State passes between them and the helpers through
 * mooncommentsBool and PlayerPrefs.
 */
using UnityEngine;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Picks the active location by testing flags in ascending index order. A true flag alone is
    /// not enough: the matching count must also be positive, so a flagged location with no saved
    /// count is passed over and the search moves on. Later indexes are read only after earlier ones
    /// fail, so whenever no earlier branch matches, mooncommentsBool needs at least 29 entries or
    /// reading index 28 throws.
    /// </summary>
    public void mooncommentLike6Click()
    {
        // Index 0 is paired with the moonMoscowRussiaCount key. The && short-circuits, so the
        // count is read from PlayerPrefs only when the flag is true. A key that was never saved
        // reads as 0 from GetInt and fails the test.
        if (mooncommentsBool[0] == true && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            // The clicked key carries only the slot number, not the location, so every branch of
            // this method writes the same key, and a like in any location marks slot 6 as clicked.
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            // The flag is stored before this call, so anything this helper reads from PlayerPrefs
            // already sees slot 6 marked as clicked, while the saved name and description for the
            // slot are still present.
            mooncommonLikeDislike();
            // Name keys follow the pattern moon, then location, then SaveName, then slot digit;
            // here that yields moonMoscowRussiaSaveName6. Setting an empty string keeps the key
            // present with a blank value rather than removing it.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName6", string.Empty);
            // The description key uses SaveDesp in place of SaveName, and it is cleared right
            // after the name, so once this branch finishes both fields of the slot are blank
            // together.
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp6", string.Empty);
            // This call runs after both strings are blanked, so if the helper reads them from
            // PlayerPrefs it sees the slot emptied. Moving it above the two SetString calls would
            // hand it the old text instead.
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[1] == true && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            // Reached only after index 0 fails. For example, flags 0 and 1 both true with a Moscow
            // count of 0 and a San Jose count of 3 fall through the first test and land here.
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            // Only the location part of each key changes between branches. The four steps and
            // their order are the same in all 29 branches of both methods, so a change to the
            // sequence has to be repeated in every one.
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[2] == true && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            // Index 2 maps to London. The link between an index and its location exists only in
            // these literal key strings, so reordering locations in mooncommentsBool means editing
            // the keys in the matching branch.
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName6", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[3] == true && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[4] == true && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            // The test is strictly greater than zero, so a stored count of 0 or any negative value
            // skips Athens at index 4.
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName6", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[5] == true && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            // When several flags are true and have positive counts, the lowest index wins. With
            // flags 0 to 4 false, flags 5 and 6 true, and both Tokyo and San Francisco counts at
            // 1, only the Tokyo keys are cleared.
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName6", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[6] == true && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName6", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[7] == true && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[8] == true && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[9] == true && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName6", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[10] == true && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName6", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[11] == true && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            // A count key spelled differently from the one that holds the count reads as 0 from
            // GetInt, so this branch would be skipped silently rather than raise an error.
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[12] == true && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName6", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[13] == true && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[14] == true && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName6", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[15] == true && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            // Index 15 pairs with Tarija. Reaching it means all fifteen earlier tests failed, each
            // costing at most one PlayerPrefs read when its flag was true.
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[16] == true && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName6", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[17] == true && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName6", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[18] == true && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName6", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[19] == true && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName6", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp6", string.Empty);
            // Indexes are matched to locations by position only. Index 19 goes with Tijuana in
            // both methods, so the flag array and both chains must keep the same order.
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[20] == true && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName6", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[21] == true && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName6", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[22] == true && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName6", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[23] == true && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName6", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[24] == true && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName6", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[25] == true && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName6", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] == true && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] == true && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] == true && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // Index 28 is the last branch. If it also fails, the method returns without touching
            // PlayerPrefs or calling either helper, so a click with no qualifying location has no
            // effect.
            PlayerPrefs.SetInt("mooncommentClicked6", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName6", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp6", string.Empty);
            mooncommonCommentlike();
        }
    }

    /// <summary>
    /// Mirrors mooncommentLike6Click for slot 7, with the same location order and the same checks.
    /// It writes mooncommentClicked7 and clears the SaveName7 and SaveDesp7 keys, leaving slot 6
    /// data untouched. Since mooncommentsBool and the counts are shared, both methods pick the same
    /// location when called with the same state.
    /// </summary>
    public void mooncommentLike7Click()
    {

        // The precondition is the same as for slot 6: a true flag needs a positive count, and an
        // unsaved count reads as 0, so the chain continues to index 1.
        if (mooncommentsBool[0] == true && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            // Slot 7 has its own clicked key, so liking slot 7 leaves mooncommentClicked6 as it
            // was.
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            // The helper receives no arguments, and the flag just written is already in
            // PlayerPrefs when it runs, with the slot 7 name and description not yet cleared.
            mooncommonLikeDislike();
            // Yields moonMoscowRussiaSaveName7; only the slot digit differs from the matching slot
            // 6 key.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp7", string.Empty);
            // As in slot 6, this call follows the clears, so both helpers run once per click in
            // the same order, and the slot's text is already blank for the second.
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[1] == true && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            // With flag 0 false, flag 1 true and a San Jose count of 1, the first test stops at
            // the flag without reading the Moscow count, and this branch runs.
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[2] == true && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName7", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[3] == true && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[4] == true && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName7", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[5] == true && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            // This method only reads the count key and never changes it. Unless something else
            // changes the flags or counts, a repeat click on slot 7 selects Tokyo again.
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName7", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[6] == true && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName7", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[7] == true && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[8] == true && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[9] == true && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName7", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[10] == true && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName7", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[11] == true && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[12] == true && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            // Each branch clears only its own location's keys for slot 7, so Berlin's slot 7 name
            // and description change only through this branch.
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName7", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[13] == true && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[14] == true && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName7", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[15] == true && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[16] == true && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName7", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp7", string.Empty);
            // Reaching Helsinki at index 16 on slot 7 means indexes 0 to 15 all failed on the same
            // shared state that slot 6 checks.
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[17] == true && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName7", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[18] == true && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName7", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[19] == true && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName7", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[20] == true && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName7", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[21] == true && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName7", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[22] == true && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName7", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[23] == true && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName7", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[24] == true && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName7", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[25] == true && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName7", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] == true && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] == true && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] == true && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // This is the last test in the chain. When index 28 fails too, nothing is written for
            // slot 7 and neither helper runs.
            PlayerPrefs.SetInt("mooncommentClicked7", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName7", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp7", string.Empty);
            mooncommonCommentlike();
        }
    }
}
