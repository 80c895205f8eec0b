/*
 * Handles a like action on two saved moon comment slots, numbered 0 and 1, for whichever of 29
 * locations is active. Each handler walks the indices of mooncommentsBool in order and acts on the
 * first index whose flag is true and whose PlayerPrefs count for that location is above zero. On a
 * match it marks the slot as clicked, calls mooncommonLikeDislike, blanks the location's saved
 * name and description for that slot, then calls mooncommonCommentlike. The two handlers differ
 * only in the slot digit appended to every key they touch, and the state they share sits in
 * PlayerPrefs and the mooncommentsBool field.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Like handler for slot 0. It returns no value; its effect is the set of PlayerPrefs writes
    /// made by the one matching branch. Because the branches form an else-if chain, at most one
    /// location is processed per call, even when several flags in mooncommentsBool are true. If no
    /// branch matches, no key is written and neither helper is called. The branch bodies are
    /// identical apart from the location prefix in the two string keys, so a change to the sequence
    /// must be repeated in all 29 branches here and in the 29 of mooncommentLike1Click.
    /// </summary>
    public void mooncommentLike0Click() {
        // A branch matches only when both tests pass: the location flag is true and its Count key
        // holds a positive number. PlayerPrefs.GetInt returns 0 for a key that was never set, so a
        // location with no stored count does not match, and a negative count is rejected too. When
        // the flag is true but the count is 0, control falls through to index 1 and later, so a
        // later location can still be chosen.
        if (mooncommentsBool[0] == true && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0) {
            // Stores 1 rather than adding to the old value, so repeated clicks on slot 0 leave
            // this key at 1; the key has no location in its name, so every branch of this method
            // writes the same key.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            // Called after the clicked flag is set and before the slot's strings are blanked, so
            // if it reads mooncommentClicked0 it sees 1, and if it reads this location's SaveName0
            // or SaveDesp0 keys it still sees the old text.
            mooncommonLikeDislike();
            // Writing string.Empty keeps the key present but blank; it does not delete it the way
            // PlayerPrefs.DeleteKey would, so PlayerPrefs.HasKey on it still returns true
            // afterwards.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName0", string.Empty);
            // Name and description are cleared as a pair, so after this branch runs neither field
            // of slot 0 for this location holds text.
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp0", string.Empty);
            // Runs last, once both slot 0 strings are blank, so anything it reads from those keys
            // reflects the cleared slot. Moving it above the two SetString calls would let it see
            // the old name and description if it reads them.
            mooncommonCommentlike();

        } else if (mooncommentsBool[1] == true && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0) {
            // Worked case: mooncommentsBool[0] is false, [1] is true and moonSanJoseCostaRicaCount
            // is 3. The index 0 test fails, this one passes, and the call writes
            // mooncommentClicked0 = 1 and blanks moonSanJoseCostaRicaSaveName0 and
            // moonSanJoseCostaRicaSaveDesp0; no later index is examined.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[2] == true && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0) {
            // Each location uses one prefix for three keys: the Count key read in the condition
            // and the SaveName and SaveDesp keys cleared here. Renaming a location means changing
            // all three strings together in both handlers.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName0", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[3] == true && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0) {
            // Worked case: with mooncommentsBool[3] true but moonHavanaCubaCount never set, GetInt
            // gives 0, this branch is skipped, and evaluation moves on to index 4; if no later
            // index matches, the click changes nothing.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[4] == true && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName0", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[5] == true && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0) {
            // The count is only read here; nothing in this method writes a Count key, so a
            // location that matches once keeps matching on later clicks unless something else
            // clears its flag or drops its count to zero.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName0", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[6] == true && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName0", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[7] == true && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0) {
            // Worked case: flags 5 and 7 are true, flag 6 is false, moonTokyoJapanCount is 0 and
            // moonVancouverCanadaCount is 2. Index 5 fails on the count, index 6 fails on the
            // flag, and this branch runs, writing the Vancouver keys for slot 0.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[8] == true && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[9] == true && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName0", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[10] == true && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0) {
            // The order of the chain sets priority: index 10 is reached only after indices 0
            // through 9 have all failed, so reordering branches changes which location wins when
            // more than one flag is true.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName0", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[11] == true && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[12] == true && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName0", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[13] == true && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0) {
            // The index in mooncommentsBool and the key prefix are paired by hand in each branch;
            // nothing in the code ties index 13 to the Bali keys other than their placement in
            // this condition.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[14] == true && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName0", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[15] == true && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[16] == true && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName0", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[17] == true && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName0", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[18] == true && PlayerPrefs.GetInt("moonRomeItalyCount") > 0) {
            // Because && skips GetInt when the flag test fails, a Count key is read only for
            // indices whose flag is true. A click that matches at index 18 therefore reads between
            // 1 and 19 Count keys, depending on how many earlier flags are set.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName0", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[19] == true && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName0", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[20] == true && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName0", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[21] == true && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName0", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[22] == true && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName0", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[23] == true && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName0", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp0", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[24] == true && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0) {
            // The slot 0 keys end in the digit 0; mooncommentLike1Click writes the same location
            // keys ending in 1, so the two slots of one location are cleared independently.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName0", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp0", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[25] == true && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0) {
            // PlayerPrefs keys are matched exactly, so the location prefix here must be spelled
            // the same as wherever these SaveName0 and SaveDesp0 values are written, or the clear
            // touches a different key.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName0", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp0", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] == true && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0) {
            // The brace layout changes from here on, but the branches stay in the same else-if
            // chain, so indices 25 to 28 are still skipped once an earlier index has matched.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp0", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] == true && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp0", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] == true && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0) {
            // Index 28 is the last one tested; with no final else, a click where none of indices 0
            // to 28 matches returns without writing mooncommentClicked0 or calling either helper.
            PlayerPrefs.SetInt("mooncommentClicked0", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName0", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp0", string.Empty);
            mooncommonCommentlike();
        }
    }

    /// <summary>
    /// Like handler for slot 1, the same 29-branch chain as mooncommentLike0Click with every slot
    /// key ending in 1 instead of 0. The two handlers read the same mooncommentsBool entries and
    /// Count keys, so for the same state both pick the same location and differ only in which
    /// slot's keys they write. Neither handler writes the other slot's keys itself.
    /// </summary>
    public void mooncommentLike1Click() {
        // Same test as slot 0: the first index with a true flag and a positive count wins, and a
        // true flag with a count of 0 or a missing key falls through to the next index.
        if (mooncommentsBool[0] == true && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0) {
            // Marks slot 1 under a key separate from mooncommentClicked0, so the clicked state of
            // the two slots can differ after a sequence of clicks.
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            // Called at the same point as in slot 0, between the flag write and the clears, so the
            // helpers see the same ordering of state whichever slot was liked.
            mooncommonLikeDislike();
            // Clears only the slot 1 name; the Moscow slot 0 name stored under
            // moonMoscowRussiaSaveName0 is left as it was.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[1] == true && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[2] == true && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            // Worked case: flags 0 and 1 are false, flag 2 is true and
            // moonLondonUnitedKingdomCount is 1. This branch blanks
            // moonLondonUnitedKingdomSaveName1 and moonLondonUnitedKingdomSaveDesp1, leaving that
            // location's SaveName0 and SaveDesp0 keys as they were.
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName1", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[3] == true && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[4] == true && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName1", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[5] == true && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName1", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[6] == true && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName1", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[7] == true && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0) {
            // Worked case: every flag is false except index 7, and moonVancouverCanadaCount is 0;
            // every condition fails, so slot 1 is left unmarked and neither helper runs.
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[8] == true && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[9] == true && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName1", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[10] == true && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName1", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[11] == true && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[12] == true && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0) {
            // If mooncommentsBool[12] and [20] are both true with positive counts, this Berlin
            // branch wins because index 12 is tested first, and the Kathmandu slot 1 keys are not
            // cleared by this click.
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName1", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[13] == true && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[14] == true && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName1", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[15] == true && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[16] == true && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName1", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[17] == true && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName1", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[18] == true && PlayerPrefs.GetInt("moonRomeItalyCount") > 0) {
            // A second click on the same state picks the same branch again: it clears keys that
            // are already empty and sets mooncommentClicked1 to 1 again, so those writes end in
            // the same values, though both helpers are called again.
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName1", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[19] == true && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName1", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[20] == true && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName1", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[21] == true && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName1", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[22] == true && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName1", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[23] == true && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName1", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp1", string.Empty);
            mooncommonCommentlike();

        } else if (mooncommentsBool[24] == true && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName1", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp1", string.Empty);
            mooncommonCommentlike();
        } else if (mooncommentsBool[25] == true && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName1", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp1", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[26] == true && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp1", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[27] == true && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0) {
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp1", string.Empty);
            mooncommonCommentlike();
        }
        else if (mooncommentsBool[28] == true && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0) {
            // Last branch; when indices 0 through 28 all fail, the method ends with no PlayerPrefs
            // write at all for slot 1.
            PlayerPrefs.SetInt("mooncommentClicked1", 1);
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName1", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp1", string.Empty);
            // PlayerPrefs writes are kept in memory until Unity flushes them, on application quit
            // or a PlayerPrefs.Save call, which this method does not make itself.
            mooncommonCommentlike();
        }
    }
}
