/*
 * Runs the like action for comment slots 8 and 9 of whichever city is selected, keeping all state
 * in PlayerPrefs and the mooncommentsBool array. Each handler tests the cities in a fixed order,
 * index 0 to 28, and acts only on the first one whose mooncommentsBool entry is true and whose
 * count key holds more than zero, so one call touches at most one city. For that city it writes 1
 * to the slot's clicked key, calls mooncommonLikeDislike, blanks the slot's SaveName and SaveDesp
 * strings, then calls mooncommonCommentlike. The two handlers differ only in the slot digit at the
 * end of the keys they write.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Slot 8 handler. The mooncommentsBool array must have an entry for every index the chain
    /// reaches, because a false or failing test moves evaluation on to the next index.
    /// PlayerPrefs.GetInt returns 0 for a key that was never set, so a city with no stored count is
    /// skipped even when its flag is true.
    /// </summary>
    public void mooncommentLike8Click() // Like-comment
    {

        // Example: with mooncommentsBool[0] true but moonMoscowRussiaCount 0, this test fails and
        // evaluation moves to index 1; if mooncommentsBool[1] is true and
        // moonSanJoseCostaRicaCount is 3, that branch runs and no later index is tested. A
        // negative count fails the same way as zero.
        if (mooncommentsBool[0] == true && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0) //this condition is for commentClicked8 
        {
            // The clicked key is written before either helper runs, so a read of
            // mooncommentClicked8 inside mooncommonLikeDislike or mooncommonCommentlike already
            // gets 1. This method only ever writes 1 to it, and nothing here sets it back.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            // mooncommonLikeDislike is called while the slot 8 strings for this city still hold
            // their old values; moving the two clears above this call would change what those keys
            // return if the helper reads them.
            mooncommonLikeDislike();
            // SetString with an empty string leaves the key in place, unlike
            // PlayerPrefs.DeleteKey, so PlayerPrefs.HasKey still returns true for it and GetString
            // returns an empty string rather than a supplied default.
            PlayerPrefs.SetString("moonMoscowRussiaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp8", string.Empty);
            // Called last, after both slot 8 strings are already empty. It takes no arguments, so
            // neither the city nor the slot is handed to it directly.
            mooncommonCommentlike();
        }


        else if (mooncommentsBool[1] == true && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            // The clicked key name holds the slot digit but no city, so every branch in this
            // method writes the same mooncommentClicked8 key; it records which slot was liked, not
            // for which city.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            // Clears slot 8 for this city only. The other slots are not written here, and the
            // city's count key is lowered only by mooncommonCommentlike.
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }


        else if (mooncommentsBool[2] == true && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            // Reached only after indexes 0 and 1 have both failed, either on a false flag or on a
            // count of zero or below.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            // Each key is spelled out by hand as moon, the city part, SaveName or SaveDesp, then
            // the slot digit; a mistyped string here writes a new key and leaves the stored slot
            // untouched, with no error raised.
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName8", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[3] == true && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            // Each branch hard-codes both its mooncommentsBool index and its city keys, so the
            // index and the key prefix have to change together, or a flag will end up guarding
            // another city's slot.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[4] == true && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            // When several flags are true at once the lowest passing index wins, so this Athens
            // branch is passed over whenever any of indexes 0 to 3 passes its test.
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName8", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[5] == true && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            // Only the two slot 8 keys for Tokyo are blanked by this method; its slot 9 strings
            // keep their values.
            PlayerPrefs.SetString("moonTokyoJapanSaveName8", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[6] == true && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName8", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[7] == true && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[8] == true && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[9] == true && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            // Example: with indexes 0 to 8 failing, mooncommentsBool[9] true and
            // moonDublinIrelandCount 1, this branch sets mooncommentClicked8 to 1 and empties
            // moonDublinIrelandSaveName8 and moonDublinIrelandSaveDesp8.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName8", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[10] == true && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName8", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[11] == true && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            // These writes go through the PlayerPrefs API only; the method does not call
            // PlayerPrefs.Save, so when they reach disk is left to Unity's own saving, such as on
            // application quit, or to other code.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[12] == true && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName8", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[13] == true && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            // The guard reads the city's Count key while the clears write its SaveName8 and
            // SaveDesp8 keys; all three share the moonBaliIndonesia prefix and must stay in step
            // if the prefix is ever changed.
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[14] == true && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName8", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[15] == true && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[16] == true && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            // If mooncommentsBool[16] is true but moonHelsinkiFinlandCount is 0, and
            // mooncommentsBool[17] is true with a positive Dhaka count, the Dhaka branch runs
            // instead: a set flag alone does not select a city.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName8", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[17] == true && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName8", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[18] == true && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            // Every branch body is the same four steps with a different city prefix, so a change
            // to the steps or their order has to be repeated in all 29 branches here and in the 29
            // of mooncommentLike9Click.
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName8", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[19] == true && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName8", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[20] == true && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName8", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[21] == true && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            // The count is read from PlayerPrefs at the moment this test is reached; nothing in
            // this method caches it or writes it.
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName8", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[22] == true && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName8", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[23] == true && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            // A call that lands here has already made 23 flag reads for indexes 0 to 22, plus one
            // count lookup for each of those flags that was true.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName8", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[24] == true && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            // The && short-circuits, so GetInt for moonCairoEgyptCount is called only when
            // mooncommentsBool[24] is true; a false flag costs no PlayerPrefs lookup.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName8", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[25] == true && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName8", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[26] == true && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[27] == true && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[28] == true && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // Index 28 is the last test; when it fails as well, the method ends having written no
            // key and called neither helper.
            PlayerPrefs.SetInt("mooncommentClicked8", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName8", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp8", string.Empty);
            mooncommonCommentlike();
        }

    }


    /// <summary>
    /// Slot 9 twin of mooncommentLike8Click: it tests the same indexes in the same order with the
    /// same guards and calls the helpers in the same order, but writes mooncommentClicked9 and
    /// blanks the keys ending in 9. Its clicked key is separate, so mooncommentClicked8 is not
    /// touched here.
    /// </summary>
    public void mooncommentLike9Click() // Like-comment
    {

        if (mooncommentsBool[0] == true && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0) //this condition is for commentClicked9 
        {
            // The clicked key goes in before mooncommonLikeDislike for the same reason as in slot
            // 8: both helpers run after it already holds 1.
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMoscowRussiaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp9", string.Empty);
            // No slot number is passed to either helper, so the only per-slot marks this method
            // leaves in shared state are mooncommentClicked9 holding 1 and the two slot 9 strings
            // being empty.
            mooncommonCommentlike();
        }


        else if (mooncommentsBool[1] == true && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            // Clears slot 9 for San Jose only; this branch writes none of the slot 8 keys.
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }


        else if (mooncommentsBool[2] == true && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName9", string.Empty);
            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[3] == true && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            // mooncommentsBool[3] is read first, so its element is accessed whenever the chain
            // gets this far, even if the Havana count is zero; the count lookup happens only when
            // the flag is true.
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHavanaCubaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonHavanaCubaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[4] == true && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonAthensGreeceSaveName9", string.Empty);
            PlayerPrefs.SetString("moonAthensGreeceSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[5] == true && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            // Example: with only mooncommentsBool[5] true and moonTokyoJapanCount 2, indexes 0 to
            // 4 fail on their flags, and this branch writes mooncommentClicked9 as 1 and empties
            // moonTokyoJapanSaveName9 and moonTokyoJapanSaveDesp9.
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTokyoJapanSaveName9", string.Empty);
            PlayerPrefs.SetString("moonTokyoJapanSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[6] == true && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonSanFranciscoUSASaveName9", string.Empty);
            PlayerPrefs.SetString("moonSanFranciscoUSASaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[7] == true && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            // The guard does not check whether the slot 9 strings already hold text, so a second
            // call with the same flag and count blanks keys that are already empty and calls both
            // helpers again.
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonVancouverCanadaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonVancouverCanadaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[8] == true && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKingstonJamaicaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[9] == true && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDublinIrelandSaveName9", string.Empty);
            PlayerPrefs.SetString("moonDublinIrelandSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[10] == true && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBronxNewYorkSaveName9", string.Empty);
            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[11] == true && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[12] == true && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            // Blanking sits between the two helper calls here just as in slot 8; a reorder in one
            // handler should be mirrored in the other so both slots behave alike.
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBerlinGermanySaveName9", string.Empty);
            PlayerPrefs.SetString("moonBerlinGermanySaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[13] == true && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonBaliIndonesiaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[14] == true && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveName9", string.Empty);
            PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[15] == true && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTarijaBoliviaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[16] == true && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            // Emptying rather than deleting means a later GetString on these keys returns an empty
            // string, so code reading them cannot tell a slot cleared here from one that was saved
            // as empty.
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveName9", string.Empty);
            PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[17] == true && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonDhakaBangladeshSaveName9", string.Empty);
            PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[18] == true && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonRomeItalySaveName9", string.Empty);
            PlayerPrefs.SetString("moonRomeItalySaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[19] == true && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            // A flag set without a stored count, such as a never-written moonTijuanaMexicoCount,
            // reads as 0 and falls through to index 20.
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTijuanaMexicoSaveName9", string.Empty);
            PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[20] == true && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKathmanduNepalSaveName9", string.Empty);
            PlayerPrefs.SetString("moonKathmanduNepalSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[21] == true && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonKarachiPakistanSaveName9", string.Empty);
            PlayerPrefs.SetString("moonKarachiPakistanSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[22] == true && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonGranadaSpainSaveName9", string.Empty);
            PlayerPrefs.SetString("moonGranadaSpainSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[23] == true && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonPhuketThailandSaveName9", string.Empty);
            PlayerPrefs.SetString("moonPhuketThailandSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[24] == true && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            // As in slot 8, this branch does not write moonCairoEgyptCount itself; the count after
            // the click depends only on what the two helpers do.
            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCairoEgyptSaveName9", string.Empty);
            PlayerPrefs.SetString("moonCairoEgyptSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[25] == true && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCavitePhillipinesSaveName9", string.Empty);
            PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[26] == true && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[27] == true && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonTunisTunisiaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonTunisTunisiaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

        else if (mooncommentsBool[28] == true && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // Last test in the chain; if it fails too, this call changes nothing in PlayerPrefs,
            // including mooncommentClicked9.
            PlayerPrefs.SetInt("mooncommentClicked9", 1);

            mooncommonLikeDislike();
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveName9", string.Empty);
            PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp9", string.Empty);
            mooncommonCommentlike();
        }

    }

}
