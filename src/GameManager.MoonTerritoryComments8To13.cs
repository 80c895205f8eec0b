/*
 * Builds the comment pop-up for moon territories 8 through 13, with a public click handler and a
 * private builder per territory, all keyed by the territory index. A click handler runs only when
 * the territory's stored level is at least 1. It opens the shared pop-up, then either hands off to
 * moonStatsClick when the stats-view preference is 1, or switches to the review-only panel and
 * calls the matching builder. A builder runs only while mooncommentsBool at its index is false: it
 * lays out one tab per stored comment, compacts and fills twenty saved name and description slots
 * in PlayerPrefs, copies them into the shared labels, then sets the flag. Every territory writes
 * into the same tab and label arrays and the shared ymax field, so each build overwrites the
 * twenty labels the previous one displayed.
 */
using System;
using System.Diagnostics;
using System.Text;
using UnityEngine;
using Debug = System.Diagnostics.Debug;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Builds the comments for index 8. moonterritoriesLevel8 must hold an integer string, because
    /// int.Parse throws a FormatException otherwise, and that key is parsed again in the else-if.
    /// If the level is below 1, nothing happens. If the level is at least 1 but
    /// moonKingstonJamaicaCount is zero or negative, only the no-comment pop-up is shown.
    /// </summary>
    private void moonKingstonJamaicaOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel8")) >= 1 && PlayerPrefs.GetInt("moonKingstonJamaicaCount") > 0)
        {
            // This flag makes the rebuild run once per index. After it is set, later calls skip
            // all PlayerPrefs and label work, and nothing in this file sets it back to false.
            if (mooncommentsBool[8] == false)
            {
                // Stores the count current at display time under the separate TotalCount key; the
                // Count key itself is left unchanged.
                PlayerPrefs.SetInt("moonKingstonJamaicaTotalCount", PlayerPrefs.GetInt("moonKingstonJamaicaCount"));
                // Hides notification object 8 at the moment the comments are built, not when the
                // pop-up closes.
                moonTerritoryNotifyObjects[8].SetActive(false);
                // ymax is a shared field used as the row counter. Other builders leave it at their
                // own count, so without this reset the first tab would start lower than y = 0.
                ymax = 0;
                // Activates one tab per stored comment and stacks them 140 units apart going down:
                // with a count of 3, tabs 0, 1 and 2 land at y = 0, -140 and -280.
                // moonCommentPopUpactiveTabs must hold at least Count elements, or indexing
                // throws. Tabs past Count are not deactivated here, and Count is read again from
                // PlayerPrefs on each iteration.
                for (int i = 0; i < PlayerPrefs.GetInt("moonKingstonJamaicaCount"); i++)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                // Walks twenty slots in order, reading slot l and slot l + 1, so key index 20 is
                // also read and can move into slot 19. Each step either pulls the next saved entry
                // into an empty slot or fills an empty slot with a generated one; a filled slot is
                // kept. The two label arrays need at least 20 entries.
                for (int l = 0; l < 20; l++)
                {
                    // Compaction moves an entry back by only one position in a single forward
                    // pass. Example: slots 0 and 1 are empty and slot 2 holds an entry. Step 0
                    // fills slot 0 with a generated comment, step 1 moves slot 2 into slot 1, and
                    // step 2 then finds slot 2 empty and fills it.
                    if (PlayerPrefs.GetString("moonKingstonJamaicaSaveName" + (l + 1)) != "" && PlayerPrefs.GetString("moonKingstonJamaicaSaveName" + l) == "")
                    {
                        PlayerPrefs.SetString("moonKingstonJamaicaSaveName" + l, PlayerPrefs.GetString("moonKingstonJamaicaSaveName" + (l + 1)));
                        PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + l, PlayerPrefs.GetString("moonKingstonJamaicaSaveDesp" + (l + 1)));
                        // Clearing the source leaves slot l + 1 empty, so the next iteration
                        // either pulls the following entry forward or generates one for it.
                        PlayerPrefs.SetString("moonKingstonJamaicaSaveName" + (l + 1), "");
                        PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + (l + 1), "");
                    }
                    else if (PlayerPrefs.GetString("moonKingstonJamaicaSaveName" + l) == "")
                    {
                        // Random.Range with int arguments excludes the upper bound, so the index
                        // stays within commentPlayerNames.
                        int indexName = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("moonKingstonJamaicaSaveName" + l, commentPlayerNames[indexName]);
                        // The description comes from the array that matches the current I2
                        // Localization language code. Only eight codes are handled. For any other
                        // code the Desp key keeps whatever it held before, while the name is still
                        // replaced.
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + l, commentPlayerDescEnglish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + l, commentPlayerDescSpanish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + l, commentPlayerDescGerman[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + l, commentPlayerDescFrench[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + l, commentPlayerDescChinese[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + l, commentPlayerDescRussian[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + l, commentPlayerDescPolish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("moonKingstonJamaicaSaveDesp" + l, commentPlayerDescPortuguese[indexDesc]);
                        }
                    }
                    // All twenty labels are refreshed on every build, whatever Count is, from the
                    // values just stored. The name label gets the " Says :" suffix.
                    mooncommentPlayernameLabel[l].text = PlayerPrefs.GetString("moonKingstonJamaicaSaveName" + l) + " Says :";
                    mooncommentDescLabel[l].text = PlayerPrefs.GetString("moonKingstonJamaicaSaveDesp" + l);
                }
                // The flag is set only after the slot loop finishes, so an exception part-way
                // leaves it false and the next call retries the whole build.
                mooncommentsBool[8] = true;
            }
        }
        else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel8")) >= 1)
        {
            // Reached when the level is at least 1 and the count is not positive. This builder
            // never opens moonterritoryCommentPopUP itself; the click handlers do that.
            moonterritoryCommentPopUPNoComment.SetActive(true);
        }
    }
    /// <summary>
    /// Entry point for index 9; nothing happens unless moonterritoriesLevel9 parses to at least 1.
    /// When moonviewforthestatsuser is 1, it marks mooncommentsOldNewBool[9] and calls
    /// moonStatsClick instead of building comments. Otherwise it sets the pop-up to its review-only
    /// layout and builds the comments through moonDublinIrelandOldNewClick.
    /// </summary>
    public void moonDublinIrelandCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel9")) >= 1)
        {
            // The shared pop-up is opened in both branches below, before the layout is chosen.
            moonterritoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
            {
                // Set before moonStatsClick is called, so the flag is already true while that call
                // runs.
                mooncommentsOldNewBool[9] = true;
                moonStatsClick();
                // Checked after moonStatsClick returns, so it sees the notification object as that
                // call left it. The review badge is only switched on here, never off.
                if (moonTerritoryNotifyObjects[9].activeSelf)
                {
                    moonstatsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // These three toggles put the pop-up in review-only layout before the labels are
                // filled. The builder itself does not touch these panels.
                moonCommentsCommonScrollView.SetActive(true);
                moonCommentsReviewOnly.SetActive(true);
                moonCommentsStatsAndReview.SetActive(false);
                // The builder parses the same level key again, so from here the no-comment pop-up
                // can still appear when the count is not positive.
                moonDublinIrelandOldNewClick();
            }
        }
    }
    /// <summary>
    /// Same steps as moonKingstonJamaicaOldNewClick, but for index 9 with the moonDublinIreland key
    /// prefix. Count sets how many tabs show, twenty Name/Desp slot pairs are compacted and filled,
    /// and mooncommentsBool[9] prevents a second build.
    /// </summary>
    private void moonDublinIrelandOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel9")) >= 1 && PlayerPrefs.GetInt("moonDublinIrelandCount") > 0)
        {
            if (mooncommentsBool[9] == false)
            {
                // The TotalCount key receives the count seen at this build.
                PlayerPrefs.SetInt("moonDublinIrelandTotalCount", PlayerPrefs.GetInt("moonDublinIrelandCount"));
                moonTerritoryNotifyObjects[9].SetActive(false);
                // Resets the shared row counter so the first tab sits at y = 0 however many tabs
                // the previous build placed.
                ymax = 0;
                // Count must not exceed the length of moonCommentPopUpactiveTabs. A count of 2
                // puts tabs at y = 0 and -140.
                for (int i = 0; i < PlayerPrefs.GetInt("moonDublinIrelandCount"); i++)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                for (int l = 0; l < 20; l++)
                {
                    // A name slot counts as empty when its stored string is "". A filled slot l +
                    // 1 is moved back only into an empty slot l, carrying its description with it.
                    if (PlayerPrefs.GetString("moonDublinIrelandSaveName" + (l + 1)) != "" && PlayerPrefs.GetString("moonDublinIrelandSaveName" + l) == "")
                    {
                        PlayerPrefs.SetString("moonDublinIrelandSaveName" + l, PlayerPrefs.GetString("moonDublinIrelandSaveName" + (l + 1)));
                        PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + l, PlayerPrefs.GetString("moonDublinIrelandSaveDesp" + (l + 1)));
                        PlayerPrefs.SetString("moonDublinIrelandSaveName" + (l + 1), "");
                        PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + (l + 1), "");
                    }
                    else if (PlayerPrefs.GetString("moonDublinIrelandSaveName" + l) == "")
                    {
                        // Fills an empty slot with a random name; the description below depends on
                        // the current language code.
                        int indexName = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("moonDublinIrelandSaveName" + l, commentPlayerNames[indexName]);
                        // Exactly one of these language branches can match. For a code outside the
                        // eight, only the name is written.
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + l, commentPlayerDescEnglish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + l, commentPlayerDescSpanish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + l, commentPlayerDescGerman[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + l, commentPlayerDescFrench[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + l, commentPlayerDescChinese[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + l, commentPlayerDescRussian[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + l, commentPlayerDescPolish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("moonDublinIrelandSaveDesp" + l, commentPlayerDescPortuguese[indexDesc]);
                        }
                    }
                    // The labels at index l show slot l after this iteration's move or fill, so a
                    // slot whose entry was moved forward shows the moved entry.
                    mooncommentPlayernameLabel[l].text = PlayerPrefs.GetString("moonDublinIrelandSaveName" + l) + " Says :";
                    mooncommentDescLabel[l].text = PlayerPrefs.GetString("moonDublinIrelandSaveDesp" + l);
                }
                // Once this is true, the stored slots are not compacted or regenerated again in
                // this session by this method.
                mooncommentsBool[9] = true;
            }
        }
        else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel9")) >= 1)
        {
            // Covers a level of at least 1 with a count of zero or below. A level below 1 skips
            // both branches silently.
            moonterritoryCommentPopUPNoComment.SetActive(true);
        }
    }
    /// <summary>
    /// Entry point for index 10, with the same flow as the index 9 handler. The level key
    /// moonterritoriesLevel10 gates everything, and the stats-view preference picks between
    /// moonStatsClick and moonBronxNewYorkOldNewClick.
    /// </summary>
    public void moonBronxNewYorkCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel10")) >= 1)
        {
            moonterritoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
            {
                // Marks index 10 in the OldNew flags; no flag is cleared here for other indices.
                mooncommentsOldNewBool[10] = true;
                // With the stats view on, no comments are built directly by this handler.
                moonStatsClick();
                // The review badge depends on whether notification object 10 is still active at
                // this point.
                if (moonTerritoryNotifyObjects[10].activeSelf)
                {
                    moonstatsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // Review-only layout: the stats-and-review panel is hidden before the builder
                // runs.
                moonCommentsCommonScrollView.SetActive(true);
                moonCommentsReviewOnly.SetActive(true);
                moonCommentsStatsAndReview.SetActive(false);
                moonBronxNewYorkOldNewClick();
            }
        }
    }
    /// <summary>
    /// Builder for index 10 using the moonBronxNewYork keys. The level must be at least 1 and the
    /// count positive; a level of at least 1 with no comments shows the no-comment pop-up instead.
    /// </summary>
    private void moonBronxNewYorkOldNewClick()
    {
        // The level string is parsed before the count is read, so a non-integer level throws even
        // when there are no comments.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel10")) >= 1 && PlayerPrefs.GetInt("moonBronxNewYorkCount") > 0)
        {
            if (mooncommentsBool[10] == false)
            {
                // The stored count is copied to the TotalCount key before any slot is changed.
                PlayerPrefs.SetInt("moonBronxNewYorkTotalCount", PlayerPrefs.GetInt("moonBronxNewYorkCount"));
                moonTerritoryNotifyObjects[10].SetActive(false);
                ymax = 0;
                // Tabs are placed at -140 times their row: a count of 4 ends at y = -420, with
                // ymax left at 4.
                for (int i = 0; i < PlayerPrefs.GetInt("moonBronxNewYorkCount"); i++)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                for (int l = 0; l < 20; l++)
                {
                    // Compaction step: an empty slot l takes the entry from slot l + 1, and that
                    // slot is then blanked for the next iteration.
                    if (PlayerPrefs.GetString("moonBronxNewYorkSaveName" + (l + 1)) != "" && PlayerPrefs.GetString("moonBronxNewYorkSaveName" + l) == "")
                    {
                        PlayerPrefs.SetString("moonBronxNewYorkSaveName" + l, PlayerPrefs.GetString("moonBronxNewYorkSaveName" + (l + 1)));
                        PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + l, PlayerPrefs.GetString("moonBronxNewYorkSaveDesp" + (l + 1)));
                        PlayerPrefs.SetString("moonBronxNewYorkSaveName" + (l + 1), "");
                        PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + (l + 1), "");
                    }
                    else if (PlayerPrefs.GetString("moonBronxNewYorkSaveName" + l) == "")
                    {
                        // Generated entries are written to PlayerPrefs, so they persist and count
                        // as filled on any later compaction.
                        int indexName = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("moonBronxNewYorkSaveName" + l, commentPlayerNames[indexName]);
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + l, commentPlayerDescEnglish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + l, commentPlayerDescSpanish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + l, commentPlayerDescGerman[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + l, commentPlayerDescFrench[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + l, commentPlayerDescChinese[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + l, commentPlayerDescRussian[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + l, commentPlayerDescPolish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("moonBronxNewYorkSaveDesp" + l, commentPlayerDescPortuguese[indexDesc]);
                        }
                    }
                    // Labels are written for every one of the twenty slots, including those past
                    // Count, whose tabs may be hidden.
                    mooncommentPlayernameLabel[l].text = PlayerPrefs.GetString("moonBronxNewYorkSaveName" + l) + " Says :";
                    mooncommentDescLabel[l].text = PlayerPrefs.GetString("moonBronxNewYorkSaveDesp" + l);
                }
                // Guards index 10 against rebuilding. Nothing in this file resets it.
                mooncommentsBool[10] = true;
            }
        }
        else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel10")) >= 1)
        {
            // The shared no-comment pop-up is turned on but never turned off in this file.
            moonterritoryCommentPopUPNoComment.SetActive(true);
        }
    }
    /// <summary>
    /// Entry point for index 11, gated by moonterritoriesLevel11. It opens the shared pop-up, then
    /// uses either the stats path or the review-only path into moonNewDelhiIndiaOldNewClick.
    /// </summary>
    public void moonNewDelhiIndiaCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel11")) >= 1)
        {
            moonterritoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
            {
                // Flags index 11 before moonStatsClick runs.
                mooncommentsOldNewBool[11] = true;
                moonStatsClick();
                // Lights the stats review badge only while notification object 11 is active after
                // moonStatsClick.
                if (moonTerritoryNotifyObjects[11].activeSelf)
                {
                    moonstatsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // The review-only layout is set before building, so the labels fill a panel that
                // is already visible.
                moonCommentsCommonScrollView.SetActive(true);
                moonCommentsReviewOnly.SetActive(true);
                moonCommentsStatsAndReview.SetActive(false);
                moonNewDelhiIndiaOldNewClick();
            }
        }
    }
    /// <summary>
    /// Builder for index 11 with the moonNewDelhiIndia key prefix, following the same gate, layout,
    /// compaction and fill steps as the other builders.
    /// </summary>
    private void moonNewDelhiIndiaOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel11")) >= 1 && PlayerPrefs.GetInt("moonNewDelhiIndiaCount") > 0)
        {
            if (mooncommentsBool[11] == false)
            {
                // Copies the current count into the TotalCount key for index 11.
                PlayerPrefs.SetInt("moonNewDelhiIndiaTotalCount", PlayerPrefs.GetInt("moonNewDelhiIndiaCount"));
                moonTerritoryNotifyObjects[11].SetActive(false);
                ymax = 0;
                // Shared tab objects: a count larger than in an earlier build activates more tabs,
                // while a smaller count leaves the earlier extra tabs as they were.
                for (int i = 0; i < PlayerPrefs.GetInt("moonNewDelhiIndiaCount"); i++)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                for (int l = 0; l < 20; l++)
                {
                    // If slot l holds an entry, neither branch runs and the entry stays in place.
                    // Example: a filled slot 0 with an empty slot 1 leaves slot 0 unchanged and
                    // fills slot 1 on the next step.
                    if (PlayerPrefs.GetString("moonNewDelhiIndiaSaveName" + (l + 1)) != "" && PlayerPrefs.GetString("moonNewDelhiIndiaSaveName" + l) == "")
                    {
                        PlayerPrefs.SetString("moonNewDelhiIndiaSaveName" + l, PlayerPrefs.GetString("moonNewDelhiIndiaSaveName" + (l + 1)));
                        PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + l, PlayerPrefs.GetString("moonNewDelhiIndiaSaveDesp" + (l + 1)));
                        PlayerPrefs.SetString("moonNewDelhiIndiaSaveName" + (l + 1), "");
                        PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + (l + 1), "");
                    }
                    else if (PlayerPrefs.GetString("moonNewDelhiIndiaSaveName" + l) == "")
                    {
                        // Name and description are drawn independently, so any name can pair with
                        // any description.
                        int indexName = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("moonNewDelhiIndiaSaveName" + l, commentPlayerNames[indexName]);
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + l, commentPlayerDescEnglish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + l, commentPlayerDescSpanish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + l, commentPlayerDescGerman[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + l, commentPlayerDescFrench[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + l, commentPlayerDescChinese[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + l, commentPlayerDescRussian[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + l, commentPlayerDescPolish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("moonNewDelhiIndiaSaveDesp" + l, commentPlayerDescPortuguese[indexDesc]);
                        }
                    }
                    // The suffix is added only to the label text; the stored name keeps no suffix.
                    mooncommentPlayernameLabel[l].text = PlayerPrefs.GetString("moonNewDelhiIndiaSaveName" + l) + " Says :";
                    mooncommentDescLabel[l].text = PlayerPrefs.GetString("moonNewDelhiIndiaSaveDesp" + l);
                }
                mooncommentsBool[11] = true;
            }
        }
        else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel11")) >= 1)
        {
            // Shown when the level is at least 1 and the count is not positive.
            moonterritoryCommentPopUPNoComment.SetActive(true);
        }
    }
    /// <summary>
    /// Entry point for index 12, gated by moonterritoriesLevel12. The stats path flags
    /// mooncommentsOldNewBool[12] and calls moonStatsClick; the other path shows the review-only
    /// layout and calls moonBerlinGermanyOldNewClick.
    /// </summary>
    public void moonBerlinGermanyCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel12")) >= 1)
        {
            moonterritoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
            {
                // Index 12 is marked in the OldNew flags before the stats handler runs.
                mooncommentsOldNewBool[12] = true;
                moonStatsClick();
                if (moonTerritoryNotifyObjects[12].activeSelf)
                {
                    // The review badge is a single shared object, switched on for any territory
                    // whose notification object is still active.
                    moonstatsReviewNotify.SetActive(true);
                }
            }
            else
            {
                moonCommentsCommonScrollView.SetActive(true);
                moonCommentsReviewOnly.SetActive(true);
                moonCommentsStatsAndReview.SetActive(false);
                // Builds immediately; if mooncommentsBool[12] is already true, this only refreshes
                // nothing and the labels keep their current text.
                moonBerlinGermanyOldNewClick();
            }
        }
    }

    /// <summary>
    /// Builder for index 12 with the moonBerlinGermany key prefix. It runs its full build once,
    /// guarded by mooncommentsBool[12].
    /// </summary>
    private void moonBerlinGermanyOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel12")) >= 1 && PlayerPrefs.GetInt("moonBerlinGermanyCount") > 0)
        {
            if (mooncommentsBool[12] == false)
            {
                PlayerPrefs.SetInt("moonBerlinGermanyTotalCount", PlayerPrefs.GetInt("moonBerlinGermanyCount"));
                moonTerritoryNotifyObjects[12].SetActive(false);
                ymax = 0;
                // One tab per comment, rows 140 units apart, from y = 0 downward.
                for (int i = 0; i < PlayerPrefs.GetInt("moonBerlinGermanyCount"); i++)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }
                for (int l = 0; l < 20; l++)
                {
                    // Slot 20 is only ever a source: it can move into slot 19, but it is never
                    // filled or displayed.
                    if (PlayerPrefs.GetString("moonBerlinGermanySaveName" + (l + 1)) != "" && PlayerPrefs.GetString("moonBerlinGermanySaveName" + l) == "")
                    {
                        PlayerPrefs.SetString("moonBerlinGermanySaveName" + l, PlayerPrefs.GetString("moonBerlinGermanySaveName" + (l + 1)));
                        PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + l, PlayerPrefs.GetString("moonBerlinGermanySaveDesp" + (l + 1)));
                        PlayerPrefs.SetString("moonBerlinGermanySaveName" + (l + 1), "");
                        PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + (l + 1), "");
                    }
                    else if (PlayerPrefs.GetString("moonBerlinGermanySaveName" + l) == "")
                    {
                        // Generated names come from commentPlayerNames whatever the language; only
                        // the description array depends on the language.
                        int indexName = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("moonBerlinGermanySaveName" + l, commentPlayerNames[indexName]);
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + l, commentPlayerDescEnglish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + l, commentPlayerDescSpanish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + l, commentPlayerDescGerman[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + l, commentPlayerDescFrench[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + l, commentPlayerDescChinese[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + l, commentPlayerDescRussian[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + l, commentPlayerDescPolish[indexDesc]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int indexDesc = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("moonBerlinGermanySaveDesp" + l, commentPlayerDescPortuguese[indexDesc]);
                        }
                    }
                    // Updates label l from the stored slot, overwriting whatever another
                    // territory's build wrote there.
                    mooncommentPlayernameLabel[l].text = PlayerPrefs.GetString("moonBerlinGermanySaveName" + l) + " Says :";
                    mooncommentDescLabel[l].text = PlayerPrefs.GetString("moonBerlinGermanySaveDesp" + l);
                }
                mooncommentsBool[12] = true;
            }
        }
        else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel12")) >= 1)
        {
            // The level is parsed a second time here, with the same FormatException risk as the
            // first check.
            moonterritoryCommentPopUPNoComment.SetActive(true);
        }
    }
    /// <summary>
    /// Entry point for index 13, gated by moonterritoriesLevel13. It follows the same split between
    /// the stats view and the review-only comment build.
    /// </summary>
    public void moonBaliIndonesiaCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel13")) >= 1)
        {
            moonterritoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
            {
                // Flags index 13 before calling moonStatsClick.
                mooncommentsOldNewBool[13] = true;
                moonStatsClick();
                if (moonTerritoryNotifyObjects[13].activeSelf)
                {
                    // Switched on only when notification object 13 is still active after
                    // moonStatsClick returns.
                    moonstatsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // Sets the review-only layout, then builds the comments for index 13 through
                // moonBaliIndonesiaOldNewClick.
                moonCommentsCommonScrollView.SetActive(true);
                moonCommentsReviewOnly.SetActive(true);
                moonCommentsStatsAndReview.SetActive(false);
                moonBaliIndonesiaOldNewClick();
            }
        }
    }
}
