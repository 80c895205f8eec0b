/*
 * Buys one more level of moon territories 18 to 21, with one public handler per territory. All
 * four read and write the same moon currency and per-territory records, which PlayerPrefs holds as
 * decimal strings. Each handler compares the stored score with that territory's price. If the
 * player can afford it, the handler deducts the price, raises the level, adds the territory's
 * current benefit to the shared per-second total, grows its views, likes and dislikes tallies,
 * raises the benefit by a fixed step and doubles the price, refreshing the matching labels as it
 * goes. It may then show a one-time popup, highlights the bought territory, sets a purchase flag
 * keyed one number higher and calls commonmoonTerritories last; if the player cannot afford it,
 * only the store popup opens.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    //CODE FOR 18 TERRITORY TAP START
    public void HistoryOfMoonClick()
    {
        // Values are stored as strings and parsed into BigInteger, so they are not limited to a
        // fixed-width integer range. Every key read in this method must already hold a decimal
        // integer, or BigInteger.Parse throws and the rest of the purchase does not run. A score
        // equal to the price counts as affordable: score 1000 against price 1000 leaves 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice18")))
        {

            // Because the check above passed, this difference is never negative. It goes into the
            // shared mynumber field before being written back, so the field and the saved score
            // agree when this call ends.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice18"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            // The format depends on the digit count of the string just saved. Up to six digits (a
            // score below 1,000,000, such as 999999) goes through CalculationBelow; seven or more
            // goes through Calculations.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            } 

            // The level rises by exactly one per successful purchase. The level label then shows
            // the raw stored digits rather than a formatted value.
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel18", newLevel.ToString());
                        moonterritoriesLevel[18].text = PlayerPrefs.GetString("moonterritoriesLevel18");

            // PlayerPrefs.GetInt returns 0 for a missing key, so the event for a given level fires
            // the first time that level is reached, and the marker written next stops it firing
            // again. The event name uses the number one above this territory's index: reaching
            // level 3 here sends T19.moon.lvl_3.
            if (PlayerPrefs.GetInt("T19.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel18")) == 0)
            {
                Analytics.CustomEvent("T19.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel18"));
                PlayerPrefs.SetInt("T19.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel18"), 1);
            }

            // The shared per-second total grows by the benefit as it stands before this purchase
            // raises it, so the step added further down counts only from the next purchase. For
            // example, total 500 and benefit 100 give a new total of 600, and the benefit then
            // becomes 100 plus the step.
            BigInteger totalearning = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit18"));
            PlayerPrefs.SetString("moonterritorytotal", totalearning.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            // Records that this territory has been bought at least once, stored as the string "1".
            PlayerPrefs.SetString("moonterritoriesBenifitOldUser18", "1");

            // Multiplication binds tighter than addition here, so views grow by five times the
            // current benefit: views 10 and benefit 4 give 10 + 20 = 30. Likes and dislikes below
            // follow the same rule with factors 3 and 2, adding 12 and 8 for that same benefit.
            BigInteger views = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews18")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit18"))) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("moonterritoriesBenifitViews18", views.ToString());

            BigInteger likes = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes18")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit18"))) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("moonterritoriesBenifitLikes18", likes.ToString());

            BigInteger dislikes = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes18")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit18"))) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes18", dislikes.ToString());


            // This runs after the total and the three tallies have used the old benefit. Moving it
            // earlier would credit the new step at once.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit18")) + BigInteger.Parse("94400000000000");
            PlayerPrefs.SetString("moonterritoriesBenifit18", newBenefit.ToString());			moonterritoriesBenifit[18].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit18"));

            // The price doubles on every purchase, so after n purchases a starting price p becomes
            // p times 2 to the n: 1000 becomes 2000, then 4000, then 8000.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice18", newPrice.ToString());
            moonterritoriesPrice[18].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice18"));

            // The per-territory flag makes moonTerrotriesTabClick run only on this territory's
            // first purchase; later purchases skip it.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch18") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch18", 1);
            }

            // The popup opens only when viewforthenewuser is 1 and this territory's own
            // first-comment flag is still 0. The flag set at the end of the block keeps it to once
            // for the stored data.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
            {
                if (PlayerPrefs.GetInt("moonRomeItalyFirstComment") == 0)
                {
                    // Shows page 0 of the five popup pages and hides the rest. It then hides every
                    // transparent overlay of page 0 before showing only the first, so exactly one
                    // overlay is visible whatever an earlier popup left active.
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
                    // Resets the popup to a fixed video type and clears the first input value and
                    // every title label, so text from an earlier popup does not carry over.
                    moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                    moonnewGamePopupTitleLabelUIn[0].value = "";
                    moontempNewGamePlatformName = "COLLECTION VIDEOS";
                    moontempNewGamePlatformIcon = "icon_collection_videos";
                    for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                    {
                        moonnewGamePopupTitleLabel[i].text = "";
                    }

                    // Index 18 ties the popup and video flags to this territory. The two singleton
                    // flags need moonCountDownTimer.instance and
                    // CountDownTimerCommentMoon.instance to be set before this runs.
                    moonnewGamePopupBool[18] = true;
                    moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                    CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                    // InvokeRepeating finds moonRomeItaly by name on this component and calls it
                    // once a second, starting after one second, until it is cancelled. The string
                    // must match a method name exactly.
                    InvokeRepeating("moonRomeItaly", 1f, 1f);
                    moonvideosVLDBool[18] = true;
                    moononeTimeCreateNewGame = true;
                    moonnewGameUpdateNextLabel.text = "NEXT";
                    moonnewGamePopupPagesBtn.SetActive(false);
                    moonnewGamePopupTerritories1Sprite[18].spriteName = "new_video_thumbnail";
                    moonnewGamePopupTerritoriesLabel[18].text = "Untittled";
                    PlayerPrefs.SetInt("moonRomeItalyFirstComment", 1);
                }
            }

            // Hides the first 29 territory highlight boxes, then shows only this territory's box.
            // The loop bound is fixed rather than taken from the array length, so the array needs
            // at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
                
            }			moonterritoriesTransperntBox[18].gameObject.SetActive(true);

            // The flag key uses the number one above this territory's index, the same numbering as
            // the analytics key earlier.
            PlayerPrefs.SetInt("moonterritorypurchase19", 1);
            // Called last, after every stored value and label above is updated, so it works on the
            // post-purchase state.
            commonmoonTerritories();
        }
        else
        {
            // With too little currency, nothing is saved or changed; only the store popup is
            // shown.
            moonStorePopUp.SetActive(true);
        }
    }
    //CODE FOR 18 TERRITORY TAP END

    //CODE FOR 19 TERRITORY TAP START
    public void LostCittiesOfMoonClick()
    {
        // Runs the same purchase sequence as HistoryOfMoonClick on the keys and array slots
        // numbered 19. For example, price 5000 with score 7000 leaves 2000, and the next price
        // becomes 10000.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice19")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice19"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel19", newLevel.ToString());
                        moonterritoriesLevel[19].text = PlayerPrefs.GetString("moonterritoriesLevel19");

            // These keys use T20 with this territory's new level, so each level of territory 19 is
            // reported once.
            if (PlayerPrefs.GetInt("T20.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel19")) == 0)
            {
                Analytics.CustomEvent("T20.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel19"));
                PlayerPrefs.SetInt("T20.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel19"), 1);
            }

            // The total takes the old benefit19, before the step at the benefit update below is
            // added.
            BigInteger totalearning = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit19"));
            PlayerPrefs.SetString("moonterritorytotal", totalearning.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser19", "1");

            // For example, benefit 6 adds 30 views, 18 likes and 12 dislikes.
            BigInteger views = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews19")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit19"))) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("moonterritoriesBenifitViews19", views.ToString());

            BigInteger likes = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes19")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit19"))) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("moonterritoriesBenifitLikes19", likes.ToString());

            BigInteger dislikes = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes19")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit19"))) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes19", dislikes.ToString());


            // The per-level step here is larger than territory 18's, so each level adds more to
            // later totals and tallies.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit19")) + BigInteger.Parse("237000000000000");
            PlayerPrefs.SetString("moonterritoriesBenifit19", newBenefit.ToString());			moonterritoriesBenifit[19].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit19"));

            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice19", newPrice.ToString());
            moonterritoriesPrice[19].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice19"));

            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch19") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch19", 1);
            }

            if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
            {
                // Gated by this territory's own first-comment flag. The popup setup is the same as
                // territory 18's except for index 19 and the method run by InvokeRepeating.
                if (PlayerPrefs.GetInt("moonTijuanaMexicoFirstComment") == 0)
                {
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
                    moonnewGamePopupTitleLabelUIn[0].value = "";
                    moontempNewGamePlatformName = "COLLECTION VIDEOS";
                    moontempNewGamePlatformIcon = "icon_collection_videos";
                    for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                    {
                        moonnewGamePopupTitleLabel[i].text = "";
                    }

                    moonnewGamePopupBool[19] = true;
                    moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                    CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                    // moonTijuanaMexico must exist on this class under exactly this name, since
                    // InvokeRepeating resolves it by string each second.
                    InvokeRepeating("moonTijuanaMexico", 1f, 1f);
                    moonvideosVLDBool[19] = true;
                    moononeTimeCreateNewGame = true;
                    moonnewGameUpdateNextLabel.text = "NEXT";
                    moonnewGamePopupPagesBtn.SetActive(false);
                    moonnewGamePopupTerritories1Sprite[19].spriteName = "new_video_thumbnail";
                    moonnewGamePopupTerritoriesLabel[19].text = "Untittled";
                    PlayerPrefs.SetInt("moonTijuanaMexicoFirstComment", 1);
                }
            }

            // Same fixed 29-box reset, ending with box 19 as the only highlight.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
                
            }			moonterritoriesTransperntBox[19].gameObject.SetActive(true);

            // Sets the flag numbered 20, one above this territory's index.
            PlayerPrefs.SetInt("moonterritorypurchase20", 1);
            commonmoonTerritories();
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }
    }
    //CODE FOR 19 TERRITORY TAP END

    //CODE FOR 20 TERRITORY TAP START
    public void StoryOfEarthsOriginClick()
    {
        // Territory 20 follows the same sequence. For example, price 8000 with score 8000 is
        // affordable, leaves a score of 0 and doubles the price to 16000.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice20")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice20"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel20", newLevel.ToString());
                        moonterritoriesLevel[20].text = PlayerPrefs.GetString("moonterritoriesLevel20");

            // Analytics key T21 paired with territory 20's level, fired once per level.
            if (PlayerPrefs.GetInt("T21.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel20")) == 0)
            {
                Analytics.CustomEvent("T21.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel20"));
                PlayerPrefs.SetInt("T21.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel20"), 1);
            }

            // Adds the pre-purchase benefit20 to the shared total that every territory handler
            // updates.
            BigInteger totalearning = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit20"));
            PlayerPrefs.SetString("moonterritorytotal", totalearning.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser20", "1");

            // Views gain 5 times benefit20, likes 3 times and dislikes 2 times, all using the
            // value before its increase.
            BigInteger views = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews20")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit20"))) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("moonterritoriesBenifitViews20", views.ToString());

            BigInteger likes = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes20")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit20"))) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("moonterritoriesBenifitLikes20", likes.ToString());

            BigInteger dislikes = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes20")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit20"))) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes20", dislikes.ToString());


            // Adds territory 20's fixed per-level step after the tallies have been updated.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit20")) + BigInteger.Parse("12800000000000000");
            PlayerPrefs.SetString("moonterritoriesBenifit20", newBenefit.ToString());			moonterritoriesBenifit[20].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit20"));

            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice20", newPrice.ToString());
            moonterritoriesPrice[20].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice20"));

            // The first purchase of territory 20 alone triggers moonTerrotriesTabClick.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch20") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch20", 1);
            }

            if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
            {
                // Popup opens once, keyed on this territory's own first-comment flag, with slots
                // 20 of the flag and label arrays.
                if (PlayerPrefs.GetInt("moonKathmanduNepalFirstComment") == 0)
                {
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
                    moonnewGamePopupTitleLabelUIn[0].value = "";
                    moontempNewGamePlatformName = "COLLECTION VIDEOS";
                    moontempNewGamePlatformIcon = "icon_collection_videos";
                    for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                    {
                        moonnewGamePopupTitleLabel[i].text = "";
                    }

                    moonnewGamePopupBool[20] = true;
                    moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                    CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                    // Starts moonKathmanduNepal repeating once a second, resolved by name.
                    InvokeRepeating("moonKathmanduNepal", 1f, 1f);
                    moonvideosVLDBool[20] = true;
                    moononeTimeCreateNewGame = true;
                    moonnewGameUpdateNextLabel.text = "NEXT";
                    moonnewGamePopupPagesBtn.SetActive(false);
                    moonnewGamePopupTerritories1Sprite[20].spriteName = "new_video_thumbnail";
                    moonnewGamePopupTerritoriesLabel[20].text = "Untittled";
                    PlayerPrefs.SetInt("moonKathmanduNepalFirstComment", 1);
                }
            }

            // Clears all 29 highlights, then shows box 20 only.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
                
            }			moonterritoriesTransperntBox[20].gameObject.SetActive(true);

            // Purchase flag 21 is written before commonmoonTerritories runs.
            PlayerPrefs.SetInt("moonterritorypurchase21", 1);
            commonmoonTerritories();
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }
    }
    //CODE FOR 20 TERRITORY TAP END

    //CODE FOR 21 TERRITORY TAP START
    public void SpaceshipRacingClick()
    {
        // Territory 21 repeats the pattern on keys numbered 21. For example, price 3000 with score
        // 2999 fails the check and only the store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice21")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice21"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel21", newLevel.ToString());
                        moonterritoriesLevel[21].text = PlayerPrefs.GetString("moonterritoriesLevel21");

            // Key T22 with territory 21's new level, so each level is reported once.
            if (PlayerPrefs.GetInt("T22.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel21")) == 0)
            {
                Analytics.CustomEvent("T22.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel21"));
                PlayerPrefs.SetInt("T22.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel21"), 1);
            }

            // Adds the pre-purchase benefit21 to the shared per-second total.
            BigInteger totalearning = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit21"));
            PlayerPrefs.SetString("moonterritorytotal", totalearning.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser21", "1");

            // For example, views 100 and benefit 10 give 150; likes and dislikes grow by 30 and
            // 20.
            BigInteger views = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews21")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit21"))) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("moonterritoriesBenifitViews21", views.ToString());

            BigInteger likes = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes21")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit21"))) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("moonterritoriesBenifitLikes21", likes.ToString());

            BigInteger dislikes = (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes21")) + (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit21"))) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes21", dislikes.ToString());


            // Territory 21's step is the largest of the four handlers shown.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit21")) + BigInteger.Parse("21600000000000000");
            PlayerPrefs.SetString("moonterritoriesBenifit21", newBenefit.ToString());			moonterritoriesBenifit[21].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit21"));

            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice21", newPrice.ToString());
            moonterritoriesPrice[21].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice21"));

            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch21") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch21", 1);
            }

            if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
            {
                // One-time popup keyed on this territory's first-comment flag; slots 21 mark it as
                // this territory's.
                if (PlayerPrefs.GetInt("moonKarachiPakistanFirstComment") == 0)
                {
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
                    moonnewGamePopupTitleLabelUIn[0].value = "";
                    moontempNewGamePlatformName = "COLLECTION VIDEOS";
                    moontempNewGamePlatformIcon = "icon_collection_videos";
                    for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
                    {
                        moonnewGamePopupTitleLabel[i].text = "";
                    }

                    moonnewGamePopupBool[21] = true;
                    moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                    CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
                    // moonKarachiPakistan is resolved by name and called every second from one
                    // second on.
                    InvokeRepeating("moonKarachiPakistan", 1f, 1f);
                    moonvideosVLDBool[21] = true;
                    moononeTimeCreateNewGame = true;
                    moonnewGameUpdateNextLabel.text = "NEXT";
                    moonnewGamePopupPagesBtn.SetActive(false);
                    moonnewGamePopupTerritories1Sprite[21].spriteName = "new_video_thumbnail";
                    moonnewGamePopupTerritoriesLabel[21].text = "Untittled";
                    PlayerPrefs.SetInt("moonKarachiPakistanFirstComment", 1);
                }
            }

            // Same 29-box reset, leaving box 21 highlighted.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);

            }   moonterritoriesTransperntBox[21].gameObject.SetActive(true);

            // Writes purchase flag 22, one above this territory's index.
            PlayerPrefs.SetInt("moonterritorypurchase22", 1);
            // Runs after every record above is updated.
            commonmoonTerritories();
        }
        else
        {
            // Nothing is deducted or saved when the score is below the price; only the store popup
            // opens.
            moonStorePopUp.SetActive(true);
        }
    }
    //CODE FOR 21 TERRITORY TAP END
}
