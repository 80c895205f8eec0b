/*
 * Handles like presses for comment slots 2 and 3, with one public handler per slot. Each handler
 * walks the 29 entries of mooncommentsBool in index order. It acts only on the first index whose
 * flag is true and whose stored location count in PlayerPrefs is above zero. For that location it
 * sets a per-slot clicked flag, calls mooncommonLikeDislike, empties the slot's saved name and
 * description, then calls mooncommonCommentlike. State passes only through PlayerPrefs keys and
 * the shared mooncommentsBool array.
 */
using UnityEngine;
using System.Numerics;



public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Acts on slot 2 for at most one location per call. The else-if chain stops at the first
    /// match, so if several flags are true only the lowest index with a positive count is handled.
    /// If no index matches, the method returns without writing anything.
    /// </summary>
    public void mooncommentLike2Click()
    {

        // Because && short-circuits, the count key is read only when the flag is true.
        // PlayerPrefs.GetInt returns 0 for a missing key, so a location whose count was never
        // stored fails the > 0 test and the chain moves on. A location with a zero or negative
        // count is skipped the same way.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            // The clicked key carries the slot number but no location name, so every location
            // shares this single flag for slot 2. It is set to 1 before either helper runs.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            // Runs while the slot 2 name and description for this location still hold their old
            // values; they are emptied only after this call returns.
            mooncommonLikeDislike();

            // The keys are overwritten with an empty string rather than deleted, so
            // PlayerPrefs.HasKey still reports them as present afterwards.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName2", string.Empty);
            // Only the slot 2 pair for this location changes; other slots and other locations keep
            // their stored text.
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp2", string.Empty);
            // Called last, after both clears, so any reads it makes of these two keys see empty
            // strings.
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            // Reached only when the index 0 test fails. Example: flags 0 and 1 are both true, the
            // Moscow count is 0 and the San Jose count is 3. The first test fails on the count, so
            // this branch handles San Jose.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[2] && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            // Keys in every branch are literal strings built the same way: moon, then the location
            // part, then Count, SaveName or SaveDesp, with the slot digit on the last two.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName2", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            // Each test indexes mooncommentsBool directly, so the array must hold every index the
            // chain reaches before a match. With no match, all 29 indexes, 0 to 28, are read.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            // Both halves of the condition must hold. A set flag with a missing count key is
            // skipped, and so is a positive count with a clear flag.
            PlayerPrefs.SetString("moonHavanaCubaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonAthensGreeceSaveName2", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTokyoJapanSaveName2", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            // Nothing here calls PlayerPrefs.Save. The Set calls change the in-memory preferences,
            // which Unity writes to storage on its own schedule, such as on application quit.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonSanFranciscoUSASaveName2", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonVancouverCanadaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKingstonJamaicaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp2", string.Empty);
            // Setting the flag to 1 repeats on every matching press and stores the same value
            // whether or not it was already set, so no press count is kept.
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonDublinIrelandSaveName2", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            // A true flag with a non-positive count does not stop the search. The chain falls
            // through to index 11 onward, so a later location can still be handled in the same
            // call.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBronxNewYorkSaveName2", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBerlinGermanySaveName2", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBaliIndonesiaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName2", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            // Every branch does the same five steps in the same order; only the index and the
            // location part of the keys differ. A change to the sequence has to be repeated in all
            // 29 branches of both handlers.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTarijaBoliviaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName2", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonDhakaBangladeshSaveName2", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonRomeItalySaveName2", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp2", string.Empty);
            // The name key is cleared before the description key, and nothing is read between the
            // two writes. Both are done before mooncommonCommentlike runs.
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTijuanaMexicoSaveName2", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            // Neither helper receives the index or the location. Any location-specific work they
            // do must come from class or PlayerPrefs state rather than from arguments passed by
            // this call.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKathmanduNepalSaveName2", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKarachiPakistanSaveName2", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonGranadaSpainSaveName2", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonPhuketThailandSaveName2", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCairoEgyptSaveName2", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            // Index 25 is reached only after indexes 0 to 24 have all failed, either on a false
            // flag or on a count of zero or less.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCavitePhillipinesSaveName2", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTunisTunisiaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // This is the last test and has no trailing else. When index 28 also fails, the
            // handler ends without setting the clicked flag or calling either helper.
            PlayerPrefs.SetInt("mooncommentClicked2", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName2", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp2", string.Empty);
            mooncommonCommentlike();
        }

    }

    /// <summary>
    /// Runs the same search as the slot 2 handler, but every write targets slot 3 keys: the shared
    /// mooncommentClicked3 flag and the chosen location's SaveName3 and SaveDesp3.
    /// </summary>
    public void mooncommentLike3Click()
    {

        // Both handlers test the same flags and counts in the same order, so for unchanged state a
        // slot 2 press and a slot 3 press pick the same location.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            // This flag is separate from mooncommentClicked2; a press here leaves the slot 2 flag
            // at whatever value it already had.
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            // As in slot 2, the first helper runs before the slot 3 text is cleared and the second
            // runs after.
            mooncommonLikeDislike();

            // Clears only slot 3 for this location; its slot 2 name and description are not
            // touched.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[2] && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName3", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonHavanaCubaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            // Example: flag 4 is true, the Athens count is 1, and flags 0 to 3 are false. The
            // chain reaches this branch, sets mooncommentClicked3 to 1 and clears the Athens slot
            // 3 text.
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonAthensGreeceSaveName3", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTokyoJapanSaveName3", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonSanFranciscoUSASaveName3", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonVancouverCanadaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKingstonJamaicaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonDublinIrelandSaveName3", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBronxNewYorkSaveName3", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            // A location handled on an earlier press stays eligible, because nothing here changes
            // mooncommentsBool or the count. Pressing again repeats the same branch and rewrites
            // the same values.
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBerlinGermanySaveName3", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonBaliIndonesiaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName3", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTarijaBoliviaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName3", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonDhakaBangladeshSaveName3", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            // On a repeat press, writing the flag and the empty strings again leaves the stored
            // values as they were, but both helpers are still called each time.
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonRomeItalySaveName3", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTijuanaMexicoSaveName3", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKathmanduNepalSaveName3", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonKarachiPakistanSaveName3", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonGranadaSpainSaveName3", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonPhuketThailandSaveName3", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCairoEgyptSaveName3", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCavitePhillipinesSaveName3", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonTunisTunisiaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp3", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // This is the last slot 3 test. If it fails too, the handler ends with no PlayerPrefs
            // writes and no helper calls.
            PlayerPrefs.SetInt("mooncommentClicked3", 1);
            mooncommonLikeDislike();

            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName3", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp3", string.Empty);
            // Like every branch, this ends with mooncommonCommentlike after both clears. The
            // method then returns without checking any later index.
            mooncommonCommentlike();
        }

    }
}
