/*
 * Clears one saved comment entry when a like slot is clicked, and closes the moon territory
 * comment popup. Each slot handler tests 29 territory flags in a fixed order and acts only for the
 * first flag that is set and whose stored count is above zero. For that territory it sets the
 * slot's clicked key and calls mooncommonLikeDislike. It then blanks that territory's saved name
 * and description for the slot and calls mooncommonCommentlike. The close handler undoes the
 * shared state: it resets the slot keys and the territory flags, hides the popup objects and
 * resets the scroll view.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Handles clicks on slot 18. It tries indexes 0 through 28 of mooncommentsBool as an
    /// if/else-if chain, so at most one branch runs per click. A flag that is true but whose
    /// territory count is 0 or below does not end the search; the chain moves on to the next index.
    /// If no branch matches, nothing is written and no helper is called.
    /// </summary>
    public void mooncommentLike18Click()
    {
        // Both parts must hold. For example, if mooncommentsBool[0] is false, mooncommentsBool[1]
        // is true and "moonSanJoseCostaRicaCount" holds 3, this test fails and the index 1 branch
        // runs. PlayerPrefs.GetInt returns 0 for a key that was never stored, so a territory with
        // no saved count never matches.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            // The slot key is written before either helper runs, so any read of
            // "mooncommentClicked18" inside those calls sees 1. It stays at 1 until
            // moonterritoryCommentPopUPClose writes 0 back.
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            // This call comes after the slot key is set and before the saved text is blanked.
            // Anything it reads from this territory's slot 18 keys therefore still holds the old
            // values.
            mooncommonLikeDislike();
            // Each key is built as "moon" plus the territory part, then "SaveName18" or
            // "SaveDesp18". The value is overwritten with an empty string, not deleted, so the key
            // still exists afterwards.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp18", string.Empty);
            // This runs last, once both of this slot's text keys are empty.
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            // Every branch repeats the same four steps. Only the flag index and the territory part
            // of the key names change. Adding or removing a territory means editing both slot
            // handlers and the 29-step loop in moonterritoryCommentPopUPClose.
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[2] && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName18", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName18", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName18", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName18", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName18", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName18", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            // This branch runs only when indexes 0 through 10 all failed. That happens when each
            // of those flags is false or its territory count is not positive.
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName18", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName18", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName18", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName18", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            // Index 18 here is a territory index, which is separate from the slot number 18 in the
            // keys. The two numbers happen to coincide in this branch only.
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName18", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            // In this branch the territory index is 19 but the slot is still 18. The keys
            // therefore end in 18 even though the flag index does not.
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName18", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName18", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName18", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName18", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName18", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName18", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            // PlayerPrefs keys are matched as exact strings. Any code that reads or writes this
            // territory's count or saved text must use this spelling.
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName18", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // This is the last branch, index 28, which is also the highest index reset by
            // moonterritoryCommentPopUPClose. There is no final else, so a click with no matching
            // flag is ignored.
            PlayerPrefs.SetInt("mooncommentClicked18", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName18", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp18", string.Empty);
            mooncommonCommentlike();
        }
    }

    /// <summary>
    /// Handles clicks on slot 19 with the same chain as slot 18, but every key ends in 19 instead.
    /// While the same territory flag stays set, clicking slot 18 and then slot 19 blanks both
    /// entries, each under its own keys.
    /// </summary>
    public void mooncommentLike19Click()
    {
        // If several flags are true and their counts are positive, the lowest index wins. For
        // example, with flags 2 and 5 both set and both counts positive, only the London branch
        // runs.
        if (mooncommentsBool[0] && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            // Only slot 19's key is set here; "mooncommentClicked18" is left as it was.
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            // These are the same territory keys as in the slot 18 handler, with the suffix 19.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[1] && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[2] && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName19", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[3] && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[4] && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName19", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[5] && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName19", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[6] && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName19", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[7] && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[8] && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[9] && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName19", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[10] && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName19", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[11] && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[12] && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName19", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[13] && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[14] && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName19", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[15] && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[16] && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName19", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[17] && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName19", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[18] && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName19", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[19] && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            // In this branch the territory index 19 matches the slot number 19.
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName19", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[20] && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName19", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[21] && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName19", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[22] && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName19", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[23] && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName19", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[24] && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName19", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[25] && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName19", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // Final branch at index 28. If this test fails too, the click changes nothing.
            PlayerPrefs.SetInt("mooncommentClicked19", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName19", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp19", string.Empty);
            mooncommonCommentlike();
        }
    }


    /// <summary>
    /// Closes the comment popup. It hides the popup, its no-comment variant and the stats review
    /// notice. It then resets the slot keys and both territory flag arrays, so the next opening
    /// starts with nothing selected and no slot marked clicked.
    /// </summary>
    public void moonterritoryCommentPopUPClose()
    {
        moonterritoryCommentPopUP.SetActive(false);
        moonterritoryCommentPopUPNoComment.SetActive(false);
        moonstatsReviewNotify.SetActive(false);
        // The loop covers slots 0 through 19, which includes the 18 and 19 keys set by the
        // handlers above. moonCommentPopUpactiveTabs needs at least 20 entries, or indexing
        // throws.
        for (int i = 0; i < 20; i++)
        {
            // The key is built by concatenation; for example, i = 18 gives "mooncommentClicked18".
            // The value is set to 0 rather than deleted.
            PlayerPrefs.SetInt("mooncommentClicked" + i, 0);
            // The tab object at the same index as the slot is hidden along with its key.
            moonCommentPopUpactiveTabs[i].SetActive(false);
        }
        // The count 29 matches indexes 0 through 28 tested by the slot handlers. Both arrays need
        // at least 29 entries.
        for (int i = 0; i < 29; i++)
        {
            // With every flag false, each later like click falls through all branches and does
            // nothing, until some code sets a flag again.
            mooncommentsBool[i] = false;
            // mooncommentsOldNewBool is cleared in the same pass, so both arrays start from false
            // after every close.
            mooncommentsOldNewBool[i] = false;
        }
        // GetComponent returns null when the object has no UIPanel, and setting clipOffset on null
        // throws NullReferenceException. The clip offset and the local position on the next line
        // are reset together, which returns the panel's clipping and transform to fixed starting
        // values.
        moonterritoryScrollViewSetValues.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -70f);
        // Moves the scroll view's transform back to its parent's origin, as the companion step to
        // the clip offset reset.
        moonterritoryScrollViewSetValues.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    /// <summary>
    /// A second close path. It calls moonStatsClick first and then hides the no-comment popup.
    /// Unlike moonterritoryCommentPopUPClose, it leaves the slot keys, the territory flags, the
    /// tabs and the scroll view as they are.
    /// </summary>
    public void moonterritoryCommentPopUPNewClose()
    {
        moonStatsClick();
        // This runs after moonStatsClick, so hiding the no-comment popup is the last change this
        // method makes.
        moonterritoryCommentPopUPNoComment.SetActive(false);
    }
}
