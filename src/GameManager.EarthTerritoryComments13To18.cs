/*
 * Builds and shows the comment pop-up for territory indices 13 to 18, storing each territory's
 * comments in PlayerPrefs under keys made of a territory prefix plus a slot number. A public
 * *CommentClick handler checks that the territory is unlocked and opens territoryCommentPopUP. It
 * then either flags the territory in commentsOldNewBool and calls StatsClick, or switches to the
 * review-only layout and calls the matching *OldNewClick. That method rebuilds the list only while
 * the territory's commentsBool entry is false. It copies the count into the total, hides the
 * notification badge and stacks the tabs, then compacts and fills 20 name/description slots into
 * the shared label arrays. The tabs, labels and the ymax row counter are shared by every
 * territory, so the last territory rebuilt decides what they show.
 */
using I2.Loc;
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the comment list for territory index 13 from keys prefixed BaliIndonesia. The other
    /// *OldNewClick methods repeat these steps; only the key prefix and the index into commentsBool
    /// and TerritoryNotifyObjects change.
    /// </summary>
    void BaliIndonesiaOldNewClick()
    {
        // The level is stored as a string, so int.Parse throws FormatException unless the key
        // holds an integer string. The list is built only when the territory is unlocked (level 1
        // or more) and at least one comment is counted.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 13)) >= 1 && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            // This guard limits the rebuild to one run. Once commentsBool[13] is true, later calls
            // do nothing at all, and they also do not reach the no-comment pop-up.
            if (!commentsBool[13])
            {
                // After this line TotalCount equals Count. It records how many comments existed
                // when the list was last opened.
                PlayerPrefs.SetInt("BaliIndonesiaTotalCount", PlayerPrefs.GetInt("BaliIndonesiaCount"));
                // The territory's notification badge is hidden because its comments are now being
                // shown.
                TerritoryNotifyObjects[13].SetActive(false);
                // ymax is a shared field used as the row counter. It must be reset here, or rows
                // would start below wherever an earlier territory's layout stopped.
                ymax = 0;
                // One tab is turned on per counted comment, so CommentPopUpactiveTabs needs at
                // least Count entries or the index throws. Tabs past Count are not touched and
                // keep their previous active state.
                for (int i = 0; i < (PlayerPrefs.GetInt("BaliIndonesiaCount")); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    // Each tab sits 140 units below the one before it. With Count 3, ymax runs 0,
                    // 1, 2, giving y positions 0, -140 and -280.
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, 0 - 140 * ymax, 0);
                    ymax++;
                }
                // This pass always covers 20 slots, whatever Count is, so both label arrays need
                // at least 20 entries. Because each step also reads slot i + 1, keys for slots 0
                // to 20 are read.
                for (int i = 0; i < 20; i++)
                {
                    // When slot i is empty and slot i + 1 holds a name, that entry moves down one
                    // place. The loop then reaches i + 1, which is now empty, so a gap travels
                    // down the list. Example: empty, A, B becomes A, empty, B at i = 0, then A, B,
                    // empty at i = 1. At i = 2 the empty slot falls to the branch below and gets a
                    // random comment.
                    if (PlayerPrefs.GetString("BaliIndonesiaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("BaliIndonesiaSaveName" + i) == string.Empty)
                    {
                        // The description moves with its name so each pair stays matched.
                        PlayerPrefs.SetString("BaliIndonesiaSaveName" + i, PlayerPrefs.GetString("BaliIndonesiaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, PlayerPrefs.GetString("BaliIndonesiaSaveDesp" + (i + 1)));

                        // Clearing the source slot stops the comment from showing twice. It also
                        // leaves i + 1 empty for the next step, which either pulls i + 2 into it
                        // or fills it.
                        PlayerPrefs.SetString("BaliIndonesiaSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("BaliIndonesiaSaveName" + i) == string.Empty)
                    {
                        // Random.Range with int bounds excludes the upper bound, so nameIndex is a valid
                        // index as long as commentPlayerNames is not empty.
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        // Any slot still empty after the shift check gets a random name here, so
                        // all 20 slots have a name when the loop ends. The name does not depend on
                        // language.
                        PlayerPrefs.SetString("BaliIndonesiaSaveName" + i, commentPlayerNames[nameIndex]);
                        // The description list is picked by the current I2 Localization language
                        // code, and only these eight codes are handled. For any other code this
                        // branch writes no description, so the slot keeps whatever description it
                        // already stored. The checks are separate ifs, but the codes differ, so at
                        // most one matches.
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, commentPlayerDescGerman[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, commentPlayerDescFrench[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, commentPlayerDescChinese[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, commentPlayerDescRussian[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, commentPlayerDescPolish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // All 20 labels are rewritten whether or not their tab is active. Label i
                    // always shows slot i.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("BaliIndonesiaSaveName" + i) + " Says :";
                    commentDescLabel[i].text = (PlayerPrefs.GetString("BaliIndonesiaSaveDesp" + i));
                }

                // The flag is set only inside the count check. A territory with no comments
                // therefore never gets flagged and goes back to the no-comment pop-up on every
                // call.
                commentsBool[13] = true;
            }
        }
        else
        {
            // This is reached when the level is below 1 or Count is zero or negative. It is not
            // reached when the list was already built.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Public entry for territory index 14. Nothing happens below level 1; otherwise the pop-up
    /// opens and viewforthestatsuser picks which view fills it.
    /// </summary>
    public void ChristianiaDenmarkCommentClick()
    {
        // This needs the same integer-string precondition on the level key as the list builder it
        // may call.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 14)) >= 1)
        {
            territoryCommentPopUP.SetActive(true);

            // Only the value 1 selects the stats view. Any other value, including a missing key,
            // which GetInt reads as 0, selects the review-only list.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // The territory is flagged before StatsClick is called, so the flag is already set
                // while StatsClick runs.
                commentsOldNewBool[14] = true;
                StatsClick();
                // This path does not call ChristianiaDenmarkOldNewClick, which is what hides the
                // badge. An active badge is therefore mirrored onto statsReviewNotify.
                if (TerritoryNotifyObjects[14].activeSelf)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // The shared scroll view and the review-only panel are shown and the
                // stats-and-review panel is hidden, so only the comment list is visible.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);

                // The layout is switched before the list is built, so the tabs and labels fill the
                // panel that is now showing.
                ChristianiaDenmarkOldNewClick();
            }
        }
    }


    /// <summary>
    /// Same steps as BaliIndonesiaOldNewClick, using index 14 and keys prefixed ChristianiaDenmark.
    /// </summary>
    void ChristianiaDenmarkOldNewClick()
    {
        // Both checks must pass: a parsed level of 1 or more and a stored count above zero.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 14)) >= 1 && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            // While commentsBool[14] stays true, repeat clicks keep the tabs and labels left by
            // the last rebuild of any territory.
            if (!commentsBool[14])
            {
                // The total is synced to the current count, as for the other territories.
                PlayerPrefs.SetInt("ChristianiaDenmarkTotalCount", PlayerPrefs.GetInt("ChristianiaDenmarkCount"));
                TerritoryNotifyObjects[14].SetActive(false);
                ymax = 0;
                // With Count 1 only tab 0 is shown, at y 0. Tabs already active from another
                // territory's longer list stay active.
                for (int i = 0; i < (PlayerPrefs.GetInt("ChristianiaDenmarkCount")); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, 0 - 140 * ymax, 0);
                    ymax++;
                }
                // As before, 20 slots are processed and slot i + 1 is read at each step, up to key
                // slot 20.
                for (int i = 0; i < 20; i++)
                {
                    // Example: A, empty, empty, C. At i = 0 nothing changes. At i = 1, slot 2 is
                    // empty, so slot 1 gets a random comment. At i = 2, C moves into slot 2. At i
                    // = 3 the emptied slot is refilled randomly.
                    if (PlayerPrefs.GetString("ChristianiaDenmarkSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("ChristianiaDenmarkSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("ChristianiaDenmarkSaveName" + i, PlayerPrefs.GetString("ChristianiaDenmarkSaveName" + (i + 1)));
                        PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, PlayerPrefs.GetString("ChristianiaDenmarkSaveDesp" + (i + 1)));

                        PlayerPrefs.SetString("ChristianiaDenmarkSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("ChristianiaDenmarkSaveName" + i) == string.Empty)
                    {
                        // A random name fills every slot that is still empty, so all 20 end up
                        // named.
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("ChristianiaDenmarkSaveName" + i, commentPlayerNames[nameIndex]);
                        // Only the eight listed codes get a generated description.
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, commentPlayerDescGerman[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, commentPlayerDescFrench[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, commentPlayerDescChinese[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, commentPlayerDescRussian[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, commentPlayerDescPolish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // Labels come straight from the stored slots after this pass has compacted and
                    // filled them.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("ChristianiaDenmarkSaveName" + i) + " Says :";
                    commentDescLabel[i].text = (PlayerPrefs.GetString("ChristianiaDenmarkSaveDesp" + i));
                }

                // The flag is set last, after all 20 slots have been written.
                commentsBool[14] = true;
            }
        }
        else
        {
            // Shown when the territory is locked or has no counted comments.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Public entry for territory index 15, built like the other *CommentClick handlers.
    /// </summary>
    public void TarijaBoliviaCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 15)) >= 1)
        {
            territoryCommentPopUP.SetActive(true);

            // A stored value of 1 routes to the stats view; anything else routes to the
            // review-only list.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // commentsOldNewBool[15] is set only on the stats route; the list route leaves it
                // unchanged.
                commentsOldNewBool[15] = true;
                StatsClick();
                // An active badge means TarijaBoliviaOldNewClick has not hidden it yet, and that
                // state is copied to the stats notification.
                if (TerritoryNotifyObjects[15].activeSelf)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // Same layout switch as the other territories: common scroll view on, review-only
                // panel on, stats-and-review panel off.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);

                TarijaBoliviaOldNewClick();
            }
        }
    }


    /// <summary>
    /// Same steps as the other list builders, using index 15 and keys prefixed TarijaBolivia.
    /// </summary>
    void TarijaBoliviaOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 15)) >= 1 && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            if (!commentsBool[15])
            {
                // TotalCount is overwritten with Count on every rebuild.
                PlayerPrefs.SetInt("TarijaBoliviaTotalCount", PlayerPrefs.GetInt("TarijaBoliviaCount"));
                TerritoryNotifyObjects[15].SetActive(false);
                // ymax restarts at 0 so the first tab is placed at y 0.
                ymax = 0;
                for (int i = 0; i < (PlayerPrefs.GetInt("TarijaBoliviaCount")); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, 0 - 140 * ymax, 0);
                    ymax++;
                }
                // The compaction and fill run over 20 slots regardless of how many tabs were shown
                // above.
                for (int i = 0; i < 20; i++)
                {
                    // A filled slot moves down only into an empty one just above it; filled slots
                    // are never overwritten.
                    if (PlayerPrefs.GetString("TarijaBoliviaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("TarijaBoliviaSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("TarijaBoliviaSaveName" + i, PlayerPrefs.GetString("TarijaBoliviaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, PlayerPrefs.GetString("TarijaBoliviaSaveDesp" + (i + 1)));

                        PlayerPrefs.SetString("TarijaBoliviaSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("TarijaBoliviaSaveName" + i) == string.Empty)
                    {
                        // Range excludes its upper bound, so nameIndex runs from 0 to Length - 1.
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("TarijaBoliviaSaveName" + i, commentPlayerNames[nameIndex]);
                        // The language code is read again for each check, and at most one of the
                        // eight matches.
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, commentPlayerDescGerman[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, commentPlayerDescFrench[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, commentPlayerDescChinese[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, commentPlayerDescRussian[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, commentPlayerDescPolish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // The suffix " Says :" is added in the label only, not stored in PlayerPrefs.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("TarijaBoliviaSaveName" + i) + " Says :";
                    commentDescLabel[i].text = (PlayerPrefs.GetString("TarijaBoliviaSaveDesp" + i));
                }

                // Marking the territory as built stops later clicks from reshuffling the slots.
                commentsBool[15] = true;
            }
        }
        else
        {
            // This runs on the same conditions as in the other list builders.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Public entry for territory index 16, built like the other *CommentClick handlers.
    /// </summary>
    public void HelsinkiFinlandCommentClick()
    {
        // The level must parse as an integer, or this handler throws before any pop-up opens.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 16)) >= 1)
        {
            territoryCommentPopUP.SetActive(true);

            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // The flag is set before StatsClick, as for the other territories.
                commentsOldNewBool[16] = true;
                StatsClick();
                // The badge state is read here, not changed.
                if (TerritoryNotifyObjects[16].activeSelf)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // The stats-and-review panel is hidden so the review-only list shows alone.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);

                HelsinkiFinlandOldNewClick();
            }
        }
    }


    /// <summary>
    /// Same steps as the other list builders, using index 16 and keys prefixed HelsinkiFinland.
    /// </summary>
    void HelsinkiFinlandOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 16)) >= 1 && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            if (!commentsBool[16])
            {
                // The total is synced to the count before any layout work.
                PlayerPrefs.SetInt("HelsinkiFinlandTotalCount", PlayerPrefs.GetInt("HelsinkiFinlandCount"));
                TerritoryNotifyObjects[16].SetActive(false);
                ymax = 0;
                // Count tabs are shown, placed at 0, -140, -280 and so on.
                for (int i = 0; i < (PlayerPrefs.GetInt("HelsinkiFinlandCount")); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, 0 - 140 * ymax, 0);
                    ymax++;
                }
                // Every slot from 0 to 19 ends up named, either shifted from the slot below or
                // filled randomly.
                for (int i = 0; i < 20; i++)
                {
                    // A description is only ever shifted together with its name. A slot that gets
                    // a random name under an unhandled language keeps its previous description.
                    if (PlayerPrefs.GetString("HelsinkiFinlandSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("HelsinkiFinlandSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("HelsinkiFinlandSaveName" + i, PlayerPrefs.GetString("HelsinkiFinlandSaveName" + (i + 1)));
                        PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, PlayerPrefs.GetString("HelsinkiFinlandSaveDesp" + (i + 1)));

                        PlayerPrefs.SetString("HelsinkiFinlandSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("HelsinkiFinlandSaveName" + i) == string.Empty)
                    {
                        // The same name array serves all languages.
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("HelsinkiFinlandSaveName" + i, commentPlayerNames[nameIndex]);
                        // The description array for the current language code is picked here.
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, commentPlayerDescGerman[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, commentPlayerDescFrench[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, commentPlayerDescChinese[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, commentPlayerDescRussian[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, commentPlayerDescPolish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // The label arrays are shared, so these texts replace those of the last
                    // territory shown.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("HelsinkiFinlandSaveName" + i) + " Says :";
                    commentDescLabel[i].text = (PlayerPrefs.GetString("HelsinkiFinlandSaveDesp" + i));
                }

                // The rebuild will not repeat for index 16 while this flag stays true.
                commentsBool[16] = true;
            }
        }
        else
        {
            // Shown when the list cannot be built for index 16.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Public entry for territory index 17, built like the other *CommentClick handlers.
    /// </summary>
    public void DhakaBangladeshCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 17)) >= 1)
        {
            territoryCommentPopUP.SetActive(true);

            // Only the value 1 selects the stats route.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[17] = true;
                StatsClick();
                // The territory's unseen-comments badge is mirrored onto the stats notification.
                if (TerritoryNotifyObjects[17].activeSelf)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // The panels are switched before DhakaBangladeshOldNewClick builds the list.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);

                DhakaBangladeshOldNewClick();
            }
        }
    }


    /// <summary>
    /// Same steps as the other list builders, using index 17 and keys prefixed DhakaBangladesh.
    /// </summary>
    void DhakaBangladeshOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 17)) >= 1 && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            if (!commentsBool[17])
            {
                // After this, TotalCount equals Count for index 17.
                PlayerPrefs.SetInt("DhakaBangladeshTotalCount", PlayerPrefs.GetInt("DhakaBangladeshCount"));
                TerritoryNotifyObjects[17].SetActive(false);
                // The shared row counter is reset before laying out this territory's tabs.
                ymax = 0;
                for (int i = 0; i < (PlayerPrefs.GetInt("DhakaBangladeshCount")); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, 0 - 140 * ymax, 0);
                    ymax++;
                }
                // Twenty slots are processed, reading keys 0 to 20.
                for (int i = 0; i < 20; i++)
                {
                    // The shift moves an entry into slot i only when slot i is empty.
                    if (PlayerPrefs.GetString("DhakaBangladeshSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("DhakaBangladeshSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("DhakaBangladeshSaveName" + i, PlayerPrefs.GetString("DhakaBangladeshSaveName" + (i + 1)));
                        PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, PlayerPrefs.GetString("DhakaBangladeshSaveDesp" + (i + 1)));

                        PlayerPrefs.SetString("DhakaBangladeshSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("DhakaBangladeshSaveName" + i) == string.Empty)
                    {
                        // Names are drawn with replacement, so the same name can appear in several
                        // slots.
                        int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("DhakaBangladeshSaveName" + i, commentPlayerNames[nameIndex]);
                        // Eight language codes are handled; any other leaves the slot's stored
                        // description unchanged.
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, commentPlayerDescGerman[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, commentPlayerDescFrench[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, commentPlayerDescChinese[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, commentPlayerDescRussian[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, commentPlayerDescPolish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
                        }
                    }
                    // Texts are written to label i for each of the 20 slots.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("DhakaBangladeshSaveName" + i) + " Says :";
                    commentDescLabel[i].text = (PlayerPrefs.GetString("DhakaBangladeshSaveDesp" + i));
                }

                // Index 17 is marked built once the labels are filled.
                commentsBool[17] = true;
            }
        }
        else
        {
            // Shown when index 17 is locked or has no counted comments.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Public entry for territory index 18; it follows the same steps as the other *CommentClick
    /// handlers.
    /// </summary>
    public void RomeItalyCommentClick()
    {
        // The level must parse as an integer, and it must be 1 or more for anything to happen.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 18)) >= 1)
        {
            territoryCommentPopUP.SetActive(true);

            // A stored value of 1 selects the stats route; anything else shows the comment list.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // Index 18 is flagged before StatsClick is called.
                commentsOldNewBool[18] = true;
                StatsClick();
                if (TerritoryNotifyObjects[18].activeSelf)
                {
                    // The stats notification is turned on while territory 18's badge is still
                    // active.
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // Shows the review-only list layout and hides the stats-and-review panel.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);

                // The list is built last, after the layout switch, as for the other territories.
                RomeItalyOldNewClick();
            }
        }
    }
}
