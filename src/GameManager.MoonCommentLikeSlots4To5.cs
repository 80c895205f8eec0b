/*
 * Clears a saved name and description for one location in either slot 4 or slot 5, with one
 * handler per slot. Each handler checks 29 index/location pairs in a fixed order. A pair matches
 * when mooncommentsBool[i] is true and the PlayerPrefs integer named after that place is above
 * zero, and only the first matching pair is acted on. On a match the handler does four things in
 * order: it sets a per-slot clicked marker, calls mooncommonLikeDislike, blanks that location's
 * saved name and description for the slot, and calls mooncommonCommentlike. Both handlers use the
 * same flag array and the same location order, and differ only in the slot digit of the keys they
 * write.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Picks the location for slot 4 and changes only that location's slot-4 entries. The chain
    /// stops at the first match. If mooncommentsBool[1] and [2] are both true and both counts are
    /// positive, only index 1 (the moonSanJoseCostaRica keys) is touched and index 2 is left alone.
    /// When no pair qualifies, no key is written and neither helper is called, so the call changes
    /// nothing.
    /// </summary>
    public void mooncommentLike4Click() {

        // PlayerPrefs.GetInt returns 0 for a key that was never set. A location with no stored
        // count therefore fails the > 0 test even when its flag is true, and the chain moves on to
        // the next index. Because && short-circuits, the count is read only when the flag is true.
        if (mooncommentsBool[0] == true && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0) {
            // The marker is set to 1 before either helper is called, so both helpers run with
            // mooncommentClicked4 already at 1. Nothing here ever resets it, so repeated calls
            // simply leave it at 1.
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            // Writing string.Empty keeps the key present: PlayerPrefs.HasKey still returns true,
            // and GetString returns an empty string instead of any default value passed to it. The
            // Name and Desp keys are blanked together, so the pair stays consistent for this
            // location and slot.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp4", string.Empty);
            // mooncommonCommentlike runs last, after both strings have been emptied. Anything it
            // reads from these two keys is therefore already blank rather than the previous name
            // and description.
            mooncommonCommentlike();
        } else if (mooncommentsBool[1] == true && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0) {
            // Index 1 goes with the moonSanJoseCostaRica prefix. Every branch builds its keys the
            // same way: the location prefix plus Count, SaveName4 and SaveDesp4. Where a branch
            // sits in the chain sets its priority, so inserting or moving one changes which
            // location wins when several flags are true at once.
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[2] == true && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0) {
            // Example: flag [0] is false, flag [1] is true with moonSanJoseCostaRicaCount at 0,
            // and flag [2] is true with moonLondonUnitedKingdomCount at 3. Index 0 fails on its
            // flag and index 1 fails on its count, so this branch runs and empties
            // moonLondonUnitedKingdomSaveName4 and moonLondonUnitedKingdomSaveDesp4.
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName4", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[3] == true && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[4] == true && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName4", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[5] == true && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0) {
            // Each branch repeats the same four steps with its own prefix. Any change to that
            // sequence, such as another key to reset, has to be made in all 29 branches here and
            // again in the slot-5 handler, or the locations and slots will stop behaving alike.
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName4", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[6] == true && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName4", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[7] == true && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[8] == true && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[9] == true && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0) {
            // The count key is only tested, never changed. After this branch clears the slot,
            // moonDublinIrelandCount keeps its earlier value, so a later call with the same flag
            // set passes the test and runs this branch again.
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName4", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[10] == true && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName4", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[11] == true && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[12] == true && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName4", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[13] == true && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[14] == true && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName4", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[15] == true && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0) {
            // The mooncommentClicked4 key contains no location name, so all 29 branches share it.
            // A match on any location sets the same marker, and the marker alone does not record
            // which location was chosen.
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[16] == true && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName4", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[17] == true && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName4", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[18] == true && PlayerPrefs.GetInt("moonRomeItalyCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName4", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[19] == true && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName4", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[20] == true && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName4", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[21] == true && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0) {
            // Key strings such as moonKarachiPakistanSaveName4 must match exactly, character for
            // character, at every read and write. PlayerPrefs keys are exact, case-sensitive
            // strings, so a misspelt key reads as 0 or empty, or writes a separate entry.
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName4", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[22] == true && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName4", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[23] == true && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName4", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[24] == true && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName4", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[25] == true && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0) {
            // The spelling moonCavitePhillipines is part of the key itself and must be kept as it
            // is. Correcting it in one place would point the test and the clears at keys that hold
            // no data, so this branch would stop matching.
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName4", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[26] == true && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[27] == true && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[28] == true && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0) {
            // To reach this last test, evaluation indexes mooncommentsBool[28], so the array must
            // hold at least 29 elements or that access throws IndexOutOfRangeException. If every
            // flag is false, or every true flag has a count of 0, control falls past this branch
            // and the method returns with no changes.
            PlayerPrefs.SetInt("mooncommentClicked4", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName4", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp4", string.Empty);
            mooncommonCommentlike();
        }

    }

    /// <summary>
    /// Uses the same first-match search as the slot-4 handler, with the same index order and the
    /// same count keys. It writes mooncommentClicked5 and clears the SaveName5 and SaveDesp5 keys
    /// instead, so the slot-4 data for the chosen location is left intact.
    /// </summary>
    public void mooncommentLike5Click() {

        // The test reads only the flag and the location count, neither of which depends on the
        // slot. For the same state, this handler and the slot-4 handler therefore pick the same
        // location.
        if (mooncommentsBool[0] == true && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0) {
            // mooncommentClicked5 is separate from mooncommentClicked4. Calling the slot-4 handler
            // and then this one leaves both markers at 1, and neither call resets the other.
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            // Only the slot-5 keys are emptied here. With Moscow chosen, for example,
            // moonMoscowRussiaSaveName4 and moonMoscowRussiaSaveDesp4 keep whatever text they
            // already held.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[1] == true && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[2] == true && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName5", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[3] == true && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[4] == true && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName5", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[5] == true && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName5", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[6] == true && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0) {
            // The step order matches the slot-4 chain: marker, mooncommonLikeDislike, the two
            // clears, then mooncommonCommentlike. Reordering the steps in only one handler would
            // make the two slots diverge.
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName5", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[7] == true && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[8] == true && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[9] == true && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName5", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[10] == true && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName5", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[11] == true && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[12] == true && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0) {
            // Example: flag [11] is true but moonNewDelhiIndiaCount is 0, and flag [12] is true
            // with moonBerlinGermanyCount at 2. This branch runs and empties
            // moonBerlinGermanySaveName5 and moonBerlinGermanySaveDesp5, while the NewDelhi keys
            // are untouched.
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName5", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[13] == true && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[14] == true && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName5", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[15] == true && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[16] == true && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName5", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[17] == true && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName5", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[18] == true && PlayerPrefs.GetInt("moonRomeItalyCount") > 0) {
            // PlayerPrefs holds writes in memory until Unity saves them, through PlayerPrefs.Save
            // or a normal application quit. If the process ends abruptly right after this call,
            // the marker and the emptied strings can be lost.
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName5", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[19] == true && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName5", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[20] == true && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName5", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[21] == true && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName5", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[22] == true && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName5", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[23] == true && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName5", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[24] == true && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName5", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[25] == true && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0) {
            // The flags are read straight from mooncommentsBool on each call, and nothing in this
            // method changes them. Which branch wins depends entirely on the state of the array
            // and the stored counts at the moment of the call.
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName5", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[26] == true && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[27] == true && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[28] == true && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0) {
            // As in the slot-4 chain, reaching this test needs mooncommentsBool to have at least
            // 29 elements. If no pair qualifies, the method ends without setting
            // mooncommentClicked5 and without calling either helper.
            PlayerPrefs.SetInt("mooncommentClicked5", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName5", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp5", string.Empty);
            mooncommonCommentlike();
        }

    }
}
