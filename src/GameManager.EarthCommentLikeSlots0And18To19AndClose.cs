/*
 * Handles a click on one of three comment slots (0, 18 and 19) in a territory comment pop-up, and
 * closes that pop-up. Each click method runs a chain of if/else-if branches, each pairing a
 * commentsBool entry with a city's Count key in PlayerPrefs. The first branch whose flag is true
 * and whose count is above zero does the work, so at most one city is touched per click. That
 * branch marks the slot as clicked, calls commonLikeDislike, empties the city's saved name and
 * description for that slot, then calls commonCommentlike. territoryCommentPopUPClose undoes the
 * shared state: the clicked keys, the flags and the scroll position.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for comment slot 0. It writes only keys ending in 0: commentClicked0, and the
    /// SaveName0 and SaveDesp0 keys of the matched city. If no branch matches, it returns without
    /// writing anything and without calling either helper.
    /// </summary>
    public void commentLike0Click()
    {
        // The && short-circuits, so the Count key is read only when the flag is true.
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so a city with no stored
        // count fails the > 0 test and the chain moves on.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // The clicked marker is written first, so it is already stored when both helpers run.
            // It stays at 1 until territoryCommentPopUPClose loops over commentClicked0 to
            // commentClicked19 and sets it back to 0.
            PlayerPrefs.SetInt("commentClicked0", 1);
            // Runs after the marker is set but before the slot's strings are cleared. Anything
            // this call reads from PlayerPrefs for this city and slot still holds the old name and
            // description at this point.
            commonLikeDislike();
            // Writing string.Empty keeps the key present with an empty value rather than deleting
            // it. A later GetString on this key returns "" and not whatever default the caller
            // passes.
            PlayerPrefs.SetString("MoscowRussiaSaveName0", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp0", string.Empty);
            // Called last, after both strings are empty, so it sees slot 0 already cleared for
            // this city.
            commonCommentlike();
        }
        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName0", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName0", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName0", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName0", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName0", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName0", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName0", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName0", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName0", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName0", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName0", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName0", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName0", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName0", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName0", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName0", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName0", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[0] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName0", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName0", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName0", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName0", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName0", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName0", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName0", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName0", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName0", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName0", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp0", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName0", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp0", string.Empty);
            commonCommentlike();
        }
    }

    /// <summary>
    /// Click handler for comment slot 18. It has the same chain and order of steps as slot 0, but
    /// every written key ends in 18: commentClicked18, and the SaveName18 and SaveDesp18 keys of
    /// the matched city. Clicks on different slots touch disjoint keys for the same city.
    /// </summary>
    public void commentLike18Click()
    {
        // As in the other handlers, GetInt is read only when the flag is true, and a missing Count
        // key reads as 0, so it skips this branch.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // commentClicked18 falls inside the 0 to 19 range that territoryCommentPopUPClose
            // resets, so this marker is cleared on close.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MoscowRussiaSaveName18", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp18", string.Empty);
            // Runs after both strings are emptied, so it sees slot 18 already cleared. The city's
            // Count key is not lowered here; commonCommentlike lowers it by one.
            commonCommentlike();
        }
        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Same four steps for San José. Both strings are emptied between the two helper calls,
            // so commonLikeDislike sees them filled and commonCommentlike sees them empty.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName18", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName18", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName18", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName18", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName18", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName18", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName18", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName18", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName18", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName18", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName18", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName18", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName18", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName18", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName18", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName18", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName18", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName18", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName18", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName18", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName18", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName18", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName18", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName18", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName18", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName18", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName18", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp18", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName18", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp18", string.Empty);
            commonCommentlike();
        }
    }

    /// <summary>
    /// Click handler for comment slot 19. It has the same structure as the slot 18 handler, writing
    /// commentClicked19 and the matched city's SaveName19 and SaveDesp19 keys.
    /// </summary>
    public void commentLike19Click()
    {
        // commentsBool has entries 0 to 28, and this chain tests them from the lowest index up.
        // The lowest-indexed true flag with a positive count wins.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // commentClicked19 is the highest key the close loop resets: i runs up to 19 there, so
            // it is included.
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MoscowRussiaSaveName19", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName19", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName19", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName19", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName19", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName19", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName19", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName19", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // Worked case: commentsBool[8] false and commentsBool[9] true with DublinIrelandCount
            // 3. The Kingston test fails on its flag without reading its count, and this Dublin
            // branch runs instead.
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName19", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName19", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName19", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName19", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName19", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName19", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName19", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName19", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName19", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName19", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // Rome at index 18 under slot 19. The keys written are RomeItalySaveName19 and
            // RomeItalySaveDesp19, separate from the slot 18 keys cleared by the previous handler.
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName19", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName19", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName19", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName19", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName19", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName19", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName19", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName19", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName19", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName19", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp19", string.Empty);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked19", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName19", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp19", string.Empty);
            commonCommentlike();
        }
    }

    /// <summary>
    /// Closes the territory comment pop-up and resets the state the click handlers depend on. It
    /// clears the clicked markers 0 to 19, all 29 city flags and the old/new flags, and sets the
    /// scroll view back to a fixed offset and position. After it runs, no click handler branch can
    /// match until commentsBool entries are set true again.
    /// </summary>
    public void territoryCommentPopUPClose()
    {
        // Three objects are hidden: the pop-up, its no-comment variant and the stats notification.
        // Calling SetActive(false) on an already inactive object has no effect, so closing twice
        // does no harm here.
        territoryCommentPopUP.SetActive(false);
        territoryCommentPopUPNoComment.SetActive(false);
        statsReviewNotify.SetActive(false);
        // Builds keys by concatenation: i = 0 gives commentClicked0, and i = 19 gives
        // commentClicked19. That covers the 0, 18 and 19 markers written by the handlers in this
        // file.
        for (int i = 0; i < 20; i++)
        {
            PlayerPrefs.SetInt("commentClicked" + i, 0);
            // Indexes CommentPopUpactiveTabs from 0 to 19, so the array must hold at least 20
            // elements, or Unity raises an IndexOutOfRangeException partway through the loop. Keys
            // already reset by then stay reset.
            CommentPopUpactiveTabs[i].SetActive(false);
        }
        // The bound of 29 matches indices 0 to 28 used by the click chains. Both commentsBool and
        // commentsOldNewBool need at least 29 elements.
        for (int i = 0; i < 29; i++)
        {
            // With every flag false, each branch in the click handlers fails on its first operand.
            // So a click arriving after close does nothing until the flags are set again.
            commentsBool[i] = false;
            commentsOldNewBool[i] = false;
        }
        // GetComponent<UIPanel> runs on every close. If the object has no UIPanel it returns null
        // and this line throws, which skips the position reset below. The clip offset and local
        // position are set to fixed values, so the next open starts from these values unless other
        // code moves them.
        territoryScrollViewSetValues.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -70f);
        // Zeroes the scroll view's local position together with the clip offset above, so both
        // parts of the scroll state return to the same fixed start.
        territoryScrollViewSetValues.transform.localPosition = new Vector3(0f, 0f, 0f);

    }

    /// <summary>
    /// Closes the no-comment variant of the pop-up by first running StatsClick, then hiding the
    /// no-comment panel.
    /// </summary>
    public void territoryCommentPopUPNewClose()
    {
        StatsClick();
        // Runs after StatsClick, so the no-comment panel ends inactive whatever StatsClick did to
        // it. Swapping these two lines would let StatsClick's effect on that panel stand.
        territoryCommentPopUPNoComment.SetActive(false);
    }
}
