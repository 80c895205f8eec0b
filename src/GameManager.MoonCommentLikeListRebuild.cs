/*
 * Spends one unit from a saved counter for the selected moon comment slot, then rebuilds the moon
 * comment pop-up list. The method walks mooncommentsBool from index 0 to 28 and acts only on the
 * first slot whose flag is true and whose stored "...Count" value is above zero. For that slot it
 * saves the lowered count and calls mooncommonLikeDislike. It then lays out
 * moonCommentPopUpactiveTabs again: tabs whose "mooncommentClicked" flag is 0 are shown and
 * stacked 140 units apart from the top, and the others are hidden. The shared field ymax holds the
 * running row number and ends as the number of tabs shown.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs at most one of 29 branches, chosen by the first index k, in order 0 to 28, where
    /// mooncommentsBool[k] is true and the matching Count key is positive; later true flags are
    /// ignored. A true flag whose count is 0, or whose key was never saved and so reads as 0, does
    /// not stop the search, and control falls to the next index. When no branch matches, all 29
    /// indices are read, so an array shorter than 29 throws IndexOutOfRangeException. Every branch
    /// repeats the same steps with its own two keys, so a change to one has to be copied to all.
    /// </summary>
    void mooncommonCommentlike()
    {
        // Slot 0 uses "moonMoscowRussiaCount" and "moonMoscowRussiaTotalCount". The positive-count
        // test keeps this method from taking the stored value below zero.
        if (mooncommentsBool[0] == true && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            // The lowered value is read and written back before mooncommonLikeDislike runs, so any
            // read of this key inside that call sees the new number. A stored 3 becomes 2; a
            // stored 1 becomes 0, and this branch then fails its test on the next call.
            int likeCount = PlayerPrefs.GetInt("moonMoscowRussiaCount") - 1;
            PlayerPrefs.SetInt("moonMoscowRussiaCount", likeCount);
            // Called after the count is saved and before the tabs are laid out again, so the list
            // below is built from whatever PlayerPrefs state this call leaves, including any
            // mooncommentClicked flags it changes.
            mooncommonLikeDislike();


            // ymax is a shared field, so it is cleared here; without this the row numbers would
            // carry on from the last layout and the first shown tab would start below the top.
            // After the loop it equals the number of tabs shown.
            ymax = 0;
            // The loop bound comes from the slot's TotalCount key and is read again on each pass;
            // a missing key reads as 0, so no tab is touched. moonCommentPopUpactiveTabs needs at
            // least that many entries, or indexing throws.
            for (int i = 0; i < PlayerPrefs.GetInt("moonMoscowRussiaTotalCount"); i++)
            {
                // string.Concat over an object array builds keys such as "mooncommentClicked2" for
                // i = 2. These keys carry no slot name, so every branch reads the same flags,
                // indexed only by tab position. A value of 0, which includes a key never saved,
                // keeps the tab in the list.
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    // Turning the tab off and then on makes Unity run OnDisable and then OnEnable
                    // on its components when it was already active, so its enable-time setup runs
                    // again on every rebuild; a tab that was hidden is simply shown.
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    // Rows are stacked downward by 140 local units using the count of tabs already
                    // shown, not i, so hidden tabs leave no gap. With flags 0,1,0,0 and a total of
                    // 4, tab 0 sits at y 0, tab 1 is hidden, tab 2 is at y -140, tab 3 is at y
                    // -280, and ymax ends at 3.
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    // A tab with a nonzero flag is hidden, keeps its old position and does not
                    // advance ymax.
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                }
            }
        }
        else if (mooncommentsBool[1] == true && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            // Slot 1 uses the "moonSanJoseCostaRica" key pair. It is reached only when slot 0
            // failed, either through a false flag or a count of 0.
            int likeCount = PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") - 1;
            PlayerPrefs.SetInt("moonSanJoseCostaRicaCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            // With a total of 2 and both flags 0, the tabs land at y 0 and y -140 and ymax ends at
            // 2.
            for (int i = 0; i < PlayerPrefs.GetInt("moonSanJoseCostaRicaTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }
        else if (mooncommentsBool[2] == true && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            // Slot 2 runs only when slots 0 and 1 both failed; a stored count of 5 here is written
            // back as 4.
            int likeCount = PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") - 1;
            PlayerPrefs.SetInt("moonLondonUnitedKingdomCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonLondonUnitedKingdomTotalCount"); i++)
            {
                // These are the same mooncommentClicked keys that the other slots read, so a tab
                // whose flag is nonzero is hidden whichever slot is active.
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }
        else if (mooncommentsBool[3] == true && PlayerPrefs.GetInt("moonHavanaCubaCount") > 0)
        {
            // Slot 3 uses the "moonHavanaCuba" keys. Once its count is down to 0, a later call
            // with this flag set passes on to slot 4 and beyond.
            int likeCount = PlayerPrefs.GetInt("moonHavanaCubaCount") - 1;
            PlayerPrefs.SetInt("moonHavanaCubaCount", likeCount);

            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonHavanaCubaTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    // If every flag is nonzero, no pass reaches this line: all tabs are hidden and
                    // ymax stays 0.
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }
        else if (mooncommentsBool[4] == true && PlayerPrefs.GetInt("moonAthensGreeceCount") > 0)
        {
            // Slot 4 runs the same spend-then-rebuild steps with the "moonAthensGreece" keys.
            int likeCount = PlayerPrefs.GetInt("moonAthensGreeceCount") - 1;
            PlayerPrefs.SetInt("moonAthensGreeceCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            // With a total of 3 and flags 1,1,0, only tab 2 is shown, and it takes the top row at
            // y 0 because ymax is still 0 when it is reached.
            for (int i = 0; i < PlayerPrefs.GetInt("moonAthensGreeceTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }

        }
        else if (mooncommentsBool[5] == true && PlayerPrefs.GetInt("moonTokyoJapanCount") > 0)
        {
            // Slot 5 uses the "moonTokyoJapan" keys. The value read here matches the one the test
            // just saw, since nothing writes the key in between.
            int likeCount = PlayerPrefs.GetInt("moonTokyoJapanCount") - 1;
            PlayerPrefs.SetInt("moonTokyoJapanCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonTokyoJapanTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    // The off-then-on pair also brings back a tab that an earlier rebuild hid once
                    // its flag has returned to 0.
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                }
            }

        }
        else if (mooncommentsBool[6] == true && PlayerPrefs.GetInt("moonSanFranciscoUSACount") > 0)
        {
            // Slot 6 uses the "moonSanFranciscoUSA" keys; a true flag at index 6 matters only if
            // indices 0 to 5 all failed.
            int likeCount = PlayerPrefs.GetInt("moonSanFranciscoUSACount") - 1;
            PlayerPrefs.SetInt("moonSanFranciscoUSACount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            // Indices at or above the TotalCount value are not visited, so tabs past that point
            // keep whatever active state and position they had before.
            for (int i = 0; i < PlayerPrefs.GetInt("moonSanFranciscoUSATotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }

        }
        else if (mooncommentsBool[7] == true && PlayerPrefs.GetInt("moonVancouverCanadaCount") > 0)
        {
            // Slot 7 uses the "moonVancouverCanada" keys. The count drops by exactly one per call,
            // so a stored 2 allows two more passes through this branch.
            int likeCount = PlayerPrefs.GetInt("moonVancouverCanadaCount") - 1;
            PlayerPrefs.SetInt("moonVancouverCanadaCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonVancouverCanadaTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    // The x and z parts are set to 0, so any horizontal or depth offset a tab had
                    // is replaced along with its height.
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                }
            }
        }
        else if(mooncommentsBool[8] == true && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            // Slot 8 uses the "moonKingstonJamaica" keys; mooncommonLikeDislike runs only after
            // the decrement has been saved.
            int likeCount = PlayerPrefs.GetInt("moonKingstonJamaicaCount") - 1;
            PlayerPrefs.SetInt("moonKingstonJamaicaCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            // A total of 0 skips the loop and leaves every tab as it was, but ymax has still been
            // reset to 0.
            for (int i = 0; i < PlayerPrefs.GetInt("moonKingstonJamaicaTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                }
            }
        }
        else if (mooncommentsBool[9] == true && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            // Slot 9 uses the "moonDublinIreland" keys with the same order of steps: save the
            // lowered count, call mooncommonLikeDislike, then rebuild.
            int likeCount = PlayerPrefs.GetInt("moonDublinIrelandCount") - 1;
            PlayerPrefs.SetInt("moonDublinIrelandCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonDublinIrelandTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    // For the fifth shown tab ymax is 4, giving y = -140 × 4 = -560.
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                }
            }
        }
        else if (mooncommentsBool[10] == true && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            // Slot 10 uses "moonBronxNewYorkCount" for the spend and "moonBronxNewYorkTotalCount"
            // for the loop bound.
            int likeCount = PlayerPrefs.GetInt("moonBronxNewYorkCount") - 1;
            PlayerPrefs.SetInt("moonBronxNewYorkCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonBronxNewYorkTotalCount"); i++)
            {
                // A flag of 2, or any other nonzero value, counts the same as 1 here; only exactly
                // 0 keeps the tab in the list.
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }

        }
        else if (mooncommentsBool[11] == true && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            // Slot 11 uses the "moonNewDelhiIndia" keys. A stored count of 1 becomes 0, and this
            // branch then fails its test on later calls until the count is raised again.
            int likeCount = PlayerPrefs.GetInt("moonNewDelhiIndiaCount") - 1;
            PlayerPrefs.SetInt("moonNewDelhiIndiaCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonNewDelhiIndiaTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    // Shown tabs end up in ascending index order from top to bottom, because i
                    // only increases.
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }
        else if (mooncommentsBool[12] == true && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            // Slot 12 uses the "moonBerlinGermany" keys.
            int likeCount = PlayerPrefs.GetInt("moonBerlinGermanyCount") - 1;
            PlayerPrefs.SetInt("moonBerlinGermanyCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            // With a total of 5 and flags 0,0,1,0,1, tabs 0, 1 and 3 are shown at y 0, -140 and
            // -280, tabs 2 and 4 are hidden, and ymax ends at 3.
            for (int i = 0; i < PlayerPrefs.GetInt("moonBerlinGermanyTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }
        else if (mooncommentsBool[13] == true && PlayerPrefs.GetInt("moonBaliIndonesiaCount") > 0)
        {
            // Slot 13 follows the same pattern with the "moonBaliIndonesia" keys.
            int likeCount = PlayerPrefs.GetInt("moonBaliIndonesiaCount") - 1;
            PlayerPrefs.SetInt("moonBaliIndonesiaCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonBaliIndonesiaTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    // Hiding a tab leaves its stored localPosition unchanged; the next rebuild
                    // that shows it gives it a new one.
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }
        else if (mooncommentsBool[14] == true && PlayerPrefs.GetInt("moonChristianiaDenmarkCount") > 0)
        {
            // Slot 14 uses the "moonChristianiaDenmark" keys, with the decrement saved before the
            // call as in the other slots.
            int likeCount = PlayerPrefs.GetInt("moonChristianiaDenmarkCount") - 1;
            PlayerPrefs.SetInt("moonChristianiaDenmarkCount", likeCount);

            mooncommonLikeDislike();

            ymax = 0;
            // The one moonCommentPopUpactiveTabs array serves every slot, so its length must cover
            // the largest TotalCount that any slot stores.
            for (int i = 0; i < PlayerPrefs.GetInt("moonChristianiaDenmarkTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }
        else if (mooncommentsBool[15] == true && PlayerPrefs.GetInt("moonTarijaBoliviaCount") > 0)
        {
            // Slot 15 uses the "moonTarijaBolivia" keys.
            int likeCount = PlayerPrefs.GetInt("moonTarijaBoliviaCount") - 1;
            PlayerPrefs.SetInt("moonTarijaBoliviaCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonTarijaBoliviaTotalCount"); i++)
            {
                // Each pass makes one PlayerPrefs read for the flag and one for the loop bound, so
                // a total of 6 costs 13 reads, counting the final bound check.
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }
        else if (mooncommentsBool[16] == true && PlayerPrefs.GetInt("moonHelsinkiFinlandCount") > 0)
        {
            // Slot 16 uses the "moonHelsinkiFinland" keys; a negative stored count fails the
            // greater-than-zero test just as 0 does.
            int likeCount = PlayerPrefs.GetInt("moonHelsinkiFinlandCount") - 1;
            PlayerPrefs.SetInt("moonHelsinkiFinlandCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonHelsinkiFinlandTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    // The row spacing is the literal 140 here and in every branch, so changing it
                    // means changing all 29 copies.
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }

        }
        else if (mooncommentsBool[17] == true && PlayerPrefs.GetInt("moonDhakaBangladeshCount") > 0)
        {
            // Slot 17 uses the "moonDhakaBangladesh" keys.
            int likeCount = PlayerPrefs.GetInt("moonDhakaBangladeshCount") - 1;
            PlayerPrefs.SetInt("moonDhakaBangladeshCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            // With a total of 1 and a flag of 0, the single tab is shown at y 0 and ymax ends at
            // 1.
            for (int i = 0; i < PlayerPrefs.GetInt("moonDhakaBangladeshTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }
        else if (mooncommentsBool[18] == true && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
        {
            // Slot 18 uses the "moonRomeItaly" keys and is taken only if slots 0 to 17 all failed.
            int likeCount = PlayerPrefs.GetInt("moonRomeItalyCount") - 1;
            PlayerPrefs.SetInt("moonRomeItalyCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonRomeItalyTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    // Because ymax counts only shown tabs, a tab's row can change between rebuilds
                    // when a tab above it changes its flag.
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }

        }
        else if (mooncommentsBool[19] == true && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
        {
            // Slot 19 uses the "moonTijuanaMexico" keys.
            int likeCount = PlayerPrefs.GetInt("moonTijuanaMexicoCount") - 1;
            PlayerPrefs.SetInt("moonTijuanaMexicoCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            // The layout loop matches the other branches; only the TotalCount key that bounds it
            // differs.
            for (int i = 0; i < PlayerPrefs.GetInt("moonTijuanaMexicoTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }

        else if(mooncommentsBool[20] == true && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
        {
            // Slot 20 uses the "moonKathmanduNepal" keys.
            int likeCount = PlayerPrefs.GetInt("moonKathmanduNepalCount") - 1;
            PlayerPrefs.SetInt("moonKathmanduNepalCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonKathmanduNepalTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    // A tenth shown tab, with ymax at 9, lands at y -1260.
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }

        else if(mooncommentsBool[21] == true && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
        {
            // Slot 21 uses the "moonKarachiPakistan" keys; a stored count of 10 is written back as
            // 9.
            int likeCount = PlayerPrefs.GetInt("moonKarachiPakistanCount") - 1;
            PlayerPrefs.SetInt("moonKarachiPakistanCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonKarachiPakistanTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    // Tabs with a nonzero flag are turned off whether or not they were active
                    // before.
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }

        else if (mooncommentsBool[22] == true && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
        {
            // Slot 22 uses the "moonGranadaSpain" keys.
            int likeCount = PlayerPrefs.GetInt("moonGranadaSpainCount") - 1;
            PlayerPrefs.SetInt("moonGranadaSpainCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            // A flag key from an earlier, larger total is ignored once the total shrinks, since
            // the loop stops at the current bound.
            for (int i = 0; i < PlayerPrefs.GetInt("moonGranadaSpainTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }

        else if (mooncommentsBool[23] == true && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
        {
            // Slot 23 uses the "moonPhuketThailand" keys.
            int likeCount = PlayerPrefs.GetInt("moonPhuketThailandCount") - 1;
            PlayerPrefs.SetInt("moonPhuketThailandCount", likeCount);

            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonPhuketThailandTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    // With a total of 4 and flags 1,0,1,0, tabs 1 and 3 are shown at y 0 and y
                    // -140.
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }

        }

        else if (mooncommentsBool[24] == true && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
        {
            // Slot 24 uses the "moonCairoEgypt" keys.
            int likeCount = PlayerPrefs.GetInt("moonCairoEgyptCount") - 1;
            PlayerPrefs.SetInt("moonCairoEgyptCount", likeCount);
            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonCairoEgyptTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }
        }

        else if (mooncommentsBool[25] == true && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
        {
            // Slot 25 uses the keys spelled "moonCavitePhillipinesCount" and
            // "moonCavitePhillipinesTotalCount"; a lookup under any other spelling reads a
            // different key.
            int likeCount = PlayerPrefs.GetInt("moonCavitePhillipinesCount") - 1;
            PlayerPrefs.SetInt("moonCavitePhillipinesCount", likeCount);

            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonCavitePhillipinesTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }

        }

        else if (mooncommentsBool[26] == true && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
        {
            // Slot 26 uses the "moonCaracasVenezuela" keys.
            int likeCount = PlayerPrefs.GetInt("moonCaracasVenezuelaCount") - 1;
            PlayerPrefs.SetInt("moonCaracasVenezuelaCount", likeCount);

            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonCaracasVenezuelaTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                }
            }

        }

        else if (mooncommentsBool[27] == true && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
        {
            // Slot 27 uses the "moonTunisTunisia" keys, reached only when slots 0 to 26 all
            // failed.
            int likeCount = PlayerPrefs.GetInt("moonTunisTunisiaCount") - 1;
            PlayerPrefs.SetInt("moonTunisTunisiaCount", likeCount);

            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonTunisTunisiaTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }

        }

        else if (mooncommentsBool[28] == true && PlayerPrefs.GetInt("moonMogadishuSomaliaCount") > 0)
        {
            // Slot 28 is the last test. When it also fails, the method returns without changing
            // any count or tab, and ymax keeps its previous value because it is reset only inside
            // a taken branch.
            int likeCount = PlayerPrefs.GetInt("moonMogadishuSomaliaCount") - 1;
            PlayerPrefs.SetInt("moonMogadishuSomaliaCount", likeCount);

            mooncommonLikeDislike();

            ymax = 0;
            for (int i = 0; i < PlayerPrefs.GetInt("moonMogadishuSomaliaTotalCount"); i++)
            {
                if (PlayerPrefs.GetInt(string.Concat(new object[] { "mooncommentClicked", i })) == 0)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    // As in every branch, the tab shown third in this pass sits at y -280.
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
                    ymax++;
                }
                else
                {
                    moonCommentPopUpactiveTabs[i].SetActive(false);

                }
            }

        }

    }

}
