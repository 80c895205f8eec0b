/*
 * Shows player comments for territory indices 8 to 13, keeping each territory's comment slots in
 * PlayerPrefs under keys built from a territory prefix plus a slot number. A public CommentClick
 * method checks the unlock level and opens the popup. It then either goes through StatsClick when
 * the viewforthestatsuser preference is 1, or shows the review-only layout and calls the matching
 * private OldNewClick method. An OldNewClick method places one tab per stored comment, compacts
 * and tops up 20 name and description slots, and copies them into the shared label arrays. It then
 * sets commentsBool for that index so later calls skip the rebuild. All territories write into the
 * same tab array, label arrays and ymax field, so each rebuild overwrites the labels left by the
 * previous one.
 */
using System;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Builds the comment list for index 8 under the KingstonJamaica key prefix. It runs only when
    /// the territory is unlocked and has at least one stored comment, and otherwise shows the
    /// no-comment popup. When commentsBool[8] is already true it does nothing at all, because the
    /// else pairs with the outer check and not with the inner one.
    /// </summary>
    private void KingstonJamaicaOldNewClick()
    {
        // The level is stored as a string, so int.Parse needs territoriesLevel8 to hold integer
        // text. Because of the &&, the count key is read only once the level test has passed.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 1 && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // commentsBool[8] works as a built-once flag. Slot rewriting, random filling and label
            // updates happen on the first open, and while the flag stays true later calls leave
            // PlayerPrefs and the labels untouched.
            if (!this.commentsBool[8])
            {
                // Copies the current comment count into the TotalCount key, so TotalCount records
                // how many comments existed when this list was built.
                PlayerPrefs.SetInt("KingstonJamaicaTotalCount", PlayerPrefs.GetInt("KingstonJamaicaCount"));
                // Hides this territory's notification marker once its comments are shown. The
                // CommentClick methods read the same marker's activeSelf to decide whether
                // statsReviewNotify is raised.
                this.TerritoryNotifyObjects[8].SetActive(false);
                // ymax is a shared field used as the row counter. It must be reset here, or the
                // rows would continue below the last row placed for a previous territory.
                this.ymax = 0;
                // The count is read again on each pass and also indexes CommentPopUpactiveTabs
                // directly, so the tab array must hold at least that many entries.
                for (int i = 0; i < PlayerPrefs.GetInt("KingstonJamaicaCount"); i++)
                {
                    this.CommentPopUpactiveTabs[i].SetActive(true);
                    // Rows stack downward 140 units apart. With a count of 3, the tabs sit at y =
                    // 0, -140 and -280, and ymax ends at 3.
                    this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
                    this.ymax++;
                }
                // Visits slots 0 to 19 whatever the comment count is, and also reads slot i + 1,
                // so key 20 is read on the last pass. The name and description label arrays
                // therefore need at least 20 entries.
                for (int i = 0; i < 20; i++)
                {
                    // A filled slot directly after an empty one moves down by one, and its old key
                    // is cleared. Because the loop then checks that cleared slot against the one
                    // after it, a run of filled slots following a gap slides down one step in a
                    // single pass. For example, with {0:"", 1:A, 2:B}, A moves to 0, then B moves
                    // to 1, and slot 2 then takes the next entry or a random one.
                    if (PlayerPrefs.GetString("KingstonJamaicaSaveName" + (i + 1).ToString()) != string.Empty &&
                        PlayerPrefs.GetString("KingstonJamaicaSaveName" + i.ToString()) == string.Empty)
                    {
                        // Name and description move as a pair, so a description stays with its
                        // name even though only names are tested for emptiness.
                        PlayerPrefs.SetString("KingstonJamaicaSaveName" + i.ToString(), PlayerPrefs.GetString("KingstonJamaicaSaveName" + (i + 1).ToString()));
                        PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i.ToString(), PlayerPrefs.GetString("KingstonJamaicaSaveDesp" + (i + 1).ToString()));
                        // Clearing slot i + 1 is what lets the next pass treat it as a gap.
                        // Without it, the moved comment would appear twice.
                        PlayerPrefs.SetString("KingstonJamaicaSaveName" + (i + 1).ToString(), string.Empty);
                        PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + (i + 1).ToString(), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("KingstonJamaicaSaveName" + i.ToString()) == string.Empty)
                    {
                        // Random.Range with int bounds excludes the upper bound, so the index runs
                        // from 0 to Length - 1. The name and the description are drawn
                        // independently.
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("KingstonJamaicaSaveName" + i.ToString(), commentPlayerNames[nameIndex]);
                        // The eight language checks test distinct codes, so at most one matches
                        // and picks the description pool. For any other code, none of them runs
                        // and the description key keeps whatever value it already had.
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i.ToString(), commentPlayerDescEnglish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i.ToString(), commentPlayerDescSpanish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i.ToString(), commentPlayerDescGerman[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i.ToString(), commentPlayerDescFrench[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i.ToString(), commentPlayerDescChinese[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i.ToString(), commentPlayerDescRussian[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i.ToString(), commentPlayerDescPolish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i.ToString(), commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // Label i is refreshed on every pass, whichever branch ran. The name gets a
                    // fixed suffix, so a stored name X is shown as "X Says :".
                    this.commentPlayernameLabel[i].text = PlayerPrefs.GetString("KingstonJamaicaSaveName" + i.ToString()) + " Says :";
                    this.commentDescLabel[i].text = PlayerPrefs.GetString("KingstonJamaicaSaveDesp" + i.ToString());
                }
                // The flag is set only after all 20 slots have been written and copied, so a
                // territory counts as built only once its labels are complete.
                this.commentsBool[8] = true;
            }
        }
        else
        {
            // Shown when the territory is locked or its count is 0 or less. When the call comes
            // through a CommentClick method, which has already checked the level, this means there
            // are no stored comments.
            this.territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Handles the comment button for index 9 and does nothing unless territoriesLevel9 parses to
    /// at least 1. It opens the popup first, then lets viewforthestatsuser pick the route. A value
    /// of 1 sends the player through StatsClick with commentsOldNewBool[9] raised. Any other value
    /// shows the review-only panels and builds the list directly.
    /// </summary>
    public void DublinIrelandCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 1)
        {
            this.territoryCommentPopUP.SetActive(true);
            // GetInt returns 0 for a missing key, so a player who never set this preference takes
            // the review-only route.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // The flag is raised before StatsClick is called. Index 9 here matches this
                // territory's index in commentsBool and TerritoryNotifyObjects.
                this.commentsOldNewBool[9] = true;
                this.StatsClick();
                // The marker is checked after StatsClick returns. If it is still active, the same
                // alert is echoed on statsReviewNotify.
                if (this.TerritoryNotifyObjects[9].activeSelf)
                {
                    this.statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // Turns on the shared scroll view with the review-only layout and turns off the
                // combined stats-and-review layout, so the two layouts are not both active after
                // this branch.
                this.CommentsCommonScrollView.SetActive(true);
                this.CommentsReviewOnly.SetActive(true);
                this.CommentsStatsAndReview.SetActive(false);
                // The builder repeats the level check and adds the count check. An unlocked
                // territory with no comments therefore ends with both territoryCommentPopUP and
                // the no-comment popup active.
                this.DublinIrelandOldNewClick();
            }
        }
    }

    /// <summary>
    /// Same steps as the index 8 builder, using index 9 and the DublinIreland prefix. Because each
    /// territory has its own prefix, its count, name and description keys never collide with
    /// another territory's keys.
    /// </summary>
    private void DublinIrelandOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 1 && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            if (!this.commentsBool[9])
            {
                // TotalCount mirrors Count at build time. For example, with DublinIrelandCount at
                // 4, DublinIrelandTotalCount becomes 4.
                PlayerPrefs.SetInt("DublinIrelandTotalCount", PlayerPrefs.GetInt("DublinIrelandCount"));
                this.TerritoryNotifyObjects[9].SetActive(false);
                this.ymax = 0;
                // Only the first Count tabs are switched on here. Tabs switched on by an earlier,
                // larger territory list are not switched off by this method.
                for (int i = 0; i < PlayerPrefs.GetInt("DublinIrelandCount"); i++)
                {
                    this.CommentPopUpactiveTabs[i].SetActive(true);
                    // With a count of 2, the tabs land at y = 0 and y = -140.
                    this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
                    this.ymax++;
                }
                for (int i = 0; i < 20; i++)
                {
                    // Trace for slots {0:A, 1:"", 2:B, 3:""}. At i = 0, A is kept. At i = 1, B
                    // moves down to slot 1 and slot 2 is cleared. At i = 2, slots 2 and 3 are both
                    // empty, so slot 2 gets a random comment.
                    if (PlayerPrefs.GetString("DublinIrelandSaveName" + (i + 1).ToString()) != string.Empty &&
                        PlayerPrefs.GetString("DublinIrelandSaveName" + i.ToString()) == string.Empty)
                    {
                        PlayerPrefs.SetString("DublinIrelandSaveName" + i.ToString(), PlayerPrefs.GetString("DublinIrelandSaveName" + (i + 1).ToString()));
                        PlayerPrefs.SetString("DublinIrelandSaveDesp" + i.ToString(), PlayerPrefs.GetString("DublinIrelandSaveDesp" + (i + 1).ToString()));
                        PlayerPrefs.SetString("DublinIrelandSaveName" + (i + 1).ToString(), string.Empty);
                        // Emptying the old description as well keeps slot i + 1 fully blank, so a
                        // later random fill does not sit next to a stale description.
                        PlayerPrefs.SetString("DublinIrelandSaveDesp" + (i + 1).ToString(), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("DublinIrelandSaveName" + i.ToString()) == string.Empty)
                    {
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        // The name pool is the same for every language; only the description pool
                        // depends on the language code.
                        PlayerPrefs.SetString("DublinIrelandSaveName" + i.ToString(), commentPlayerNames[nameIndex]);
                        // The language code is read again for each of the eight checks. All of
                        // them compare against the same current value during this call, so the
                        // chosen pool stays consistent for a slot.
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i.ToString(), commentPlayerDescEnglish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i.ToString(), commentPlayerDescSpanish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i.ToString(), commentPlayerDescGerman[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i.ToString(), commentPlayerDescFrench[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i.ToString(), commentPlayerDescChinese[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i.ToString(), commentPlayerDescRussian[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i.ToString(), commentPlayerDescPolish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i.ToString(), commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // Slots beyond the comment count also get their labels filled, even though
                    // only the first Count tabs were switched on above.
                    this.commentPlayernameLabel[i].text = PlayerPrefs.GetString("DublinIrelandSaveName" + i.ToString()) + " Says :";
                    this.commentDescLabel[i].text = PlayerPrefs.GetString("DublinIrelandSaveDesp" + i.ToString());
                }
                // Once set, later clicks for index 9 go straight past the rebuild, so slot values
                // generated on this open stay fixed in PlayerPrefs.
                this.commentsBool[9] = true;
            }
        }
        else
        {
            // Same fallback as the other builders: a locked territory, or one whose count is 0 or
            // less, gets the no-comment popup.
            this.territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Comment button for index 10, following the same route as the index 9 handler but with the
    /// flag, marker and builder for BronxNewYork.
    /// </summary>
    public void BronxNewYorkCommentClick()
    {
        // The level check happens before any UI change, so a locked territory opens no popup at
        // all.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 1)
        {
            this.territoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // Raised only on the stats route; the review-only route leaves
                // commentsOldNewBool[10] as it was.
                this.commentsOldNewBool[10] = true;
                this.StatsClick();
                // activeSelf reflects only the marker's own active flag, not whether its parents
                // are active.
                if (this.TerritoryNotifyObjects[10].activeSelf)
                {
                    this.statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // These three panel toggles run before the builder, so the layout is switched even
                // when the builder then finds no comments.
                this.CommentsCommonScrollView.SetActive(true);
                this.CommentsReviewOnly.SetActive(true);
                this.CommentsStatsAndReview.SetActive(false);
                this.BronxNewYorkOldNewClick();
            }
        }
    }

    /// <summary>
    /// Builds the index 10 list from the BronxNewYork keys, with the same once-only guard, layout,
    /// compaction and labels as the other builders.
    /// </summary>
    private void BronxNewYorkOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 1 && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            if (!this.commentsBool[10])
            {
                // The TotalCount write happens before any slot is changed, so it reflects the
                // count as read at the start of this build.
                PlayerPrefs.SetInt("BronxNewYorkTotalCount", PlayerPrefs.GetInt("BronxNewYorkCount"));
                this.TerritoryNotifyObjects[10].SetActive(false);
                this.ymax = 0;
                // With a count of 5, the loop places tabs at y = 0, -140, -280, -420 and -560,
                // leaving ymax at 5.
                for (int i = 0; i < PlayerPrefs.GetInt("BronxNewYorkCount"); i++)
                {
                    this.CommentPopUpactiveTabs[i].SetActive(true);
                    this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
                    this.ymax++;
                }
                for (int i = 0; i < 20; i++)
                {
                    // Two gaps in a row close only partly. For {0:"", 1:"", 2:C}, at i = 0 slot 1
                    // is empty, so slot 0 gets a random comment. At i = 1, C moves down to slot 1.
                    if (PlayerPrefs.GetString("BronxNewYorkSaveName" + (i + 1).ToString()) != string.Empty &&
                        PlayerPrefs.GetString("BronxNewYorkSaveName" + i.ToString()) == string.Empty)
                    {
                        PlayerPrefs.SetString("BronxNewYorkSaveName" + i.ToString(), PlayerPrefs.GetString("BronxNewYorkSaveName" + (i + 1).ToString()));
                        PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i.ToString(), PlayerPrefs.GetString("BronxNewYorkSaveDesp" + (i + 1).ToString()));
                        // Slot i + 1 is cleared after it has been copied from, never before, so
                        // the copied values are read while still present.
                        PlayerPrefs.SetString("BronxNewYorkSaveName" + (i + 1).ToString(), string.Empty);
                        PlayerPrefs.SetString("BronxNewYorkSaveDesp" + (i + 1).ToString(), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("BronxNewYorkSaveName" + i.ToString()) == string.Empty)
                    {
                        // A new name is drawn even when its description pool will not be chosen
                        // below, so the name key is always written in this branch.
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("BronxNewYorkSaveName" + i.ToString(), commentPlayerNames[nameIndex]);
                        // Each language branch draws its own index against its own array length,
                        // so description pools of different sizes need no shared bound.
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i.ToString(), commentPlayerDescEnglish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i.ToString(), commentPlayerDescSpanish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i.ToString(), commentPlayerDescGerman[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i.ToString(), commentPlayerDescFrench[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i.ToString(), commentPlayerDescChinese[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i.ToString(), commentPlayerDescRussian[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i.ToString(), commentPlayerDescPolish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i.ToString(), commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // Label i reads back from PlayerPrefs after any write in this pass, so it
                    // shows the moved, kept or generated value for that slot.
                    this.commentPlayernameLabel[i].text = PlayerPrefs.GetString("BronxNewYorkSaveName" + i.ToString()) + " Says :";
                    this.commentDescLabel[i].text = PlayerPrefs.GetString("BronxNewYorkSaveDesp" + i.ToString());
                }
                // Marks index 10 as built; the marker at TerritoryNotifyObjects[10] was already
                // hidden at the start of the build.
                this.commentsBool[10] = true;
            }
        }
        else
        {
            // Also reached when the level key parses to 0 or less, since the level and count
            // checks share this single else.
            this.territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Comment button for index 11 under the NewDelhiIndia prefix, following the same level gate
    /// and two-route choice as the other handlers.
    /// </summary>
    public void NewDelhiIndiaCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 1)
        {
            this.territoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // The array index equals the number in the territoriesLevel11 key, which is how
                // each handler pairs its level key with its flag slot.
                this.commentsOldNewBool[11] = true;
                this.StatsClick();
                if (this.TerritoryNotifyObjects[11].activeSelf)
                {
                    this.statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // Shows the review-only panels before calling the builder, which then decides
                // between the comment list and the no-comment popup.
                this.CommentsCommonScrollView.SetActive(true);
                this.CommentsReviewOnly.SetActive(true);
                this.CommentsStatsAndReview.SetActive(false);
                this.NewDelhiIndiaOldNewClick();
            }
        }
    }

    /// <summary>
    /// Builds the index 11 list from the NewDelhiIndia keys. Like the other builders, it rewrites
    /// slots 0 to 19 in place and then mirrors them into the shared labels.
    /// </summary>
    private void NewDelhiIndiaOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 1 && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            if (!this.commentsBool[11])
            {
                // Copying Count into TotalCount ties the two keys together at this point; the
                // count key itself is not changed here.
                PlayerPrefs.SetInt("NewDelhiIndiaTotalCount", PlayerPrefs.GetInt("NewDelhiIndiaCount"));
                this.TerritoryNotifyObjects[11].SetActive(false);
                this.ymax = 0;
                // The loop bound is read from PlayerPrefs on each pass; nothing in the loop writes
                // that key, so the bound stays fixed.
                for (int i = 0; i < PlayerPrefs.GetInt("NewDelhiIndiaCount"); i++)
                {
                    this.CommentPopUpactiveTabs[i].SetActive(true);
                    this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
                    this.ymax++;
                }
                // Compaction and random filling both happen in this one forward pass, so a slot
                // whose turn has passed is not revisited in the same call.
                for (int i = 0; i < 20; i++)
                {
                    if (PlayerPrefs.GetString("NewDelhiIndiaSaveName" + (i + 1).ToString()) != string.Empty &&
                        PlayerPrefs.GetString("NewDelhiIndiaSaveName" + i.ToString()) == string.Empty)
                    {
                        // The copy reads slot i + 1 before it is blanked two lines later. If those
                        // steps were reversed, the moved comment would be lost.
                        PlayerPrefs.SetString("NewDelhiIndiaSaveName" + i.ToString(), PlayerPrefs.GetString("NewDelhiIndiaSaveName" + (i + 1).ToString()));
                        PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i.ToString(), PlayerPrefs.GetString("NewDelhiIndiaSaveDesp" + (i + 1).ToString()));
                        PlayerPrefs.SetString("NewDelhiIndiaSaveName" + (i + 1).ToString(), string.Empty);
                        PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + (i + 1).ToString(), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("NewDelhiIndiaSaveName" + i.ToString()) == string.Empty)
                    {
                        // A fresh random name is drawn for each empty slot, so two slots can
                        // receive the same name.
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("NewDelhiIndiaSaveName" + i.ToString(), commentPlayerNames[nameIndex]);
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i.ToString(), commentPlayerDescEnglish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i.ToString(), commentPlayerDescSpanish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i.ToString(), commentPlayerDescGerman[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i.ToString(), commentPlayerDescFrench[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i.ToString(), commentPlayerDescChinese[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i.ToString(), commentPlayerDescRussian[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i.ToString(), commentPlayerDescPolish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i.ToString(), commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // Index i runs up to 19, so commentPlayernameLabel and commentDescLabel must
                    // each hold at least 20 entries.
                    this.commentPlayernameLabel[i].text = PlayerPrefs.GetString("NewDelhiIndiaSaveName" + i.ToString()) + " Says :";
                    this.commentDescLabel[i].text = PlayerPrefs.GetString("NewDelhiIndiaSaveDesp" + i.ToString());
                }
                // Setting this flag last means an exception earlier in the build leaves index 11
                // unbuilt, so the next click runs the build again.
                this.commentsBool[11] = true;
            }
        }
        else
        {
            // Shown in place of the list; this method does not switch off territoryCommentPopUP.
            this.territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Comment button for index 12 under the BerlinGermany prefix, using the same level gate, popup
    /// and two-route choice as the other handlers.
    /// </summary>
    public void BerlinGermanyCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 1)
        {
            this.territoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // Raised before StatsClick runs, matching the other handlers, with 12 as this
                // territory's index.
                this.commentsOldNewBool[12] = true;
                this.StatsClick();
                if (this.TerritoryNotifyObjects[12].activeSelf)
                {
                    this.statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // Review-only route: the shared scroll view and review-only panel come on and the
                // combined panel goes off before the builder runs.
                this.CommentsCommonScrollView.SetActive(true);
                this.CommentsReviewOnly.SetActive(true);
                this.CommentsStatsAndReview.SetActive(false);
                this.BerlinGermanyOldNewClick();
            }
        }
    }

    /// <summary>
    /// Builds the index 12 list from the BerlinGermany keys, with the same guard and slot handling
    /// as the other builders.
    /// </summary>
    private void BerlinGermanyOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 1 && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            if (!this.commentsBool[12])
            {
                // With BerlinGermanyCount at 1, BerlinGermanyTotalCount becomes 1 and a single tab
                // is placed at y = 0.
                PlayerPrefs.SetInt("BerlinGermanyTotalCount", PlayerPrefs.GetInt("BerlinGermanyCount"));
                this.TerritoryNotifyObjects[12].SetActive(false);
                // Resetting the shared row counter keeps this territory's first row at y = 0
                // whatever list was built before.
                this.ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("BerlinGermanyCount"); i++)
                {
                    this.CommentPopUpactiveTabs[i].SetActive(true);
                    this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
                    this.ymax++;
                }
                for (int i = 0; i < 20; i++)
                {
                    // A fully filled run such as {0:A, 1:B, 2:C} matches neither branch on any
                    // pass, so those slots keep their text and only their labels are refreshed.
                    if (PlayerPrefs.GetString("BerlinGermanySaveName" + (i + 1).ToString()) != string.Empty &&
                        PlayerPrefs.GetString("BerlinGermanySaveName" + i.ToString()) == string.Empty)
                    {
                        PlayerPrefs.SetString("BerlinGermanySaveName" + i.ToString(), PlayerPrefs.GetString("BerlinGermanySaveName" + (i + 1).ToString()));
                        PlayerPrefs.SetString("BerlinGermanySaveDesp" + i.ToString(), PlayerPrefs.GetString("BerlinGermanySaveDesp" + (i + 1).ToString()));
                        PlayerPrefs.SetString("BerlinGermanySaveName" + (i + 1).ToString(), string.Empty);
                        PlayerPrefs.SetString("BerlinGermanySaveDesp" + (i + 1).ToString(), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("BerlinGermanySaveName" + i.ToString()) == string.Empty)
                    {
                        // The name is written before the description, and the description write
                        // depends on the language code matching one of the eight pools.
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("BerlinGermanySaveName" + i.ToString(), commentPlayerNames[nameIndex]);
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i.ToString(), commentPlayerDescEnglish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i.ToString(), commentPlayerDescSpanish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i.ToString(), commentPlayerDescGerman[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i.ToString(), commentPlayerDescFrench[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i.ToString(), commentPlayerDescChinese[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i.ToString(), commentPlayerDescRussian[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i.ToString(), commentPlayerDescPolish[descIndex]);
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i.ToString(), commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // The name label always gets the " Says :" suffix, even when the stored name
                    // is empty.
                    this.commentPlayernameLabel[i].text = PlayerPrefs.GetString("BerlinGermanySaveName" + i.ToString()) + " Says :";
                    this.commentDescLabel[i].text = PlayerPrefs.GetString("BerlinGermanySaveDesp" + i.ToString());
                }
                // From here on, clicks for index 12 skip the rebuild while the flag stays true.
                this.commentsBool[12] = true;
            }
        }
        else
        {
            // Same fallback as the other builders for a locked territory or a count of 0 or less.
            this.territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Comment button for index 13 under the BaliIndonesia prefix. It follows the same level gate
    /// and the same choice between the stats route and the review-only route.
    /// </summary>
    public void BaliIndonesiaCommentClick()
    {
        // Parsing territoriesLevel13 with int.Parse needs the key to hold integer text. A level of
        // 0 or less leaves every panel as it was.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 1)
        {
            this.territoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // Index 13 is used for commentsOldNewBool here and for TerritoryNotifyObjects just
                // below, matching this territory's slot in those arrays.
                this.commentsOldNewBool[13] = true;
                this.StatsClick();
                if (this.TerritoryNotifyObjects[13].activeSelf)
                {
                    this.statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // The shared scroll view and the review-only panel come on and the combined panel
                // goes off before the index 13 builder is called.
                this.CommentsCommonScrollView.SetActive(true);
                this.CommentsReviewOnly.SetActive(true);
                this.CommentsStatsAndReview.SetActive(false);
                this.BaliIndonesiaOldNewClick();
            }
        }
    }
}
