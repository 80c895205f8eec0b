/*
 * Handles purchase taps for the moon territory upgrades in slots 2 through 5. The four handlers
 * run the same sequence and differ only in slot index, key suffix, analytics prefix, benefit step
 * and popup method name. Each compares the saved moon balance with the slot's price. When the
 * balance covers it, the handler deducts the price, raises the slot's level, adds the slot's
 * current benefit to the per-second territory total, grows that slot's view, like and dislike
 * counters, then raises the benefit and doubles the price. All numbers live in PlayerPrefs as
 * decimal strings parsed into BigInteger, with the shared field mynumber as scratch, so each value
 * is read back from storage after it is written.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
    /// <Moon ZONE>
    public void LocalFoodAdventuresClick()
    {
        // Every key read in these handlers must already hold a decimal integer string. A key that
        // was never set comes back from GetString as an empty string, which BigInteger.Parse
        // rejects with a FormatException. The >= test lets a balance exactly equal to the price
        // buy the upgrade, leaving zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice2")))
        {
            //subtract 
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice2")));
            // This branch is only entered when balance >= price, so the stored result is never
            // negative and the string length tested below counts digits only.
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            // Short and long balances go through different formatters: 999999 has six characters
            // and uses CalculationBelow, while 1000000 has seven and uses Calculations.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            //add
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel2")) + (BigInteger.Parse("1"));
            // The level is stored as a string and copied onto the slot's level label as-is,
            // without the number formatting used for the other labels.
            PlayerPrefs.SetString("moonterritoriesLevel2", mynumber.ToString());
            moonterritoriesLevel[2].text = PlayerPrefs.GetString("moonterritoriesLevel2");


            // The analytics prefix T3 is the slot index plus one. PlayerPrefs.GetInt returns 0 for
            // an unset key, so each level fires its custom event only the first time it is reached
            // in this save. After that, the flag stored under the same key blocks repeats.
            if (PlayerPrefs.GetInt("T3.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel2")) == 0)
            {
                Analytics.CustomEvent("T3.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel2"));
                PlayerPrefs.SetInt("T3.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel2"), 1);
            }

            // The per-second total grows by the benefit as it was before this purchase, and the
            // view, like and dislike updates below use that old value too. Example: benefit 10 and
            // total 100 give total 110, views +50, likes +30 and dislikes +20, and only then does
            // the benefit become 13.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit2")));
            PlayerPrefs.SetString("moonterritorytotal", mynumber.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal"))+"/Sec";

            // This marker is written as the string "1", not an int, so anything reading it has to
            // use GetString.
            PlayerPrefs.SetString("moonterritoriesBenifitOldUser2", "1");

            //moonViewCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews2")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit2")) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("moonterritoriesBenifitViews2", mynumber.ToString());
            //moonLikeCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes2")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit2")) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("moonterritoriesBenifitLikes2", mynumber.ToString());
            //moonDislikeCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes2")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit2")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes2", mynumber.ToString());
            //BenifitPriceUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit2")) + (BigInteger.Parse("3"));
            // The benefit rises by a fixed step, 3 for this slot, so it grows linearly while the
            // price below doubles. Moving this step above the counter updates would inflate the
            // total and all three counters by one step.
            PlayerPrefs.SetString("moonterritoriesBenifit2", mynumber.ToString());
            moonterritoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit2"));

            // The price doubles on each purchase: 400 becomes 800, then 1600. After k purchases
            // the price is the starting price times 2 to the k.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice2")) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesPrice2", mynumber.ToString());
            moonterritoriesPrice[2].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice2"));

            // Only the first purchase of this slot opens the territory tab through
            // moonTerrotriesTabClick. The persisted flag stops this on later purchases, even
            // across sessions.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch2") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch2", 1);
            }
            // Popup setup runs only when viewforthenewuser is exactly 1. Within that, it runs once
            // per save because of the FirstComment flag set at the end of the block.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
            {
                //new game popup auto comms
                if (PlayerPrefs.GetInt("moonLondonUnitedKingdomFirstComment") == 0)
                {
                    moonnewGamePopup.SetActive(true);
                    // Page 0 is shown and pages 1 to 4 are hidden, so moonnewGamePopupPages needs
                    // at least five entries.
                    moonnewGamePopupPages[0].SetActive(true);
                    moonnewGamePopupPages[1].SetActive(false);
                    moonnewGamePopupPages[2].SetActive(false);
                    moonnewGamePopupPages[3].SetActive(false);
                    moonnewGamePopupPages[4].SetActive(false);

                    // for page zero transparency
                    for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
                    {
                        moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                    }
                    // Every overlay is hidden first and then the first one is shown, so only entry
                    // 0 ends up visible whatever state the popup was left in. This needs the array
                    // to be non-empty.
                    moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                    //selcted 1st pages platform name
                    moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";

                    //labels clearing
                    moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
                    moontempNewGamePlatformName = "COLLECTION VIDEOS";
                    moontempNewGamePlatformIcon = "icon_collection_videos";
                    for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                    {
                        moonnewGamePopupTitleLabel[i].text = string.Empty;
                    }

                    //channel video comments auto
                    moonnewGamePopupBool[2] = true;
                    // Both timer objects are reached through their instance members, so those
                    // components must already exist when the purchase happens; a null instance
                    // here throws a NullReferenceException.
                    moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                    CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                    // InvokeRepeating calls moonLondonUnitedKingdom by name after one second and
                    // then every second until it is cancelled. Because the method is found by
                    // string, renaming it breaks this call without any compile error. The
                    // FirstComment flag keeps this path from stacking a second repeat.
                    InvokeRepeating("moonLondonUnitedKingdom", 1, 1);//update the time
                    moonvideosVLDBool[2] = true;

                    //channel video title comment default
                    moononeTimeCreateNewGame = true;
                    moonnewGameUpdateNextLabel.text = "NEXT";
                    moonnewGamePopupPagesBtn.SetActive(false);
                    // This slot's thumbnail and title in the popup's territory arrays are reset to
                    // defaults, using the same index as the purchased slot.
                    moonnewGamePopupTerritories1Sprite[2].spriteName = "new_video_thumbnail";
                    moonnewGamePopupTerritoriesLabel[2].text = "Untittled";

                    // The flag is set last, after all the setup above, so this block cannot run
                    // again for this save.
                    PlayerPrefs.SetInt("moonLondonUnitedKingdomFirstComment", 1);
                }
            }
            // The highlight is cleared from slots 0 to 28 and then set on this slot only. The
            // hard-coded 29 needs moonterritoriesTransperntBox to hold at least 29 entries, and
            // any entries beyond that are left untouched.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            moonterritoriesTransperntBox[2].gameObject.SetActive(true);
            // The purchase flag uses the slot index plus one, so slot 2 sets
            // moonterritorypurchase3, matching the T3 analytics prefix.
            PlayerPrefs.SetInt("moonterritorypurchase3", 1);
            // commonmoonTerritories runs after every stored value and label for this slot has been
            // updated, so it sees the new level, benefit, price and total.
            commonmoonTerritories();
        }
        else
        {
            // When the balance is short, nothing is written to PlayerPrefs and only the store
            // popup opens.
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Runs the same purchase sequence as the slot 2 handler, but for slot 3: keys end in 3, the
    /// analytics prefix is T4, the benefit step is 16, the purchase flag is moonterritorypurchase4
    /// and the repeating method is moonHavanaCuba.
    /// </summary>
    public void AlienLifestyleShowClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice3")))
        {
            //subtract 
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice3")));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            // The same six-character threshold applies here: balances of up to 999999 go to
            // CalculationBelow.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            //add
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel3")) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("moonterritoriesLevel3", mynumber.ToString());
            moonterritoriesLevel[3].text = PlayerPrefs.GetString("moonterritoriesLevel3");


            // Reaching level 7 in this slot, for example, sends "T4.moon.lvl_7" once and stores a
            // flag under that same key.
            if (PlayerPrefs.GetInt("T4.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel3")) == 0)
            {
                Analytics.CustomEvent("T4.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel3"));
                PlayerPrefs.SetInt("T4.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel3"), 1);
            }
            // As in slot 2, the old benefit is used: a benefit of 20 adds 20 to the total, 100
            // views, 60 likes and 40 dislikes before it steps up to 36.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit3")));
            PlayerPrefs.SetString("moonterritorytotal", mynumber.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal"))+"/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser3", "1");

            //moonViewCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews3")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit3")) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("moonterritoriesBenifitViews3", mynumber.ToString());
            //moonLikeCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes3")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit3")) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("moonterritoriesBenifitLikes3", mynumber.ToString());
            //moonDislikeCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes3")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit3")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes3", mynumber.ToString());
            //BenifitPriceUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit3")) + BigInteger.Parse("16");
            // A step of 16 per purchase: starting from 20, three purchases give 36, 52 and 68.
            PlayerPrefs.SetString("moonterritoriesBenifit3", mynumber.ToString());
            moonterritoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit3"));

            // Doubling here means a price of 1000 becomes 2000, and the label shows the new price
            // for the next purchase.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice3", mynumber.ToString());
            moonterritoriesPrice[3].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice3"));

            // The first-launch flag is kept per slot, so buying slot 3 for the first time opens
            // the tab even if slot 2 already did.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch3") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch3", 1);
            }
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
            {
                //new game popup auto comms
                if (PlayerPrefs.GetInt("moonHavanaCubaFirstComment") == 0)
                {
                    moonnewGamePopup.SetActive(true);
                    moonnewGamePopupPages[0].SetActive(true);
                    moonnewGamePopupPages[1].SetActive(false);
                    moonnewGamePopupPages[2].SetActive(false);
                    moonnewGamePopupPages[3].SetActive(false);
                    moonnewGamePopupPages[4].SetActive(false);

                    // for page zero transparency
                    for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
                    {
                        moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                    }
                    moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                    //selcted 1st pages platform name
                    moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";

                    //labels clearing
                    moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
                    moontempNewGamePlatformName = "COLLECTION VIDEOS";
                    moontempNewGamePlatformIcon = "icon_collection_videos";
                    for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                    {
                        moonnewGamePopupTitleLabel[i].text = string.Empty;
                    }

                    //channel video comments auto
                    moonnewGamePopupBool[3] = true;
                    moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                    CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                    // This starts moonHavanaCuba repeating once per second, looked up by name; the
                    // moonHavanaCubaFirstComment flag keeps a second purchase from starting
                    // another repeat.
                    InvokeRepeating("moonHavanaCuba", 1, 1);//update the time
                    moonvideosVLDBool[3] = true;

                    //channel video title comment default
                    moononeTimeCreateNewGame = true;
                    moonnewGameUpdateNextLabel.text = "NEXT";
                    moonnewGamePopupPagesBtn.SetActive(false);
                    moonnewGamePopupTerritories1Sprite[3].spriteName = "new_video_thumbnail";
                    moonnewGamePopupTerritoriesLabel[3].text = "Untittled";

                    PlayerPrefs.SetInt("moonHavanaCubaFirstComment", 1);
                }
            }
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only entry 3 is left highlighted after the loop.
            moonterritoriesTransperntBox[3].gameObject.SetActive(true);
            // Slot 3 sets moonterritorypurchase4, following the index-plus-one rule.
            PlayerPrefs.SetInt("moonterritorypurchase4", 1);
            commonmoonTerritories();
        }
        else
        {
            // When the balance is short, the store popup opens and slot 3's level, price and
            // benefit stay unchanged.
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Runs the same purchase sequence for slot 4: keys end in 4, the analytics prefix is T5, the
    /// benefit step is 50, the purchase flag is moonterritorypurchase5 and the repeating method is
    /// moonAthensGreece.
    /// </summary>
    public void CropCirclesRevealedClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice4")))
        {
            //subtract 
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice4")));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            //add
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel4")) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("moonterritoriesLevel4", mynumber.ToString());
            moonterritoriesLevel[4].text = PlayerPrefs.GetString("moonterritoriesLevel4");

            // The key is rebuilt from the level string just saved above, so it names the new
            // level, not the one before the purchase.
            if (PlayerPrefs.GetInt("T5.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel4")) == 0)
            {
                Analytics.CustomEvent("T5.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel4"));
                PlayerPrefs.SetInt("T5.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel4"), 1);
            }

            // With a benefit of 100 and a total of 500, the total becomes 600, views +500, likes
            // +300 and dislikes +200, and then the benefit becomes 150.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit4")));
            PlayerPrefs.SetString("moonterritorytotal", mynumber.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal"))+"/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser4", "1");

            //moonViewCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews4")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit4")) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("moonterritoriesBenifitViews4", mynumber.ToString());
            //moonLikeCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes4")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit4")) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("moonterritoriesBenifitLikes4", mynumber.ToString());
            //moonDislikeCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes4")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit4")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes4", mynumber.ToString());
            //BenifitPriceUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit4")) + (BigInteger.Parse("50"));
            // The step is 50 for this slot, so the benefit goes 100, 150, 200 over successive
            // purchases.
            PlayerPrefs.SetString("moonterritoriesBenifit4", mynumber.ToString());
            moonterritoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit4"));

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice4")) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesPrice4", mynumber.ToString());
            // The price label is formatted with Calculations whatever its length, unlike the score
            // label, which switches formatter at six digits.
            moonterritoriesPrice[4].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice4"));

            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch4") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch4", 1);
            }
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
            {
                //new game popup auto comms
                if (PlayerPrefs.GetInt("moonAthensGreeceFirstComment") == 0)
                {
                    moonnewGamePopup.SetActive(true);
                    moonnewGamePopupPages[0].SetActive(true);
                    moonnewGamePopupPages[1].SetActive(false);
                    moonnewGamePopupPages[2].SetActive(false);
                    moonnewGamePopupPages[3].SetActive(false);
                    moonnewGamePopupPages[4].SetActive(false);

                    // for page zero transparency
                    for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
                    {
                        moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                    }
                    moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                    //selcted 1st pages platform name
                    moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";

                    //labels clearing
                    moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
                    moontempNewGamePlatformName = "COLLECTION VIDEOS";
                    moontempNewGamePlatformIcon = "icon_collection_videos";
                    for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                    {
                        moonnewGamePopupTitleLabel[i].text = string.Empty;
                    }

                    //channel video comments auto
                    moonnewGamePopupBool[4] = true;
                    moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                    CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                    // moonAthensGreece is scheduled by name to repeat every second, starting one
                    // second from now.
                    InvokeRepeating("moonAthensGreece", 1, 1);//update the time
                    moonvideosVLDBool[4] = true;

                    //channel video title comment default
                    moononeTimeCreateNewGame = true;
                    moonnewGameUpdateNextLabel.text = "NEXT";
                    moonnewGamePopupPagesBtn.SetActive(false);
                    moonnewGamePopupTerritories1Sprite[4].spriteName = "new_video_thumbnail";
                    moonnewGamePopupTerritoriesLabel[4].text = "Untittled";

                    PlayerPrefs.SetInt("moonAthensGreeceFirstComment", 1);
                }
            }
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // The loop above clears highlights 0 to 28, so only index 4 stays active.
            moonterritoriesTransperntBox[4].gameObject.SetActive(true);
            // Slot 4 sets moonterritorypurchase5, following the index-plus-one rule.
            PlayerPrefs.SetInt("moonterritorypurchase5", 1);
            commonmoonTerritories();
        }
        else
        {
            // When the balance is short, the store popup opens and no counters or totals change.
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Runs the same purchase sequence for slot 5: keys end in 5, the analytics prefix is T6, the
    /// benefit step is 200, the purchase flag is moonterritorypurchase6 and the repeating method is
    /// moonTokyoJapan.
    /// </summary>
    public void SpaceshipVideosClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice5")))
        {
            //subtract 
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice5")));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            //add
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel5")) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("moonterritoriesLevel5", mynumber.ToString());
            moonterritoriesLevel[5].text = PlayerPrefs.GetString("moonterritoriesLevel5");

            // The T6 prefix is the slot index 5 plus one, as with T3 to T5 in the other handlers.
            if (PlayerPrefs.GetInt("T6.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel5")) == 0)
            {
                Analytics.CustomEvent("T6.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel5"));
                PlayerPrefs.SetInt("T6.moon." + "lvl_" + PlayerPrefs.GetString("moonterritoriesLevel5"), 1);
            }

            // With a benefit of 1000, this purchase adds 1000 to the total, 5000 views, 3000 likes
            // and 2000 dislikes before the benefit rises to 1200.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit5")));
            PlayerPrefs.SetString("moonterritorytotal", mynumber.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal"))+"/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser5", "1");

            //moonViewCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews5")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit5")) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("moonterritoriesBenifitViews5", mynumber.ToString());
            //moonLikeCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes5")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit5")) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("moonterritoriesBenifitLikes5", mynumber.ToString());
            //moonDislikeCountUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes5")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit5")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes5", mynumber.ToString());
            //BenifitPriceUpdate
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit5")) + (BigInteger.Parse("200"));
            // The step is 200 here, the largest of the four slots.
            PlayerPrefs.SetString("moonterritoriesBenifit5", mynumber.ToString());
            moonterritoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit5"));

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice5")) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesPrice5", mynumber.ToString());
            // Doubling means a price of 10000 becomes 20000 on the label and in storage.
            moonterritoriesPrice[5].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice5"));

            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch5") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch5", 1);
            }
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
            {
                //new game popup auto comms
                if (PlayerPrefs.GetInt("moonTokyoJapanFirstComment") == 0)
                {
                    moonnewGamePopup.SetActive(true);
                    moonnewGamePopupPages[0].SetActive(true);
                    moonnewGamePopupPages[1].SetActive(false);
                    moonnewGamePopupPages[2].SetActive(false);
                    moonnewGamePopupPages[3].SetActive(false);
                    moonnewGamePopupPages[4].SetActive(false);

                    // for page zero transparency
                    for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
                    {
                        moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                    }
                    moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                    //selcted 1st pages platform name
                    moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";

                    //labels clearing
                    moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
                    moontempNewGamePlatformName = "COLLECTION VIDEOS";
                    moontempNewGamePlatformIcon = "icon_collection_videos";
                    for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                    {
                        moonnewGamePopupTitleLabel[i].text = string.Empty;
                    }

                    //channel video comments auto
                    moonnewGamePopupBool[5] = true;
                    moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                    CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                    // moonTokyoJapan is started by name at one-second intervals, and the
                    // moonTokyoJapanFirstComment flag keeps it from being started twice.
                    InvokeRepeating("moonTokyoJapan", 1, 1);//update the time
                    moonvideosVLDBool[5] = true;

                    //channel video title comment default
                    moononeTimeCreateNewGame = true;
                    moonnewGameUpdateNextLabel.text = "NEXT";
                    moonnewGamePopupPagesBtn.SetActive(false);
                    moonnewGamePopupTerritories1Sprite[5].spriteName = "new_video_thumbnail";
                    moonnewGamePopupTerritoriesLabel[5].text = "Untittled";

                    PlayerPrefs.SetInt("moonTokyoJapanFirstComment", 1);
                }
            }
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only index 5 remains highlighted once the 29-entry loop above has run.
            moonterritoriesTransperntBox[5].gameObject.SetActive(true);
            PlayerPrefs.SetInt("moonterritorypurchase6", 1);
            // This runs only on a successful purchase, after every slot 5 value has been saved.
            commonmoonTerritories();
        }
        else
        {
            // When the balance is short, only the store popup opens and nothing is written.
            moonStorePopUp.SetActive(true);
        }
    }
}
