/*
 * Runs the purchase clicks for one earth upgrade and two moon upgrades, each paid for from a score
 * kept as decimal text in PlayerPrefs. Every handler takes the same path: check the score against
 * the stored price, subtract it, raise the level, add the current benefit into a running total,
 * grow views, likes and dislikes from that same benefit, then raise the benefit and double the
 * price. One-time PlayerPrefs flags control analytics events, a tab switch, a mission popup, an
 * alien ship reveal and a new-video popup that starts a repeating callback. Every key read is
 * parsed as BigInteger text, so each must hold integer text or Parse throws partway through. When
 * the score is too low, only a store popup opens.
 */
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of earth territory 28 with the "gamescore" currency. Its keys end in 28, but
    /// its analytics prefix is T29.
    /// </summary>
    public void MogadishuSomaliaClick()
    {
        // Equal values are enough: a score of 500 against a price of 500 passes and leaves 0.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")))
        {
            // mynumber is a shared BigInteger field; here it only carries the new score into
            // PlayerPrefs.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // The split is on digit count, not value: "999999" has six characters and goes to
            // CalculationBelow, while "1000000" has seven and goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is read before it is raised, so commonCashMission is skipped on the very
            // first purchase (level 0) and runs on every later one.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) > System.Numerics.BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            // Levels are stored as text and raised by one, e.g. "4" becomes "5". The label below
            // shows the raw number, not a formatted one.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel28", newLevel.ToString());

            territoriesLevel[28].text = PlayerPrefs.GetString("territoriesLevel28");

            //Mission 37
            if (PlayerPrefs.GetInt("completedmission36") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= PlayerPrefs.GetInt("missiontocomplete371") && PlayerPrefs.GetInt("completed108") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Mission 37 needs mission 36 finished, the new level at or above the stored
                // target, completed108 unset and the mission timer buffer at or below zero. The
                // BigInteger level is compared with the int target through implicit conversion.
                PlayerPrefs.SetInt("completedmission37task1", 1);
                //Checking the other missions are completed or not
                if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    // The popup appears only if mission 37 itself is still open and missions 1
                    // through 36 are all complete. Otherwise the task flag is still saved without
                    // any popup.
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission37task1;
                    StartCoroutine(missionPopupClose(3));
                }
                // Set whether or not the popup showed, so this whole mission block can fire only
                // once per save.
                PlayerPrefs.SetInt("completed108", 1);
            }

            // The key includes the new level, e.g. level 3 gives "T29.earth.lvl_3". Each level
            // reached therefore sends its analytics event once, and the saved flag keeps it from
            // being sent again.
            if (PlayerPrefs.GetInt("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28")) == 0)
            {
                //First Purchase Only
                Analytics.CustomEvent("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28"));

                PlayerPrefs.SetInt("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28"), 1);
            }

            // A separate unlock counter for this territory that grows with each purchase. Together
            // with the reputation and operations counters, it feeds the alien ship check below.
            System.Numerics.BigInteger newUnlockLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("UnlockterritoriesLevel28", newUnlockLevel.ToString());

            // The ship shows once, when all three unlock counters for slot 28 have reached 3 while
            // the moon is still locked. onetimeshowalienship then blocks it from showing again.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28")) >= 3
                && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28")) >= 3
                && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) >= 3
                && PlayerPrefs.GetInt("onetimemoonunlock") == 0
                && PlayerPrefs.GetInt("onetimeshowalienship") == 0)
            {


                alienShip.SetActive(true);
                PlayerPrefs.SetInt("onetimeshowalienship", 1);
            }

            // The moon icon pair is reset on every purchase, so exactly one of the locked and
            // unlocked icons is active, depending on onetimemoonunlock.
            if (PlayerPrefs.GetInt("onetimemoonunlock") == 0)
            {
                mooniconlock.SetActive(true);
                mooniconUnlock.SetActive(false);
            }
            else
            {
                mooniconlock.SetActive(false);
                mooniconUnlock.SetActive(true);
            }


            // The total adds the benefit before this purchase raises it. For example, with a total
            // of 100 and a benefit of 40, the total becomes 140. The base comes from the
            // territorytotal field, not from PlayerPrefs.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));

            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // The saved value is written back into the field so the cached total and PlayerPrefs
            // stay in step for the next purchase.
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // Both calls come after the total is saved, so they see the new value.
            FuntimerExtra();
            commonlabelterritoryvalues();

            // Marks that this slot has been bought at least once.
            PlayerPrefs.SetString("territoriesBenifitOldUser28", "1");

            //Views Likes DisLikes

            System.Numerics.BigInteger territoriesBenifitViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) * System.Numerics.BigInteger.Parse("5");

            // Views, likes and dislikes grow by 5, 3 and 2 times the pre-raise benefit. A benefit
            // of 40 adds 200 views, 120 likes and 80 dislikes. These must stay ahead of the
            // benefit raise below to keep that base.
            PlayerPrefs.SetString("territoriesBenifitViews28", territoriesBenifitViews.ToString());

            System.Numerics.BigInteger territoriesBenifitLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) * System.Numerics.BigInteger.Parse("3");

            PlayerPrefs.SetString("territoriesBenifitLikes28", territoriesBenifitLikes.ToString());

            System.Numerics.BigInteger territoriesBenifitDisLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("territoriesBenifitDisLikes28", territoriesBenifitDisLikes.ToString());

            // The benefit grows by a fixed amount per level, so the next purchase adds a larger
            // amount to the total.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + System.Numerics.BigInteger.Parse("9160000000000000000");

            PlayerPrefs.SetString("territoriesBenifit28", newBenefit.ToString());

            territoriesBenifit[28].text = Calculations(PlayerPrefs.GetString("territoriesBenifit28"));

            // The price doubles each level, so 1000 becomes 2000 and then 4000. That keeps each
            // further level harder to afford from the same score.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")) * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("territoriesPrice28", newPrice.ToString());

            territoriesPrice[28].text = Calculations(PlayerPrefs.GetString("territoriesPrice28"));

            // On the first purchase of this slot, switch to the territory tab once. The flag stops
            // this on later purchases.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch28") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch28", 1);
            }

            //New Game Purchase Popup Start
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("MogadishuSomaliaFirstComment") == 0)
            {
                // Runs once per slot, and only when viewforthenewuser is 1. It resets the
                // new-video popup to page 0 with every other page hidden.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                // Hide every page-zero highlight first, then show only the first one, so exactly
                // one is left active.
                for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++)
                {
                    newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";

                // Clears the title input and sets the default type name and icon, so the popup
                // starts blank as a collection video.
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";

                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }

                // Slot 28 in the popup and the video flag arrays must match this territory's
                // index.
                newGamePopupBool[28] = true;

                // Both countdown singletons are told the popup has no value yet. Their instances
                // must exist in the scene or these lines throw.
                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;

                // Unity calls the method named "MogadishuSomalia" on this component after 1
                // second, then once every second. The name is a string, so renaming that method
                // breaks this call without a compile error.
                InvokeRepeating("MogadishuSomalia", 1, 1);
                videosVLDBool[28] = true;

                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";

                newGamePopupPagesBtn.SetActive(false);

                newGamePopupTerritories1Sprite[28].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[28].text = "Untittled";

                // Saved last, so the popup block cannot open again for this slot.
                PlayerPrefs.SetInt("MogadishuSomaliaFirstComment", 1);
            }
            //New Game Purchase Popup End

            for (int i = 0; i < 29; i++)
            {
                // Hides the highlight box for all 29 territories, then shows only the one just
                // bought. The array needs at least 29 entries.
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[28].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Not enough score: nothing is spent or changed, and only the store popup opens.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of moon territory 0 with the separate "moonscore" currency, following the
    /// same steps as the earth handler.
    /// </summary>
    public void FunnyInteractionswithAliensClick()
    {
        // Same affordability rule as on earth: a moon score equal to the price is enough.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice0")))
        {
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice0"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            // The level is raised before the analytics key below is built, so the event names the
            // new level, e.g. "T1.moon.lvl_1" after the first purchase.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel0")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("moonterritoriesLevel0", newLevel.ToString());

            moonterritoriesLevel[0].text = PlayerPrefs.GetString("moonterritoriesLevel0");

            if (PlayerPrefs.GetInt("T1.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel0")) == 0)
            {
                //First Purchase Only
                Analytics.CustomEvent("T1.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel0"));

                PlayerPrefs.SetInt("T1.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel0"), 1);
            }

            // Unlike the earth handler, the moon total is read straight from PlayerPrefs rather
            // than from a cached field. It also adds the benefit before it is raised.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit0"));

            PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());

            // The moon total label is rebuilt here directly, with an "M " prefix and a "/Sec"
            // suffix.
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            // Flags that moon slot 0 has been bought at least once.
            PlayerPrefs.SetString("moonterritoriesBenifitOldUser0", "1");

            //Views Likes DisLikes

            System.Numerics.BigInteger moonterritoriesBenifitViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews0")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit0")) * System.Numerics.BigInteger.Parse("5");

            PlayerPrefs.SetString("moonterritoriesBenifitViews0", moonterritoriesBenifitViews.ToString());

            System.Numerics.BigInteger moonterritoriesBenifitLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes0")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit0")) * System.Numerics.BigInteger.Parse("3");

            PlayerPrefs.SetString("moonterritoriesBenifitLikes0", moonterritoriesBenifitLikes.ToString());

            System.Numerics.BigInteger moonterritoriesBenifitDisLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes0")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit0")) * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes0", moonterritoriesBenifitDisLikes.ToString());

            // Moon slot 0 gains 1 benefit per level, e.g. 1 becomes 2. The views, likes and
            // dislikes above were all based on the old value.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit0")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("moonterritoriesBenifit0", newBenefit.ToString());

            moonterritoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit0"));

            // The price doubles per level, just as on earth.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice0")) * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("moonterritoriesPrice0", newPrice.ToString());

            moonterritoriesPrice[0].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice0"));

            // The first purchase of this moon slot switches to the moon territories tab once.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch0") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch0", 1);
            }

            //New Game Purchase Popup Start
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonMoscowRussiaFirstComment") == 0)
            {
                // Gated by the moonMoscowRussiaFirstComment key for this slot. It repeats the
                // earth popup reset on the moon copies of the same controls.
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);

                for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++)
                {
                    moonnewGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";

                moonnewGamePopupTitleLabelUIn[0].value = string.Empty;

                moontempNewGamePlatformName = "COLLECTION VIDEOS";
                moontempNewGamePlatformIcon = "icon_collection_videos";

                for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                {
                    moonnewGamePopupTitleLabel[i].text = string.Empty;
                }

                moonnewGamePopupBool[0] = true;

                // Both moon countdown singletons must exist, or these assignments throw.
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;

                // Starts a once-per-second call to the method named "moonMoscowRussia" after a
                // 1-second delay. That string must match a method on this component.
                InvokeRepeating("moonMoscowRussia", 1, 1);
                moonvideosVLDBool[0] = true;

                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";

                moonnewGamePopupPagesBtn.SetActive(false);

                moonnewGamePopupTerritories1Sprite[0].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[0].text = "Untittled";

                // Saved at the end so this popup block runs only once for the slot.
                PlayerPrefs.SetInt("moonMoscowRussiaFirstComment", 1);
            }
            //New Game Purchase Popup End

            for (int i = 0; i < 29; i++)
            {
                // Clears the highlight on 29 moon boxes and then lights slot 0. The moon box array
                // needs at least 29 entries.
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            moonterritoriesTransperntBox[0].gameObject.SetActive(true);

            // Records that moon territory 1 has been purchased, in a key that counts from 1.
            PlayerPrefs.SetInt("moonterritorypurchase1", 1);

            commonmoonTerritories();
        }
        else
        {
            // A short moon score leaves every value unchanged and opens the moon store popup.
            moonStorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of moon territory 1. It runs the same steps as the slot 0 handler but with
    /// keys ending in 1.
    /// </summary>
    public void CowAbductionVideosClick()
    {
        // Checks the moon score against the price of slot 1.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice1")))
        {
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice1"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel1")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("moonterritoriesLevel1", newLevel.ToString());

            moonterritoriesLevel[1].text = PlayerPrefs.GetString("moonterritoriesLevel1");

            if (PlayerPrefs.GetInt("T2.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel1")) == 0)
            {
                //First Purchase Only
                Analytics.CustomEvent("T2.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel1"));

                PlayerPrefs.SetInt("T2.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel1"), 1);
            }

            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit1"));

            PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());

            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser1", "1");

            //Views Likes DisLikes

            System.Numerics.BigInteger moonterritoriesBenifitViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews1")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit1")) * System.Numerics.BigInteger.Parse("5");

            PlayerPrefs.SetString("moonterritoriesBenifitViews1", moonterritoriesBenifitViews.ToString());

            System.Numerics.BigInteger moonterritoriesBenifitLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes1")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit1")) * System.Numerics.BigInteger.Parse("3");

            PlayerPrefs.SetString("moonterritoriesBenifitLikes1", moonterritoriesBenifitLikes.ToString());

            System.Numerics.BigInteger moonterritoriesBenifitDisLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes1")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit1")) * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes1", moonterritoriesBenifitDisLikes.ToString());

            // Slot 1 gains 2 benefit per level, e.g. 2 becomes 4. The next purchase therefore adds
            // more to the moon total than slot 0 does at the same benefit.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit1")) + System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("moonterritoriesBenifit1", newBenefit.ToString());

            moonterritoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit1"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice1")) * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("moonterritoriesPrice1", newPrice.ToString());

            moonterritoriesPrice[1].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice1"));

            // The tab flag for slot 1 is separate from slot 0, so the first purchase of each slot
            // switches tabs once.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch1") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch1", 1);
            }

            //New Game Purchase Popup Start
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonSanJoseCostaRicaFirstComment") == 0)
            {
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);

                for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++)
                {
                    moonnewGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";

                moonnewGamePopupTitleLabelUIn[0].value = string.Empty;

                moontempNewGamePlatformName = "COLLECTION VIDEOS";
                moontempNewGamePlatformIcon = "icon_collection_videos";

                for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                {
                    moonnewGamePopupTitleLabel[i].text = string.Empty;
                }

                // Index 1 in the popup and video arrays matches this slot.
                moonnewGamePopupBool[1] = true;
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;

                // Repeats "moonSanJoseCostaRica" every second after a 1-second delay. The string
                // must name a method on this component.
                InvokeRepeating("moonSanJoseCostaRica", 1, 1);
                moonvideosVLDBool[1] = true;

                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";

                moonnewGamePopupPagesBtn.SetActive(false);

                moonnewGamePopupTerritories1Sprite[1].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[1].text = "Untittled";

                PlayerPrefs.SetInt("moonSanJoseCostaRicaFirstComment", 1);
            }
            //New Game Purchase Popup End

            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            // Only the slot 1 highlight stays visible after the 29 boxes are cleared.
            moonterritoriesTransperntBox[1].gameObject.SetActive(true);

            // Records moon territory 2 as purchased; the key counts from 1, so slot 1 uses the
            // suffix 2.
            PlayerPrefs.SetInt("moonterritorypurchase2", 1);

            commonmoonTerritories();
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }
    }
}
