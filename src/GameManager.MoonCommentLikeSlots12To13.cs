/*
 * Handles like clicks on comment slots 12 and 13. It picks one of 29 places from the
 * mooncommentsBool flags and a per-place count stored in PlayerPrefs. A click walks the flags in
 * index order and acts on the first place whose flag is true and whose count key is above zero.
 * Both methods test the same count keys, so the gate belongs to the place, not the slot. The
 * chosen branch sets the slot's clicked flag to 1, calls mooncommonLikeDislike, blanks that
 * place's saved name and description for the slot, then calls mooncommonCommentlike.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Likes slot 12 of the selected place. It takes no parameters and returns nothing; its only
    /// inputs are the true entries of mooncommentsBool and the values of the count keys. If no
    /// index passes both tests, nothing is written and neither helper runs, so a click with every
    /// flag false, or every matching count at zero or below, is ignored. The array is indexed up to
    /// the first index that passes, so it needs entries through index 28 when nothing earlier
    /// matches.
    /// </summary>
    public void mooncommentLike12Click()
    {
        // The && short-circuits, so a count key is read only when its flag is true.
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so a place with no stored
        // count fails the > 0 test. Example: flags [0] and [2] are true, moonMoscowRussiaCount is
        // 0 and moonLondonUnitedKingdomCount is 3. Index 0 fails on its count, index 1 fails on
        // its flag, and the London branch runs.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
                                // The clicked key holds only the slot number and no place name, so
                                // every branch of this method writes the same key. The write comes
                                // before mooncommonLikeDislike, so that call runs with the flag
                                // already at 1.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                // Runs between the flag write and the clearing of the saved strings, so this
                // slot's name and description for the place still hold their old values during the
                // call.
                mooncommonLikeDislike();
                // Name and description keys follow the pattern moon + place + SaveName or SaveDesp
                // + slot number. Blanking a key leaves it present but holding an empty string, so
                // a later GetString on it returns the empty string rather than any default passed
                // in.
                PlayerPrefs.SetString("moonMoscowRussiaSaveName12", string.Empty);
                // Cleared right after the name, so the slot's name and description for this place
                // are both empty before the next helper runs.
                PlayerPrefs.SetString("moonMoscowRussiaSaveDesp12", string.Empty);
                // Runs last, after both strings are empty, so any read it makes of this slot's
                // keys sees the cleared values rather than the old ones.
                mooncommonCommentlike();       
        }
        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount")>0)
        {
                                // Reached only when index 0 failed its flag or its count. Index
                                // order, not how many flags are true, decides which place wins
                                // when several flags are set.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp12", string.Empty);
                mooncommonCommentlike();       
        }
        else if (mooncommentsBool[2] &&PlayerPrefs.GetInt("moonLondonUnitedKingdomCount")>0)
        {
                                // Same four steps as every other branch. Only the place part of
                                // the name and description keys changes; the clicked key and both
                                // helper calls are identical.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName12", string.Empty);
                PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
                                // Index 3 is paired with the Havana count and Havana keys. The
                                // array index and the key names must stay in step, or a flag would
                                // clear another place's saved strings.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonHavanaCubaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonHavanaCubaSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonAthensGreeceSaveName12", string.Empty);
                PlayerPrefs.SetString("moonAthensGreeceSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
                                // Reached only after indexes 0 through 4 have all failed. With
                                // flags [5] and [9] both true and both counts positive, this
                                // branch runs and the Dublin slot keeps its strings.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonTokyoJapanSaveName12", string.Empty);
                PlayerPrefs.SetString("moonTokyoJapanSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonSanFranciscoUSASaveName12", string.Empty);
                PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonVancouverCanadaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonVancouverCanadaSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
                                // A stored count of -2 fails the > 0 test just as 0 does, so a
                                // negative value also blocks this place.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonKingstonJamaicaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonDublinIrelandSaveName12", string.Empty);
                PlayerPrefs.SetString("moonDublinIrelandSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonBronxNewYorkSaveName12", string.Empty);
                PlayerPrefs.SetString("moonBronxNewYorkSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
                                // Each branch reads exactly one count key, the one for its own
                                // place, and only when its flag is already true.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonNewDelhiIndiaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonBerlinGermanySaveName12", string.Empty);
                PlayerPrefs.SetString("moonBerlinGermanySaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonBaliIndonesiaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
                                // The count test uses the Christiania key for index 14, the same
                                // key the slot 13 method tests at index 14.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonChristianiaDenmarkSaveName12", string.Empty);
                PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonTarijaBoliviaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonHelsinkiFinlandSaveName12", string.Empty);
                PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
                                // Reached only when every index from 0 to 16 failed one of its two
                                // tests.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonDhakaBangladeshSaveName12", string.Empty);
                PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonRomeItalySaveName12", string.Empty);
                PlayerPrefs.SetString("moonRomeItalySaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonTijuanaMexicoSaveName12", string.Empty);
                PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
                                // As in every branch, the flag write comes first and the string
                                // clears come before the final helper call.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonKathmanduNepalSaveName12", string.Empty);
                PlayerPrefs.SetString("moonKathmanduNepalSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonKarachiPakistanSaveName12", string.Empty);
                PlayerPrefs.SetString("moonKarachiPakistanSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonGranadaSpainSaveName12", string.Empty);
                PlayerPrefs.SetString("moonGranadaSpainSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
                                // Index 23 is tested only after 23 earlier pairs of tests have
                                // failed, so a true flag here has no effect while an earlier place
                                // passes.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonPhuketThailandSaveName12", string.Empty);
                PlayerPrefs.SetString("moonPhuketThailandSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonCairoEgyptSaveName12", string.Empty);
                PlayerPrefs.SetString("moonCairoEgyptSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonCavitePhillipinesSaveName12", string.Empty);
                PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
                                // The key names repeat the place text used in the count key and
                                // add the SaveName or SaveDesp suffix and the slot number 12.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonCaracasVenezuelaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonTunisTunisiaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonTunisTunisiaSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
                                // Last test in the chain. If index 28 also fails, the method ends
                                // without any PlayerPrefs write and without calling either helper.
                                PlayerPrefs.SetInt("mooncommentClicked12", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonMogadishuSomaliaSaveName12", string.Empty);
                PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp12", string.Empty);
                mooncommonCommentlike();
        }
    }

   /// <summary>
   /// Slot 13 twin of mooncommentLike12Click: the same conditions in the same order, writing keys
   /// that end in 13 instead. Because the count keys are shared, a place whose count allows a like
   /// on slot 12 also allows one on slot 13. The two slots' clicked flags are separate keys.
   /// </summary>
   public void mooncommentLike13Click()
    {
        // As in slot 12, the first index whose flag is true and whose count is above zero wins. A
        // missing count key reads as 0 and fails.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
                                // Only mooncommentClicked13 changes here. The slot 12 flag and the
                                // slot 12 strings keep whatever they held.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                // Same order as slot 12: the flag is written first, then this helper runs, then
                // the strings are cleared, then mooncommonCommentlike runs.
                mooncommonLikeDislike();
                // Empties the slot 13 name for this place. SaveName12 for the same place is left
                // as it is.
                PlayerPrefs.SetString("moonMoscowRussiaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonMoscowRussiaSaveDesp13", string.Empty);
                // Called after both slot 13 strings for the place are empty.
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
                                // Reached only when index 0 failed; the condition has the same
                                // form as the matching slot 12 branch.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[2] && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName13", string.Empty);
                PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonHavanaCubaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonHavanaCubaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
                                // Example: flags [4] and [6] are true, the Athens count is 1 and
                                // the San Francisco count is 5. The Athens branch runs, and the
                                // San Francisco keys stay untouched.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonAthensGreeceSaveName13", string.Empty);
                PlayerPrefs.SetString("moonAthensGreeceSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonTokyoJapanSaveName13", string.Empty);
                PlayerPrefs.SetString("moonTokyoJapanSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonSanFranciscoUSASaveName13", string.Empty);
                PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
                                // Each branch writes the same clicked key with the same value 1,
                                // so repeated clicks leave it at 1.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonVancouverCanadaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonVancouverCanadaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonKingstonJamaicaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonDublinIrelandSaveName13", string.Empty);
                PlayerPrefs.SetString("moonDublinIrelandSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
                                // Only the Bronx name and description for slot 13 are cleared;
                                // other places' slot 13 strings remain.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonBronxNewYorkSaveName13", string.Empty);
                PlayerPrefs.SetString("moonBronxNewYorkSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonNewDelhiIndiaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonBerlinGermanySaveName13", string.Empty);
                PlayerPrefs.SetString("moonBerlinGermanySaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
                                // Index 13 pairs with the Bali count key and the Bali SaveName13
                                // and SaveDesp13 keys.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonBaliIndonesiaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonChristianiaDenmarkSaveName13", string.Empty);
                PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonTarijaBoliviaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
                                // Reached only after indexes 0 through 15 have all failed.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonHelsinkiFinlandSaveName13", string.Empty);
                PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonDhakaBangladeshSaveName13", string.Empty);
                PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonRomeItalySaveName13", string.Empty);
                PlayerPrefs.SetString("moonRomeItalySaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
                                // A count of 0 or below for Tijuana sends control on to index 20,
                                // even when flag [19] is true.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonTijuanaMexicoSaveName13", string.Empty);
                PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonKathmanduNepalSaveName13", string.Empty);
                PlayerPrefs.SetString("moonKathmanduNepalSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonKarachiPakistanSaveName13", string.Empty);
                PlayerPrefs.SetString("moonKarachiPakistanSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
                                // The same four steps again; only the place text in the two string
                                // keys differs from the other branches.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonGranadaSpainSaveName13", string.Empty);
                PlayerPrefs.SetString("moonGranadaSpainSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonPhuketThailandSaveName13", string.Empty);
                PlayerPrefs.SetString("moonPhuketThailandSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonCairoEgyptSaveName13", string.Empty);
                PlayerPrefs.SetString("moonCairoEgyptSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
                                // Clears the slot 13 strings stored under the Cavite place key
                                // text.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonCavitePhillipinesSaveName13", string.Empty);
                PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonCaracasVenezuelaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonTunisTunisiaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonTunisTunisiaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
                                // Final branch. A click for which no index from 0 to 28 passes
                                // both tests returns without any PlayerPrefs write.
                                PlayerPrefs.SetInt("mooncommentClicked13", 1);
                mooncommonLikeDislike();
                PlayerPrefs.SetString("moonMogadishuSomaliaSaveName13", string.Empty);
                PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp13", string.Empty);
                mooncommonCommentlike();
        }
    }
}
