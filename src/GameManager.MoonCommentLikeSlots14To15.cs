/*
 * Handles a like action on saved moon comment slots 14 and 15. Each public handler walks
 * mooncommentsBool from index 0 to 28 and acts only on the first index that is true and whose
 * matching "...Count" PlayerPrefs integer is above zero. For that index it sets the slot's clicked
 * flag, calls mooncommonLikeDislike, blanks the slot's saved name and description strings under
 * that index's key prefix, then calls mooncommonCommentlike. The two handlers differ only in the
 * 14 or 15 suffix on every key they write. All the state they share lives in the mooncommentsBool
 * array and in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.IO.Compression;

public partial class GameManager : MonoBehaviour
{
    #region like Commmoon

    /// <summary>
    /// Runs at most one branch per call: the else-if chain stops at the first index whose flag is
    /// true and whose count is positive. If no index qualifies, nothing is written and neither
    /// helper is called. The method is public and takes no arguments, which is the shape Unity's
    /// inspector-assigned UI events accept.
    /// </summary>
    public void mooncommentLike14Click()
    {
        #region mooncommentsBool[0]
        // The && short-circuits, so the count key is read only when the array flag is true.
        // PlayerPrefs.GetInt returns 0 for a missing key, so a prefix that was never saved fails
        // the "> 0" test and the chain moves on. Index i is reached only after indices 0 to i-1
        // all fail, so mooncommentsBool must hold at least as many entries as the highest index
        // the chain reaches.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            // The clicked flag is written before mooncommonLikeDislike runs, so that helper sees
            // the value 1 if it reads this key. Nothing in this file resets the flag to 0.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            // Both helpers are called in every branch, so any change to the like flow made in
            // these helpers affects all 29 prefixes and both slots at once.
            mooncommonLikeDislike();
            // SetString with string.Empty keeps the key present with an empty value. Unlike
            // DeleteKey, HasKey still returns true afterwards, and GetString returns "" rather
            // than its default argument.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName14", string.Empty);
            // The description key is blanked together with the name key, so the slot's name and
            // text stay cleared as a pair under the same prefix.
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp14", string.Empty);
            // This call runs after both strings are already empty, so it sees slot 14 of this
            // prefix as cleared. The count key is left unchanged, so the same branch qualifies
            // again on the next click.
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[1]
        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            // Example: if flag 0 is false, flag 1 is true but moonSanJoseCostaRicaCount is 0, and
            // flag 2 is true with moonLondonUnitedKingdomCount at 3, this branch is skipped and
            // the London branch below runs. A true flag with a zero count therefore falls through
            // to later indices and does not stop the chain.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            // The Count, SaveName14 and SaveDesp14 keys all share one prefix. Renaming a prefix
            // means changing all three strings here and the same three in the slot 15 handler.
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[2]
        else if (mooncommentsBool[2] && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            // If more than one flag is true and each has a positive count, the lowest index wins.
            // With flags 2 and 5 both set, only the London keys are cleared and the Tokyo keys
            // stay as they are.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName14", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[3]
        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            // Index 3 pairs with the moonHavanaCuba prefix. The pairing exists only through the
            // order of this chain, so inserting a branch without keeping that order would change
            // which prefix a flag index clears.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[4]
        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            // Each branch writes three keys for slot 14: the shared clicked flag and two
            // prefix-specific strings. Keys for other prefixes and for slot 15 are left as they
            // are.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName14", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[5]
        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            // mooncommentClicked14 is the same key for every prefix, so it does not record which
            // index triggered the like, only that slot 14 was clicked.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName14", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[6]
        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            // Index 6 uses the moonSanFranciscoUSA prefix. The key strings are literal and must
            // match byte for byte with whatever code saved them, since PlayerPrefs keys are
            // case-sensitive.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName14", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[7]
        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            // A negative stored count fails the "> 0" test just as zero does, so this branch runs
            // only for counts of 1 or more.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[8]
        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            // Index 8 pairs with the moonKingstonJamaica prefix, and the same pairing appears in
            // the slot 15 handler at the same position.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[9]
        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            // Reaching this branch means indices 0 to 8 were each false or had a count of 0 or
            // less. Up to nine array reads and nine PlayerPrefs reads may happen before this
            // point.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName14", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[10]
        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            // Index 10 pairs with the moonBronxNewYork prefix. As in every branch, the flag is
            // written first and the strings are cleared between the two helper calls.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName14", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[11]
        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            // Index 11 pairs with the moonNewDelhiIndia prefix. The count key gates the branch but
            // is not changed here, so its value after the click is the same as before.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[12]
        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            // Index 12 pairs with the moonBerlinGermany prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName14", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[13]
        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            // Index 13 pairs with the moonBaliIndonesia prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[14]
        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            // Index 14 pairs with the moonChristianiaDenmark prefix. The 14 in these key names is
            // the slot number, not the array index, and holds for all 29 branches of this handler.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName14", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[15]
        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            // Index 15 pairs with the moonTarijaBolivia prefix. Its name and description keys end
            // in 14 here and in 15 in the second handler.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[16]
        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            // Index 16 pairs with the moonHelsinkiFinland prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName14", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[17]
        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            // Index 17 pairs with the moonDhakaBangladesh prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName14", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[18]
        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            // Index 18 pairs with the moonRomeItaly prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName14", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[19]
        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            // Index 19 pairs with the moonTijuanaMexico prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName14", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[20]
        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            // Index 20 pairs with the moonKathmanduNepal prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName14", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[21]
        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            // Index 21 pairs with the moonKarachiPakistan prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName14", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[22]
        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            // Index 22 pairs with the moonGranadaSpain prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName14", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[23]
        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            // Index 23 pairs with the moonPhuketThailand prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName14", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[24]
        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            // Index 24 pairs with the moonCairoEgypt prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName14", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[25]
        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            // Index 25 uses the key prefix moonCavitePhillipines exactly as spelled. Changing the
            // spelling here alone would point this branch at different keys from the ones saved
            // under that prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName14", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[26]
        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            // Index 26 pairs with the moonCaracasVenezuela prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[27]
        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            // Index 27 pairs with the moonTunisTunisia prefix.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[28]
        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // Index 28 is the last branch. If this one also fails, the call ends with no
            // PlayerPrefs writes and no helper calls.
            PlayerPrefs.SetInt("mooncommentClicked14", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName14", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp14", string.Empty);
            mooncommonCommentlike();
        }
        #endregion
    }

    /// <summary>
    /// Same chain, guards and call order as the slot 14 handler, but every key it writes ends in
    /// 15. The count keys it tests are the same ones the slot 14 handler tests. The same prefix can
    /// therefore qualify in both handlers, and each click clears only its own slot's keys.
    /// </summary>
    public void mooncommentLike15Click()
    {
        #region mooncommentsBool[0]
        // The guard is identical to the slot 14 handler, so for a given state of mooncommentsBool
        // and the count keys both handlers pick the same index.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            // The clicked flag here is mooncommentClicked15, so liking slot 15 leaves
            // mooncommentClicked14 as it was.
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            // Only the slot 15 name and description are blanked. The slot 14 strings for the same
            // prefix are left as they were.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp15", string.Empty);
            // As in the slot 14 handler, mooncommonCommentlike runs after both slot 15 strings are
            // empty, and the count key stays unchanged.
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[1]
        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            // Example: with flags 0 and 1 true and moonMoscowRussiaCount at 0 but
            // moonSanJoseCostaRicaCount at 2, this branch runs and clears
            // moonSanJoseCostaRicaSaveName15 and moonSanJoseCostaRicaSaveDesp15.
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[2]
        else if (mooncommentsBool[2] && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName15", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[3]
        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[4]
        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            // The index-to-prefix order matches the slot 14 handler entry for entry. A prefix
            // added to one handler must also be added to the other at the same index, or the two
            // slots would clear different keys for the same flag.
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName15", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[5]
        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName15", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[6]
        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName15", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[7]
        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[8]
        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[9]
        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName15", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[10]
        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            // Index 10 again pairs with the moonBronxNewYork prefix, now with keys ending in 15.
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName15", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[11]
        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[12]
        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName15", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[13]
        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[14]
        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            // Index 14 again uses the moonChristianiaDenmark prefix. The trailing 15 on these keys
            // is the slot number, not the array index.
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName15", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[15]
        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[16]
        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName15", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[17]
        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName15", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[18]
        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName15", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[19]
        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName15", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[20]
        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName15", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[21]
        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName15", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[22]
        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName15", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[23]
        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName15", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[24]
        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName15", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[25]
        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            // Index 25 keeps the moonCavitePhillipines spelling here too, so both slots use the
            // same prefix.
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName15", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[26]
        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[27]
        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion

        #region mooncommentsBool[28]
        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // The final branch of the slot 15 chain. If it fails, the handler returns without
            // touching PlayerPrefs or calling either helper.
            PlayerPrefs.SetInt("mooncommentClicked15", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName15", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp15", string.Empty);
            mooncommonCommentlike();
        }
        #endregion
    }

    #endregion

}
