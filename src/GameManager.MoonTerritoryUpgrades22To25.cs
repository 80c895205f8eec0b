/*
 * Buys the next level of moon territory slots 22 through 25, each through its own click handler
 * that runs the same sequence of steps. A handler compares the saved moon score with the slot's
 * saved price. On success it deducts the price, raises the slot level, and adds the slot's current
 * per-second benefit to the territory total and to its views, likes and dislikes counters. It then
 * raises the benefit and doubles the price. All amounts live in PlayerPrefs as decimal strings
 * parsed into BigInteger, so each step reads its inputs back from storage rather than from locals.
 * Afterwards a one-time video popup may open, the slot's highlight box is selected, and
 * commonmoonTerritories runs last; without enough score only the store popup opens.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

	// youtube functionality


    #region Youtube functionality
    public void PyramidsRevealedClick()
    {
        // A purchase is also allowed when the score equals the price exactly, which leaves a score
        // of zero. Both keys must already hold integer strings, because BigInteger.Parse throws on
        // text that is not a number.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice22")))
        {
            // The difference goes into the shared field mynumber and is written back as a string.
            // The label code below reads the score again from PlayerPrefs, not from the field.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice22"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            // The formatter is chosen by the number of characters in the stored score: 999999 has
            // six and goes to CalculationBelow, while 1000000 has seven and goes to Calculations.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            // The level is stored as a string and incremented by one, so a stored "4" becomes "5".
            // The label then shows the raw stored text with no number formatting.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel22")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel22", newLevel.ToString());
            moonterritoriesLevel[22].text = (PlayerPrefs.GetString("moonterritoriesLevel22"));
            // The analytics key uses the slot number plus one, so slot 22 reaching level 5 reports
            // "T23.moon.lvl_5". A PlayerPrefs int flag under the same key makes each level's event
            // fire at most once on a device.
            if (PlayerPrefs.GetInt("T23.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel22")) == 0)
            {
                Analytics.CustomEvent("T23.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel22"));
                PlayerPrefs.SetInt("T23.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel22"), 1);
            }
            // The total grows by the benefit as it stood before this purchase, because the benefit
            // is only raised further down. Moving that increase above this line would change every
            // result in the block. Example: a total of 100 and a benefit of 10 give a new total of
            // 110.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit22"));
            PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";
            // This marker is stored as the string "1", not as an int, so it has to be read back
            // with GetString.
            PlayerPrefs.SetString("moonterritoriesBenifitOldUser22", "1");
            // Views, likes and dislikes grow by the old benefit times 5, 3 and 2. With a benefit
            // of 10 they rise by 50, 30 and 20. All three reads come before the benefit key is
            // overwritten below.
            System.Numerics.BigInteger newViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews22")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit22")) * System.Numerics.BigInteger.Parse("5");
            PlayerPrefs.SetString("moonterritoriesBenifitViews22", newViews.ToString());
            System.Numerics.BigInteger newLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes22")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit22")) * System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("moonterritoriesBenifitLikes22", newLikes.ToString());
            System.Numerics.BigInteger newDislikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes22")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit22")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes22", newDislikes.ToString());

            // The benefit rises by a fixed step that is added, not multiplied, so it grows
            // linearly with the level while the price doubles. Of the four handlers, slot 22 has
            // the smallest step, and each later slot uses a larger constant.
            var newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit22")) + System.Numerics.BigInteger.Parse("29200000000000000");
            PlayerPrefs.SetString("moonterritoriesBenifit22", newBenefit.ToString());
            moonterritoriesBenifit[22].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit22"));
            // Doubling makes the price after n purchases equal to the starting price times 2 to
            // the n, for example 1000, then 2000, then 4000. BigInteger keeps the value from
            // overflowing at high levels.
            var newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice22")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice22", newPrice.ToString());
            moonterritoriesPrice[22].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice22"));
            // The territories tab is opened only on the first successful purchase of this slot.
            // The flag is set after the call, so every later purchase skips it.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch22") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch22", 1);
            }
            // youtube popup video
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonGranadaSpainFirstComment") == 0)
            {
                // This is reached only when viewforthenewuser is 1 and this slot's first-comment
                // flag is still 0. That flag is set at the end of the block, so the popup appears
                // at most once per slot. Page 0 is shown and pages 1 to 4 are hidden, so the pages
                // array needs at least five entries.
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);
                // Every page-zero overlay is hidden first and then only the first one is shown
                // again. As a result, the popup always opens with the collection-videos option
                // selected, whatever was chosen before.
                for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
                {
                    moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
                // These two fields hold the chosen video type and icon name for later steps of the
                // popup to read.
                moontempNewGamePlatformName = "COLLECTION VIDEOS";
                moontempNewGamePlatformIcon = "icon_collection_videos";
                for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                {
                    moonnewGamePopupTitleLabel[i].text = string.Empty;
                }
                // The per-slot popup flag and the flags on the two timer singletons are set
                // together. The singletons are reached through their static instance fields, which
                // must be assigned before this runs.
                moonnewGamePopupBool[22] = true;
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                // InvokeRepeating calls the method named moonGranadaSpain on this component every
                // second, starting after one second, until it is cancelled. The string is resolved
                // at run time, so it must match that method's name exactly.
                InvokeRepeating("moonGranadaSpain", 1f, 1f);
                moonvideosVLDBool[22] = true;
                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";
                moonnewGamePopupPagesBtn.SetActive(false);
                // This slot's entry in the popup list is set to the new-video thumbnail and a
                // placeholder title.
                moonnewGamePopupTerritories1Sprite[22].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[22].text = "Untittled";
                PlayerPrefs.SetInt("moonGranadaSpainFirstComment", 1);
            }
            // All 29 highlight boxes are hidden before this slot's box is shown, so only one stays
            // active. The bound is fixed, so the array must have at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            moonterritoriesTransperntBox[22].gameObject.SetActive(true);
            // Like the analytics key, the purchase flag is numbered one above the array slot.
            PlayerPrefs.SetInt("moonterritorypurchase23", 1);
            // This runs last, after every stored value and label for this slot has been updated.
            commonmoonTerritories();
        }
        else
        {
            // When the score is too low, nothing is deducted or stored and only the store popup
            // opens.
            moonStorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase sequence for array slot 23, using PlayerPrefs keys ending in 23 and
    /// analytics and purchase keys numbered 24.
    /// </summary>
    public void MoonThemeParksClick()
    {
        // The comparison uses moonterritoriesPrice23, so for example a score of 500 against a
        // price of 600 falls through to the store popup.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice23")))
        {
            // A score of 900 and a price of 600 leave 300, which is stored and then shown through
            // the six-character check below.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice23"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            // Level 23 advances by one per purchase. The new value is used immediately below in
            // the analytics key.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel23")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel23", newLevel.ToString());
            moonterritoriesLevel[23].text = (PlayerPrefs.GetString("moonterritoriesLevel23"));
            // The key is built from the level just written, so the event names the level the
            // player has now reached, not the previous one.
            if (PlayerPrefs.GetInt("T24.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel23")) == 0)
            {
                Analytics.CustomEvent("T24.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel23"));
                PlayerPrefs.SetInt("T24.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel23"), 1);
            }
            // The slot 23 benefit from before this purchase is added here. The raised benefit only
            // counts toward the total on the next purchase.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit23"));
            PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";
            PlayerPrefs.SetString("moonterritoriesBenifitOldUser23", "1");
            // The counters use multipliers of 5, 3 and 2 on the old slot 23 benefit, the same as
            // the other slots.
            System.Numerics.BigInteger newViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews23")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit23")) * System.Numerics.BigInteger.Parse("5");
            PlayerPrefs.SetString("moonterritoriesBenifitViews23", newViews.ToString());
            System.Numerics.BigInteger newLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes23")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit23")) * System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("moonterritoriesBenifitLikes23", newLikes.ToString());
            System.Numerics.BigInteger newDislikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes23")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit23")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes23", newDislikes.ToString());

            // Slot 23 adds a larger fixed step than slot 22. After this write, the next purchase
            // uses the new value for both the total and the counters.
            var newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit23")) + System.Numerics.BigInteger.Parse("70700000000000000"); ;
            PlayerPrefs.SetString("moonterritoriesBenifit23", newBenefit.ToString());
            moonterritoriesBenifit[23].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit23"));
            // The price doubles on each successful purchase, so a price of 600 becomes 1200.
            var newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice23")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice23", newPrice.ToString());
            moonterritoriesPrice[23].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice23"));
            // This one-time tab switch has its own flag for slot 23, separate from the other
            // slots.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch23") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch23", 1);
            }
            // youtube popup video
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonPhuketThailandFirstComment") == 0)
            {
                // The gate here is moonPhuketThailandFirstComment. The popup setup matches slot 22
                // except for the slot index and the repeated method name.
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);
                for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
                {
                    moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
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
                // Slot 23's entries in moonnewGamePopupBool and moonvideosVLDBool are marked, so
                // those arrays need at least 24 entries.
                moonnewGamePopupBool[23] = true;
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                // This starts a repeating one-second call to moonPhuketThailand, resolved by name
                // on this component.
                InvokeRepeating("moonPhuketThailand", 1f, 1f);
                moonvideosVLDBool[23] = true;
                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";
                moonnewGamePopupPagesBtn.SetActive(false);
                moonnewGamePopupTerritories1Sprite[23].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[23].text = "Untittled";
                PlayerPrefs.SetInt("moonPhuketThailandFirstComment", 1);
            }

            // The highlight reset hides boxes 0 to 28 before box 23 is shown.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            moonterritoriesTransperntBox[23].gameObject.SetActive(true);
            // The purchase flag for this handler is moonterritorypurchase24.
            PlayerPrefs.SetInt("moonterritorypurchase24", 1);
            commonmoonTerritories();
        }
        else
        {
            // Without enough score, slot 23's stored values stay unchanged.
            moonStorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase sequence for array slot 24, using keys ending in 24 and analytics and
    /// purchase keys numbered 25.
    /// </summary>
    public void TimeTravelRevealedClick()
    {
        // The check against moonterritoriesPrice24 must pass before any value is written. The else
        // branch only shows the store.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice24")))
        {
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice24"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            // A stored level of "0" becomes "1" on the first purchase, so the first analytics
            // event is "T25.moon.lvl_1".
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel24")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel24", newLevel.ToString());
            moonterritoriesLevel[24].text = (PlayerPrefs.GetString("moonterritoriesLevel24"));
            // Each level of this slot is reported once, guarded by an int flag stored under the
            // same key string.
            if (PlayerPrefs.GetInt("T25.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel24")) == 0)
            {
                Analytics.CustomEvent("T25.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel24"));
                PlayerPrefs.SetInt("T25.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel24"), 1);
            }
            // For example, a total of 1000 and an old slot 24 benefit of 40 give 1040 per second
            // on the label.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit24"));
            PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";
            PlayerPrefs.SetString("moonterritoriesBenifitOldUser24", "1");
            // With a benefit of 40, views rise by 200, likes by 120 and dislikes by 80.
            System.Numerics.BigInteger newViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews24")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit24")) * System.Numerics.BigInteger.Parse("5");
            PlayerPrefs.SetString("moonterritoriesBenifitViews24", newViews.ToString());
            System.Numerics.BigInteger newLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes24")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit24")) * System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("moonterritoriesBenifitLikes24", newLikes.ToString());
            System.Numerics.BigInteger newDislikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes24")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit24")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes24", newDislikes.ToString());

            // Slot 24's fixed benefit step is added after the counters have read the old value.
            var newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit24")) + System.Numerics.BigInteger.Parse("184000000000000000");
            PlayerPrefs.SetString("moonterritoriesBenifit24", newBenefit.ToString());
            moonterritoriesBenifit[24].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit24"));
            // Doubling again: a price of 5000 becomes 10000 and is shown through Calculations.
            var newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice24")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice24", newPrice.ToString());
            moonterritoriesPrice[24].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice24"));
            // The tab is opened only the first time slot 24 is bought.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch24") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch24", 1);
            }

            // youtube popup video
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonCairoEgyptFirstComment") == 0)
            {
                // The gate here is moonCairoEgyptFirstComment. The popup always opens on page 0
                // with the collection-videos type.
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);
                for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
                {
                    moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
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
                moonnewGamePopupBool[24] = true;
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                // The repeating call targets moonCairoEgypt every second, after a one-second
                // delay.
                InvokeRepeating("moonCairoEgypt", 1f, 1f);
                moonvideosVLDBool[24] = true;
                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";
                moonnewGamePopupPagesBtn.SetActive(false);
                moonnewGamePopupTerritories1Sprite[24].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[24].text = "Untittled";
                PlayerPrefs.SetInt("moonCairoEgyptFirstComment", 1);
            }

            // All highlight boxes are cleared so that only box 24 is shown below.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            moonterritoriesTransperntBox[24].gameObject.SetActive(true);
            // The purchase flag moonterritorypurchase25 is set before commonmoonTerritories runs.
            PlayerPrefs.SetInt("moonterritorypurchase25", 1);
            commonmoonTerritories();
        }
        else
        {
            // A failed check opens the store popup without any change to score or level.
            moonStorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase sequence for array slot 25, the last slot handled here, using keys
    /// ending in 25 and analytics and purchase keys numbered 26.
    /// </summary>
    public void MoonTourismClick()
    {
        // The score must be at least moonterritoriesPrice25, and both values must parse as
        // integers.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice25")))
        {
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice25"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            // The slot 25 level goes up by one and is shown as raw text.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel25")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel25", newLevel.ToString());
            moonterritoriesLevel[25].text = (PlayerPrefs.GetString("moonterritoriesLevel25"));
            // A new level of 3 reports "T26.moon.lvl_3" once and then stores a flag so it is not
            // sent again.
            if (PlayerPrefs.GetInt("T26.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel25")) == 0)
            {
                Analytics.CustomEvent("T26.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel25"));
                PlayerPrefs.SetInt("T26.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel25"), 1);
            }
            // Only the benefit from before this purchase is added to the total.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit25"));
            PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";
            PlayerPrefs.SetString("moonterritoriesBenifitOldUser25", "1");
            // The three counters grow by 5, 3 and 2 times the old slot 25 benefit.
            System.Numerics.BigInteger newViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit25")) * System.Numerics.BigInteger.Parse("5");
            PlayerPrefs.SetString("moonterritoriesBenifitViews25", newViews.ToString());
            System.Numerics.BigInteger newLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit25")) * System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("moonterritoriesBenifitLikes25", newLikes.ToString());
            System.Numerics.BigInteger newDislikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit25")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes25", newDislikes.ToString());

            // Slot 25 adds the largest fixed step of the four handlers, so its benefit grows
            // fastest per level.
            var newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit25")) + System.Numerics.BigInteger.Parse("861000000000000000");
            PlayerPrefs.SetString("moonterritoriesBenifit25", newBenefit.ToString());
            moonterritoriesBenifit[25].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit25"));
            // Slot 25's price doubles, like the other slots, after the benefit has been updated.
            var newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice25")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice25", newPrice.ToString());
            moonterritoriesPrice[25].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice25"));
            // The one-time tab switch for slot 25 is recorded under moonTeritoryTabFirstLaunch25.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch25") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch25", 1);
            }
            // youtube popup video
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonCavitePhillipinesFirstComment") == 0)
            {
                // The gate here is moonCavitePhillipinesFirstComment, which is set at the end of
                // this block so the popup does not show again for this slot.
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);
                for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
                {
                    moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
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
                // Slot 25 is marked in moonnewGamePopupBool and moonvideosVLDBool, so those arrays
                // need at least 26 entries.
                moonnewGamePopupBool[25] = true;
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                // This starts a repeating one-second call to moonCavitePhillipines by name.
                InvokeRepeating("moonCavitePhillipines", 1f, 1f);
                moonvideosVLDBool[25] = true;
                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";
                moonnewGamePopupPagesBtn.SetActive(false);
                moonnewGamePopupTerritories1Sprite[25].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[25].text = "Untittled";
                PlayerPrefs.SetInt("moonCavitePhillipinesFirstComment", 1);
            }

            // All 29 boxes are hidden again so that only box 25 ends up visible.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            moonterritoriesTransperntBox[25].gameObject.SetActive(true);
            // The purchase flag is numbered 26, one above the array slot.
            PlayerPrefs.SetInt("moonterritorypurchase26", 1);
            commonmoonTerritories();
        }
        else
        {
            // Without enough score, only the store popup is shown.
            moonStorePopUp.SetActive(true);
        }
    }

    #endregion
}
