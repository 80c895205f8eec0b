/*
 * Rebuilds a vertical list of comment tabs for one location chosen by a flag array, after spending
 * one unit of that location's stored count. A single method walks an else-if chain of twenty-nine
 * location checks. The first check whose commentsBool entry is set and whose PlayerPrefs count is
 * above zero decrements that count, calls commonLikeDislike, and then lays out
 * CommentPopUpactiveTabs again. The shared field ymax is reset and used as the running row index,
 * so tabs whose commentClicked key is zero are shown and stacked 140 units apart while the rest
 * are hidden.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;



public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Does at most one branch's work per call. Each check tests the flag and the count together,
    /// so a set flag whose count is zero or missing does not stop the chain, because GetInt yields
    /// 0 for a missing key. Evaluation moves on to the next index. If several flags are set with
    /// positive counts, only the lowest index is handled. commentsBool needs enough entries for
    /// every index the chain reaches, up to index 28. With no match, nothing changes.
    /// </summary>
    void commonCommentlike()
    {

        // Index 0 of commentsBool maps to the MoscowRussia keys. Each later branch pairs index n
        // with its own Count and TotalCount keys, and the order of the indexes is the priority
        // order.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount")>0)
        {
            // The count is decremented and stored before anything else, so commonLikeDislike and
            // the layout below see the reduced value if they read it. For example, a stored 3
            // becomes 2. The guard above means this never writes a value below 0.
            var moscowRussiaCount = PlayerPrefs.GetInt("MoscowRussiaCount") - 1;
            PlayerPrefs.SetInt("MoscowRussiaCount", moscowRussiaCount);
            // Called after the decrement and before ymax is reset. Any change it makes to ymax is
            // therefore overwritten by the next line, while any change it makes to the
            // commentClicked keys shows up in the layout.
            commonLikeDislike();
            // ymax is a field, not a local, so each rebuild starts it at 0. After the loop it
            // holds the number of tabs shown, and it keeps that value until the next rebuild.
            ymax = 0;
           
            // The bound is read again from PlayerPrefs on every iteration, and a missing
            // TotalCount key gives 0 so the body never runs. Each j must be a valid index into
            // CommentPopUpactiveTabs, so the stored total may not exceed that array's length.
            for (var j = 0; j < PlayerPrefs.GetInt("MoscowRussiaTotalCount"); j++)
            {
                // The commentClicked keys are indexed by j only, with no location in the name, so
                // every branch consults the same keys. Zero, including a missing key, keeps the
                // tab in the list.
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    // Turning the object off and on again means that, if it was active, its
                    // components receive OnDisable and then OnEnable, which reruns their enable
                    // logic. If it was inactive, only the activation has an effect.
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    // Rows are packed by ymax, not by j, so hidden tabs leave no gaps. For
                    // example, with tabs 0 and 2 unclicked and tab 1 clicked, tab 0 sits at y 0
                    // and tab 2 at y -140. x and z are set to 0 in local space.
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    // Advanced only for shown tabs, so it counts visible rows.
                    ymax++;
                }
                else
                {
                    // Clicked tabs are hidden but keep their last position. Tabs at indexes from
                    // the total count upward are not touched at all and keep whatever state they
                    // had.
                    CommentPopUpactiveTabs[j].SetActive(false);

                }

            }
        }

        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Reached only when flag 0 is clear or MoscowRussiaCount is not positive. Flag 1
            // selects the SanJoseCostaRica keys and repeats the same decrement, callback and
            // rebuild.
            var sanJoseCostaRicaCount = PlayerPrefs.GetInt("SanJoseCostaRicaCount") - 1;
            PlayerPrefs.SetInt("SanJoseCostaRicaCount", sanJoseCostaRicaCount);
            commonLikeDislike();
            ymax = 0;
           
            // Same layout rule as above. With SanJoseCostaRicaTotalCount of 4 and only tab 2
            // clicked, tabs 0, 1 and 3 land at y 0, -140 and -280, and ymax ends at 3.
            for (var j = 0; j < PlayerPrefs.GetInt("SanJoseCostaRicaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // Flag 2, LondonUnitedKingdom keys. Because the guard needs a count above 0, a count
            // of 1 is spent here down to 0, and the next call with the same flags falls through to
            // later indexes.
            var londonUnitedKingdomCount = PlayerPrefs.GetInt("LondonUnitedKingdomCount") - 1;
            PlayerPrefs.SetInt("LondonUnitedKingdomCount", londonUnitedKingdomCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("LondonUnitedKingdomTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            // Flag 3, HavanaCuba keys. The layout uses the same CommentPopUpactiveTabs array as
            // every other location, so tab j here is the same object as tab j in the Moscow
            // branch.
            var havanaCubaCount = PlayerPrefs.GetInt("HavanaCubaCount") - 1;
            PlayerPrefs.SetInt("HavanaCubaCount", havanaCubaCount);
            commonLikeDislike();
            ymax = 0;
           
            for (var j = 0; j < PlayerPrefs.GetInt("HavanaCubaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            // Flag 4, AthensGreece keys. If AthensGreeceTotalCount is smaller than a previous
            // location's total, tabs past it keep the visibility and position the earlier rebuild
            // gave them.
            var athensGreeceCount = PlayerPrefs.GetInt("AthensGreeceCount") - 1;
            PlayerPrefs.SetInt("AthensGreeceCount", athensGreeceCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("AthensGreeceTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            // Flag 5, TokyoJapan keys. Only considered when each of the five lower flags is clear
            // or has a count that is not positive.
            var tokyoJapanCount = PlayerPrefs.GetInt("TokyoJapanCount") - 1;
            PlayerPrefs.SetInt("TokyoJapanCount", tokyoJapanCount);
            commonLikeDislike();
            ymax = 0;
           
            for (var j = 0; j < PlayerPrefs.GetInt("TokyoJapanTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            // Flag 6, SanFranciscoUSA keys. The guard and this line each read the count
            // separately; nothing writes the key in between, so both see the same stored number.
            var sanFranciscoUSACount = PlayerPrefs.GetInt("SanFranciscoUSACount") - 1;
            PlayerPrefs.SetInt("SanFranciscoUSACount", sanFranciscoUSACount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("SanFranciscoUSATotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            // Flag 7, VancouverCanada keys. For example, with count 1, total 2 and neither tab
            // clicked, the count becomes 0, both tabs show at y 0 and -140, and ymax ends at 2.
            var vancouverCanadaCount = PlayerPrefs.GetInt("VancouverCanadaCount") - 1;
            PlayerPrefs.SetInt("VancouverCanadaCount", vancouverCanadaCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("VancouverCanadaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // Flag 8, KingstonJamaica keys. It follows the same three steps in the same order:
            // store the reduced count, call commonLikeDislike, then reset ymax and lay out the
            // tabs.
            var kingstonJamaicaCount = PlayerPrefs.GetInt("KingstonJamaicaCount") - 1;
            PlayerPrefs.SetInt("KingstonJamaicaCount", kingstonJamaicaCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("KingstonJamaicaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            // Flag 9, DublinIreland keys. A TotalCount of 0 still spends one count and calls
            // commonLikeDislike, but it leaves every tab untouched and ymax at 0.
            var dublinIrelandCount = PlayerPrefs.GetInt("DublinIrelandCount") - 1;
            PlayerPrefs.SetInt("DublinIrelandCount", dublinIrelandCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("DublinIrelandTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            // Flag 10, BronxNewYork keys. commentsBool[10] is read only after every lower branch
            // was skipped, so the array must reach this index whenever that happens.
            var bronxNewYorkCount = PlayerPrefs.GetInt("BronxNewYorkCount") - 1;
            PlayerPrefs.SetInt("BronxNewYorkCount", bronxNewYorkCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("BronxNewYorkTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            // Flag 11, NewDelhiIndia keys. Tabs are revealed in ascending j order, so the
            // lowest-indexed unclicked tab always becomes the top row at y 0.
            var newDelhiIndiaCount = PlayerPrefs.GetInt("NewDelhiIndiaCount") - 1;
            PlayerPrefs.SetInt("NewDelhiIndiaCount", newDelhiIndiaCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("NewDelhiIndiaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            // Flag 12, BerlinGermany keys. Hidden tabs get a single SetActive(false), so unlike
            // shown tabs they are not re-enabled afterwards.
            var berlinGermanyCount = PlayerPrefs.GetInt("BerlinGermanyCount") - 1;
            PlayerPrefs.SetInt("BerlinGermanyCount", berlinGermanyCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("BerlinGermanyTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            // Flag 13, BaliIndonesia keys. The offset grows linearly with ymax, so the sixth
            // visible tab, row index 5, sits at y -700.
            var baliIndonesiaCount = PlayerPrefs.GetInt("BaliIndonesiaCount") - 1;
            PlayerPrefs.SetInt("BaliIndonesiaCount", baliIndonesiaCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("BaliIndonesiaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            // Flag 14, ChristianiaDenmark keys. The count and the layout total are separate keys:
            // the count only gates the branch and is spent, while the total alone decides how many
            // tabs are considered.
            var christianiaDenmarkCount = PlayerPrefs.GetInt("ChristianiaDenmarkCount") - 1;
            PlayerPrefs.SetInt("ChristianiaDenmarkCount", christianiaDenmarkCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("ChristianiaDenmarkTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            // Flag 15, TarijaBolivia keys. Nothing here compares the count with the total, so the
            // count can be spent down to 0 while the list keeps the same length.
            var tarijaBoliviaCount = PlayerPrefs.GetInt("TarijaBoliviaCount") - 1;
            PlayerPrefs.SetInt("TarijaBoliviaCount", tarijaBoliviaCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("TarijaBoliviaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            // Flag 16, HelsinkiFinland keys. As in every branch, the flag is only read and never
            // cleared, so it stays set after the count is spent.
            var helsinkiFinlandCount = PlayerPrefs.GetInt("HelsinkiFinlandCount") - 1;
            PlayerPrefs.SetInt("HelsinkiFinlandCount", helsinkiFinlandCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("HelsinkiFinlandTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            // Flag 17, DhakaBangladesh keys. For example, a total of 3 with every tab clicked
            // leaves all three hidden and ymax at 0, giving an empty list.
            var dhakaBangladeshCount = PlayerPrefs.GetInt("DhakaBangladeshCount") - 1;
            PlayerPrefs.SetInt("DhakaBangladeshCount", dhakaBangladeshCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("DhakaBangladeshTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // Flag 18, RomeItaly keys. Because every location writes into the same tab array, the
            // location rebuilt last decides what the tabs show.
            var romeItalyCount = PlayerPrefs.GetInt("RomeItalyCount") - 1;
            PlayerPrefs.SetInt("RomeItalyCount", romeItalyCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("RomeItalyTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            // Flag 19, TijuanaMexico keys. The loop condition reads TijuanaMexicoTotalCount again
            // on each pass, but nothing in the loop body writes that key, so the bound stays
            // fixed.
            var tijuanaMexicoCount = PlayerPrefs.GetInt("TijuanaMexicoCount") - 1;
            PlayerPrefs.SetInt("TijuanaMexicoCount", tijuanaMexicoCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("TijuanaMexicoTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            // Flag 20, KathmanduNepal keys. A tab shown here is toggled off and on even if an
            // earlier rebuild already left it visible.
            var kathmanduNepalCount = PlayerPrefs.GetInt("KathmanduNepalCount") - 1;
            PlayerPrefs.SetInt("KathmanduNepalCount", kathmanduNepalCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("KathmanduNepalTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            // Flag 21, KarachiPakistan keys. For example, with tabs 0 and 1 clicked and tab 2 not,
            // tab 2 moves up to y 0 and ymax ends at 1.
            var karachiPakistanCount = PlayerPrefs.GetInt("KarachiPakistanCount") - 1;
            PlayerPrefs.SetInt("KarachiPakistanCount", karachiPakistanCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("KarachiPakistanTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            // Flag 22, GranadaSpain keys. ymax is reset at the start of a rebuild, not after the
            // loop, so between calls it keeps the row count of the last rebuild.
            var granadaSpainCount = PlayerPrefs.GetInt("GranadaSpainCount") - 1;
            PlayerPrefs.SetInt("GranadaSpainCount", granadaSpainCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("GranadaSpainTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            // Flag 23, PhuketThailand keys. A negative stored count fails the greater-than-zero
            // guard just as zero does, so the branch is skipped.
            var phuketThailandCount = PlayerPrefs.GetInt("PhuketThailandCount") - 1;
            PlayerPrefs.SetInt("PhuketThailandCount", phuketThailandCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("PhuketThailandTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            // Flag 24, CairoEgypt keys. The reduced count is written back with SetInt, so later
            // calls see it and the count keeps falling by one per handled call.
            var cairoEgyptCount = PlayerPrefs.GetInt("CairoEgyptCount") - 1;
            PlayerPrefs.SetInt("CairoEgyptCount", cairoEgyptCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("CairoEgyptTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            // Flag 25, CavitePhillipines keys as they stand. The Count and TotalCount key names
            // must match exactly the names written elsewhere, since GetInt on an unknown key
            // returns 0 and the branch is then skipped.
            var cavitePhillipinesCount = PlayerPrefs.GetInt("CavitePhillipinesCount") - 1;
            PlayerPrefs.SetInt("CavitePhillipinesCount", cavitePhillipinesCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("CavitePhillipinesTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            // Flag 26, CaracasVenezuela keys. Visible rows grow downward from y 0 in steps of 140,
            // so ten unclicked tabs span y 0 to -1260.
            var caracasVenezuelaCount = PlayerPrefs.GetInt("CaracasVenezuelaCount") - 1;
            PlayerPrefs.SetInt("CaracasVenezuelaCount", caracasVenezuelaCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("CaracasVenezuelaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            // Flag 27, TunisTunisia keys. As in every branch, only one location is handled per
            // call even if this flag is set along with others.
            var tunisTunisiaCount = PlayerPrefs.GetInt("TunisTunisiaCount") - 1;
            PlayerPrefs.SetInt("TunisTunisiaCount", tunisTunisiaCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("TunisTunisiaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            // Flag 28, MogadishuSomalia keys, the last and lowest-priority check. If it also
            // fails, the method ends without any PlayerPrefs write, callback or layout change.
            var mogadishuSomaliaCount = PlayerPrefs.GetInt("MogadishuSomaliaCount") - 1;
            PlayerPrefs.SetInt("MogadishuSomaliaCount", mogadishuSomaliaCount);
            commonLikeDislike();
            ymax = 0;
            
            for (var j = 0; j < PlayerPrefs.GetInt("MogadishuSomaliaTotalCount"); j++)
            {
                if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
                {
                    CommentPopUpactiveTabs[j].SetActive(false);
                    CommentPopUpactiveTabs[j].SetActive(true);
                    CommentPopUpactiveTabs[j].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                else
                {
                    CommentPopUpactiveTabs[j].SetActive(false);

                }
            }
        }
    }
}
