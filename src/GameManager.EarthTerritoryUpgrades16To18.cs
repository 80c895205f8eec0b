/*
 * Handles purchase clicks for three Earth territories in slots 16, 17 and 18, each spending the
 * player's score to raise that territory's level. All state lives in PlayerPrefs as decimal
 * strings, which are parsed to BigInteger, changed and written back, so amounts can grow past the
 * range of long. A successful purchase deducts the price and bumps the level. It may then record a
 * mission task and log a one-time analytics event for the new level. It adds the territory's
 * current benefit to the shared territory total, then raises the benefit and doubles the price. A
 * short score only opens the store popup.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Text;
using UnityEngine.Advertisements;


using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of territory 16. Every key read here must already hold a decimal integer
    /// string, because BigInteger.Parse throws on anything else. A score equal to the price is
    /// enough: a score of 1000 against a price of 1000 buys the level and leaves 0.
    /// </summary>
    public void HelsinkiFinlandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")))
        {
            // mynumber is a class field, so the post-purchase score stays available after this
            // method returns. For example, a score of 1500 and a price of 1000 give 500.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // The length of the saved digit string picks the formatter. "500" has three digits and
            // goes through CalculationBelow, while "1234567" has seven and goes through
            // Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // This is tested before the level is incremented, so the first purchase (level 0 to 1)
            // skips commonCashMission and every later purchase calls it.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel16", newLevel.ToString());
            territoriesLevel[16].text = PlayerPrefs.GetString("territoriesLevel16");
            // Mission 15 task 3 counts only if mission 14 is done, the new level reaches the int
            // target saved under missiontocomplete153, completed44 is still 0 and
            // missionNexttimerbuffer is not positive. The BigInteger level compares with the int
            // through implicit conversion.
            if (PlayerPrefs.GetInt("completedmission14") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= PlayerPrefs.GetInt("missiontocomplete153") && PlayerPrefs.GetInt("completed44") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission15task3", 1);
                // The popup appears only when missions 1 through 14 are all complete and
                // completedmission15 is still 0. The task flag above is set either way.
                if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {

                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission15task3;
                    StartCoroutine(missionPopupClose(3f));

                }
                // This is set whether or not the popup showed, so the task is recorded at most
                // once and later purchases skip this block.
                PlayerPrefs.SetInt("completed44", 1);
            }

            // The analytics key embeds the new level, for example "T17.earth.lvl_3" after slot 16
            // reaches level 3. A PlayerPrefs flag under the same key keeps each level's event from
            // being sent again while that flag stays saved.
            if (PlayerPrefs.GetInt("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16")) == 0)
            {
                Analytics.CustomEvent("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16"));
                PlayerPrefs.SetInt("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16"), 1);

            }
            // The total grows by the benefit as it stands before this purchase raises it further
            // down. Running this after the increment would add the new benefit instead.
            BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // The field is re-read from PlayerPrefs so that it and the saved value hold the same
            // string before FuntimerExtra and commonlabelterritoryvalues run.
            territorytotal = PlayerPrefs.GetString("territorytotal");
            FuntimerExtra();
            commonlabelterritoryvalues();
            PlayerPrefs.SetString("territoriesBenifitOldUser16", "1");
            // Views, likes and dislikes each grow by a multiple of the benefit as it stood before
            // this purchase. A benefit of 10 adds 50, 30 and 20. These lines must stay above the
            // benefit increment.
            BigInteger tertitoriesBenifitViewsCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) * BigInteger.Parse("5");
            PlayerPrefs.SetString("territoriesBenifitViews16", tertitoriesBenifitViewsCalculation.ToString());

            BigInteger tertitoriesBenifitLikesCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) * BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifitLikes16", tertitoriesBenifitLikesCalculation.ToString());
            BigInteger tertitoriesBenifitDisLikesCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifitDisLikes16", tertitoriesBenifitDisLikesCalculation.ToString());
            // The benefit rises by a fixed amount per level, so it grows linearly. The price below
            // doubles each time: 1000 becomes 2000, then 4000.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse("122220000000");
            PlayerPrefs.SetString("territoriesBenifit16", newBenefit.ToString());
            territoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("territoriesBenifit16"));
            BigInteger tertitoriesPriceCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice16", tertitoriesPriceCalculation.ToString());
            territoriesPrice[16].text = Calculations(PlayerPrefs.GetString("territoriesPrice16"));


            // Opens the territory tab the first time slot 16 is bought. The flag stops it from
            // happening again.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch16") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch16", 1);
            }

            // Shows a one-time new-video popup for this territory, only when viewforthenewuser is
            // 1 and HelsinkiFinlandFirstComment is still 0. Setting that flag at the end keeps the
            // popup from showing again.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("HelsinkiFinlandFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                // Page 0 is shown and pages 1 to 4 are hidden, so newGamePopupPages needs at least
                // five entries.
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                // Every page-zero overlay is hidden and then only the first is shown, leaving the
                // collection-videos option as the active one.
                for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++)
                {
                    newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";
                // Clears every title label so that no text from an earlier popup carries over.
                for (int j = 0; j < newGamePopupTitleLabel.Length; j++)
                {
                    newGamePopupTitleLabel[j].text = string.Empty;
                }
                // Slot-indexed flags tie the popup to territory 16. The two timer singletons get
                // their no-value flags set at the same time.
                newGamePopupBool[16] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;

                // Unity calls the method named HelsinkiFinland on this component after one second
                // and then every second. The name is matched as a string, so renaming that method
                // does not cause a compile error.
                InvokeRepeating("HelsinkiFinland", 1f, 1f);
                videosVLDBool[16] = true;
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";

                newGamePopupPagesBtn.SetActive(false);
                // The popup's slot 16 entry starts with a placeholder thumbnail and title.
                newGamePopupTerritories1Sprite[16].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[16].text = "Untittled";
                PlayerPrefs.SetInt("HelsinkiFinlandFirstComment", 1);

            }


            // Hides all 29 territory highlight boxes and then shows slot 16's, so exactly one
            // stays highlighted. territoriesTransperntBox must hold at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[16].gameObject.SetActive(true);

            // Runs last, after every saved value and label above has been updated.
            commonTerritories();
        }
        else
        {
            // Nothing is deducted or saved when the score falls short. The store popup opens
            // instead.
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Buys one level of territory 17 by the same steps as the slot 16 method, using slot 17 keys
    /// and UI indexes and its own mission, analytics key and benefit increment.
    /// </summary>
    public void DhakaBangladeshClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // As in slot 16, only purchases after the first one call commonCashMission.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel17", newLevel.ToString());
            territoriesLevel[17].text = PlayerPrefs.GetString("territoriesLevel17");
            // This slot feeds mission 17 task 1. It needs mission 16 done, the level to reach
            // missiontocomplete171, completed48 to be 0 and missionNexttimerbuffer not positive.
            if (PlayerPrefs.GetInt("completedmission16") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= PlayerPrefs.GetInt("missiontocomplete171") && PlayerPrefs.GetInt("completed48") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission17task1", 1);
                // The popup shows mission17task1, and only when missions 1 to 16 are done and
                // completedmission17 is still 0.
                if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission17task1;
                    StartCoroutine(missionPopupClose(3f));

                }
                // Records the task so that later purchases skip this block.
                PlayerPrefs.SetInt("completed48", 1);

            }

            // Analytics keys for slot 17 start with T18, for example "T18.earth.lvl_1" on the
            // first purchase.
            if (PlayerPrefs.GetInt("T18.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel17")) == 0)
            {
                Analytics.CustomEvent("T18.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel17"));
                PlayerPrefs.SetInt("T18.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel17"), 1);

            }
            // Adds slot 17's pre-upgrade benefit to the shared total before the benefit rises
            // below.
            BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            FuntimerExtra();
            commonlabelterritoryvalues();
            PlayerPrefs.SetString("territoriesBenifitOldUser17", "1");

            // Uses the same 5, 3 and 2 multipliers as slot 16, applied to slot 17's current
            // benefit before it is incremented.
            BigInteger tertitoriesBenifitViewsCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) * BigInteger.Parse("5");
            PlayerPrefs.SetString("territoriesBenifitViews17", tertitoriesBenifitViewsCalculation.ToString());

            BigInteger tertitoriesBenifitLikesCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) * BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifitLikes17", tertitoriesBenifitLikesCalculation.ToString());
            BigInteger tertitoriesBenifitDisLikesCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifitDisLikes17", tertitoriesBenifitDisLikesCalculation.ToString());
            // Slot 17's fixed per-level benefit increment, while the price again doubles.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse("13050000000000");
            PlayerPrefs.SetString("territoriesBenifit17", newBenefit.ToString());
            territoriesBenifit[17].text = Calculations(PlayerPrefs.GetString("territoriesBenifit17"));
            BigInteger tertitoriesPriceCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice17", tertitoriesPriceCalculation.ToString());
            territoriesPrice[17].text = Calculations(PlayerPrefs.GetString("territoriesPrice17"));


            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch17") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch17", 1);
            }

            // Dhaka's first-comment popup uses its own flag key, so showing it leaves the other
            // territories' popups unaffected.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("DhakaBangladeshFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++)
                {
                    newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";
                for (int j = 0; j < newGamePopupTitleLabel.Length; j++)
                {
                    newGamePopupTitleLabel[j].text = string.Empty;
                }
                newGamePopupBool[17] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;

                // Starts a once-per-second repeating call to DhakaBangladesh, looked up by name,
                // after a one-second delay.
                InvokeRepeating("DhakaBangladesh", 1f, 1f);
                videosVLDBool[17] = true;
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";

                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[17].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[17].text = "Untittled";
                PlayerPrefs.SetInt("DhakaBangladeshFirstComment", 1);

            }


            // Leaves only slot 17's highlight box visible among the 29.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[17].gameObject.SetActive(true);

            commonTerritories();
        }
        else
        {
            // As in slot 16, a short score only opens the store.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of territory 18 by the same steps, using slot 18 keys and indexes. This
    /// method goes straight from the level update to analytics, with no mission-task block.
    /// </summary>
    public void RomeItalyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Only purchases after the first one, when the stored level is already above 0, call
            // commonCashMission.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel18", newLevel.ToString());
            territoriesLevel[18].text = PlayerPrefs.GetString("territoriesLevel18");


            // Analytics keys for slot 18 start with T19, for example "T19.earth.lvl_2" on reaching
            // level 2.
            if (PlayerPrefs.GetInt("T19.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel18")) == 0)
            {
                Analytics.CustomEvent("T19.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel18"));
                PlayerPrefs.SetInt("T19.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel18"), 1);

            }
            // Adds slot 18's benefit to the shared total before the increment below, then syncs
            // the field with the saved string.
            BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            FuntimerExtra();
            commonlabelterritoryvalues();
            PlayerPrefs.SetString("territoriesBenifitOldUser18", "1");

            // Views, likes and dislikes gain five, three and two times the old benefit.
            BigInteger tertitoriesBenifitViewsCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) * BigInteger.Parse("5");
            PlayerPrefs.SetString("territoriesBenifitViews18", tertitoriesBenifitViewsCalculation.ToString());

            BigInteger tertitoriesBenifitLikesCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) * BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifitLikes18", tertitoriesBenifitLikesCalculation.ToString());
            BigInteger tertitoriesBenifitDisLikesCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifitDisLikes18", tertitoriesBenifitDisLikesCalculation.ToString());
            // Slot 18's fixed benefit increment. The price doubles after it, so a price of 1000
            // becomes 2000 after one purchase and 4000 after two.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse("94400000000000");
            PlayerPrefs.SetString("territoriesBenifit18", newBenefit.ToString());
            territoriesBenifit[18].text = Calculations(PlayerPrefs.GetString("territoriesBenifit18"));
            BigInteger tertitoriesPriceCalculation = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice18", tertitoriesPriceCalculation.ToString());
            territoriesPrice[18].text = Calculations(PlayerPrefs.GetString("territoriesPrice18"));

            // Opens the territory tab once, on the first purchase of slot 18.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch18") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch18", 1);
            }

            // Rome's one-time popup is gated by viewforthenewuser and RomeItalyFirstComment.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("RomeItalyFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++)
                {
                    newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";
                for (int j = 0; j < newGamePopupTitleLabel.Length; j++)
                {
                    newGamePopupTitleLabel[j].text = string.Empty;
                }
                newGamePopupBool[18] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;

                // Starts the repeating by-name call to RomeItaly on this component.
                InvokeRepeating("RomeItaly", 1f, 1f);
                videosVLDBool[18] = true;
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";

                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[18].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[18].text = "Untittled";
                PlayerPrefs.SetInt("RomeItalyFirstComment", 1);

            }


            // Leaves only slot 18 highlighted.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[18].gameObject.SetActive(true);

            // The shared territory refresh runs after all of slot 18's values are saved.
            commonTerritories();
        }
        else
        {
            // A short score changes nothing and only shows the store popup.
            storePopUp.SetActive(true);
        }
    }
}
