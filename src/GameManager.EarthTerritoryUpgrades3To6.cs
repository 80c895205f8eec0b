/*
 * Handles the purchase of upgrades for territory slots 3 to 6 through one public click handler per
 * slot. Each handler checks the stored score against that slot's stored price and subtracts it. It
 * then raises the level, logs a once-per-level analytics event, and adds the slot's current
 * benefit to the shared running total and to three stored counters, before growing the benefit by
 * a fixed step and doubling the price. All values live in PlayerPrefs as decimal strings parsed
 * into BigInteger; the fields mynumber and territorytotal keep in-memory copies. If the score
 * falls short, only the store popup opens.
 */
using UnityEngine;




using System.Text;
using System.Security.Cryptography;

using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Upgrades slot 3 in one go: it charges the price, bumps the level and updates the derived
    /// totals. The first time this slot is bought under the new-user flag, it also opens the setup
    /// popup, then highlights slot 3 and calls commonTerritories. Every key it reads with
    /// BigInteger.Parse must already hold a decimal string, because an absent key returns an empty
    /// string and Parse throws a FormatException.
    /// </summary>
    public void HavanaCubaClick()
    {
        // The comparison is inclusive, so a score exactly equal to the price is enough. For
        // example, score 500 and price 500 is accepted and leaves a score of 0. A negative score
        // can never be stored by this path.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
        {
            // The difference goes into the shared field mynumber and is then written back as a
            // string, so the stored score and that field agree after the purchase.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            
            // The label format depends on the digit count of the new score. "999999" (6
            // characters) goes through CalculationBelow, while "1000000" (7 characters) goes
            // through Calculations. The score is never negative here, so no minus sign affects the
            // length.
            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                
            }
            else{
                
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // This test reads the level before the increment below. So commonCashMission runs on
            // every purchase except the first one, which takes the level from 0 to 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3"))> BigInteger.Parse("0"))
            {
                commonCashMission();
            }
            // The level is kept as a BigInteger string, like the other counters, so it has no
            // fixed upper bound.
            BigInteger incTerritoryLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel3", incTerritoryLevel.ToString());
            territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");
            // The analytics event name includes the new level, and a PlayerPrefs int under the
            // same key records that it was sent. For example, reaching level 2 sends
            // "T4.earth.lvl_2" once, and buying level 2 again on a later run sends nothing. The
            // "T4" prefix pairs with slot index 3.
            if (PlayerPrefs.GetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3")) == 0)
            {
                Analytics.CustomEvent("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"));
                PlayerPrefs.SetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"), 1);
            }

            // The running total grows by the benefit value from before this upgrade, because the
            // benefit is only raised further down. Moving that step above this line would add the
            // new, larger benefit instead.
            BigInteger totalprice = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territorytotal", totalprice.ToString());
            // Reloading the field from the stored string keeps the in-memory total equal to what
            // was just saved. FuntimerExtra and commonlabelterritoryvalues are called after this
            // point.
            territorytotal = PlayerPrefs.GetString("territorytotal");
            FuntimerExtra();

            

            commonlabelterritoryvalues();
            PlayerPrefs.SetString("territoriesBenifitOldUser3", "1");


            // The three counters grow in a fixed 5:3:2 ratio of the pre-upgrade benefit. For
            // example, with a benefit of 16, views rise by 80, likes by 48 and dislikes by 32.
            BigInteger inviews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews3")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("territoriesBenifitViews3", inviews.ToString());

            BigInteger inlikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes3")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("territoriesBenifitLikes3", inlikes.ToString());

            BigInteger indislikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes3")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("territoriesBenifitDisLikes3", indislikes.ToString());

            // Slot 3's benefit grows by a flat 16 per upgrade. For example, 16 becomes 32, then
            // 48, so the total and the counters gain linearly more on each purchase.
            BigInteger territoriesBenifitPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse("16");
            PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifitPrice.ToString());
            territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));


            // The price doubles on each purchase. For example, 1000 becomes 2000 and then 4000, so
            // after n buys it is 2^n times the starting price.
            BigInteger territoriesPriceTemp = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice3", territoriesPriceTemp.ToString());
            territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));


            // TeritoryTabClick is called only on the first purchase of this slot, because the int
            // flag is set to 1 right after. Later buys skip it.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch3") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch3", 1);
            }
            // The popup setup runs only while the new-user flag is 1 and this slot's own
            // first-comment flag is still 0. That flag is set to 1 at the end of the block, so
            // each slot opens it at most once.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("HavanaCubaFirstComment") == 0)
            {
                

                newGamePopup.SetActive(true);

                // Only page 0 of the five pages is left visible. This requires newGamePopupPages
                // to have at least five entries.
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                // All transparent overlays on page 0 are hidden first, and then only overlay 0 is
                // re-shown, so exactly one of them is active.
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                // Index 3 in newGamePopupBool, videosVLDBool and the sprite and label arrays below
                // is the same slot index as the price and level keys of this handler.
                newGamePopupBool[3] = true;

                // These flags are set on the static instance fields of two other classes. Those
                // instances must exist when this runs, or the access throws a
                // NullReferenceException.
                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;

                // Unity's InvokeRepeating calls the method named "HavanaCuba" on this object after
                // 1 second and then every second, until it is cancelled. Because the call is made
                // by string name, renaming that method stops the calls without a compile error.
                InvokeRepeating("HavanaCuba", 1, 1);

                videosVLDBool[3] = true;
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[3].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[3].text = "Untittled";
                // Setting the flag last means the whole setup above has run before the slot is
                // marked as done.
                PlayerPrefs.SetInt("HavanaCubaFirstComment", 1);
            }

            // The bound of 29 is fixed rather than taken from the array length, so
            // territoriesTransperntBox must hold at least 29 entries. All 29 are hidden before
            // slot 3's box is shown, which leaves exactly one highlighted.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[3].gameObject.SetActive(true);

            // commonTerritories is the final step of the purchase branch and runs after all stored
            // values and labels for this slot have been updated.
            commonTerritories();
        }
        else
        {
            // When the score is too low, nothing is charged or stored; the store popup is the only
            // effect.
            storePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Upgrades slot 4 using the same sequence as the slot 3 handler. It differs in its keys, in
    /// the "T5" analytics prefix, in a benefit step of 50, and in the "AthensGreece" repeating
    /// invoke.
    /// </summary>
    public void AthensGreeceClick()
    {
        // The same inclusive affordability test, here against "territoriesPrice4". For example, a
        // score of 1200 against a price of 1000 leaves 200.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            
            
            
            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                
            }
            else{
                
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            
            // The level is read before it is raised. Buying level 1 of slot 4 therefore skips
            // commonCashMission, and every later buy calls it.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4"))> BigInteger.Parse("0"))
            {
                commonCashMission();
            }
            
            BigInteger incTerritoryLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel4", incTerritoryLevel.ToString());
            territoriesLevel[4].text = PlayerPrefs.GetString("territoriesLevel4");
            // The one-time event key is built from the freshly raised level. Going from level 4 to
            // 5 checks and sets "T5.earth.lvl_5".
            if (PlayerPrefs.GetInt("T5.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel4")) == 0)
            {
                Analytics.CustomEvent("T5.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel4"));
                PlayerPrefs.SetInt("T5.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel4"), 1);
            }

            // As in the other handlers, the old benefit of slot 4 goes into the running total
            // before the benefit grows by 50.
            BigInteger totalprice = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
            PlayerPrefs.SetString("territorytotal", totalprice.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            FuntimerExtra();

            

            commonlabelterritoryvalues();
            PlayerPrefs.SetString("territoriesBenifitOldUser4", "1");


            BigInteger inviews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews4")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("territoriesBenifitViews4", inviews.ToString());

            BigInteger inlikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes4")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("territoriesBenifitLikes4", inlikes.ToString());

            BigInteger indislikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes4")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("territoriesBenifitDisLikes4", indislikes.ToString());

            // Slot 4's benefit grows by 50 per upgrade. For example, 50 becomes 100, and that
            // upgrade had added the old value of 50 to the total and 250, 150 and 100 to the three
            // counters.
            BigInteger territoriesBenifitPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse("50");
            PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifitPrice.ToString());
            territoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("territoriesBenifit4"));

            // Doubling makes the price grow geometrically while the benefit grows only linearly.
            // For example, a price of 1000 with a benefit of 50 becomes 2000 with 100 after one
            // buy.
            BigInteger territoriesPriceTemp = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice4", territoriesPriceTemp.ToString());
            territoriesPrice[4].text = Calculations(PlayerPrefs.GetString("territoriesPrice4"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch4") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch4", 1);
            }
            // This check is keyed by this handler's own first-comment flag, so opening the popup
            // for slot 3 does not stop it from opening once for slot 4.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("AthensGreeceFirstComment") == 0)
            {
                

                newGamePopup.SetActive(true);

                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                newGamePopupBool[4] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;

                // This starts a once-per-second call to "AthensGreece" after a 1 second delay.
                // Running this line twice would register a second repeat, and the flag set at the
                // end of this block keeps that from happening.
                InvokeRepeating("AthensGreece", 1, 1);

                videosVLDBool[4] = true;
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[4].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[4].text = "Untittled";
                PlayerPrefs.SetInt("AthensGreeceFirstComment", 1);
            }

            // All of the first 29 highlight boxes are hidden, and then only slot 4's box is shown.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[4].gameObject.SetActive(true);

            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Upgrades slot 5 using the shared purchase sequence, with a benefit step of 200 and the "T6"
    /// analytics prefix. This is the only handler of the four that also checks a mission condition
    /// after the level rises.
    /// </summary>
    public void TokyoJapanClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            
            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                
            }
            else{
                
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            
            // commonCashMission runs only when slot 5 already had at least one level before this
            // purchase.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5"))> BigInteger.Parse("0"))
            {
                commonCashMission();
            }
            BigInteger incTerritoryLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel5", incTerritoryLevel.ToString());
            territoriesLevel[5].text = PlayerPrefs.GetString("territoriesLevel5");

            // The mission check uses the new level, so the purchase that reaches the target
            // counts. All four conditions must hold: mission 4 complete, the level at or above the
            // stored int "missiontocomplete52", "completed13" still 0, and
            // "missionNexttimerbuffer" at most 0. For example, with a target of 10, buying level
            // 10 passes but level 9 does not.
            if (PlayerPrefs.GetInt("completedmission4") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= PlayerPrefs.GetInt("missiontocomplete52") && PlayerPrefs.GetInt("completed13") == 0 &&

            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {

                // The task is recorded as complete whether or not the popup below is shown.
                PlayerPrefs.SetInt("completedmission5task2", 1);

                // The popup appears only while mission 5 is still open and missions 1 to 4 are all
                // marked complete. The completedmission4 test repeats one that the outer condition
                // already passed.
                if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 &&
                PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission5task2;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // Setting "completed13" to 1 makes this whole mission block run at most once, even
                // if later purchases also meet the level target.
                PlayerPrefs.SetInt("completed13", 1);
            }

            // The one-time event for slot 5 uses the "T6" prefix with the new level. For example,
            // reaching level 3 checks and sets "T6.earth.lvl_3".
            if (PlayerPrefs.GetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5")) == 0)
            {
                Analytics.CustomEvent("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"));
                PlayerPrefs.SetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"), 1);
            }

            BigInteger totalprice = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
            PlayerPrefs.SetString("territorytotal", totalprice.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            FuntimerExtra();

            

            commonlabelterritoryvalues();
            PlayerPrefs.SetString("territoriesBenifitOldUser5", "1");


            BigInteger inviews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews5")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("territoriesBenifitViews5", inviews.ToString());

            BigInteger inlikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes5")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("territoriesBenifitLikes5", inlikes.ToString());

            BigInteger indislikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes5")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("territoriesBenifitDisLikes5", indislikes.ToString());

            // Slot 5's benefit grows by 200 per upgrade. For example, 200 becomes 400, and the
            // upgrade had added the old 200 to the total and 1000, 600 and 400 to the counters.
            BigInteger territoriesBenifitPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse("200");
            PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifitPrice.ToString());
            territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));


            // The doubled price is both stored and shown, so the next click compares against the
            // new value. A price of 0 would stay 0 forever, since doubling keeps it at 0.
            BigInteger territoriesPriceTemp = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice5", territoriesPriceTemp.ToString());
            territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch5") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch5", 1);
            }
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("TokyoJapanFirstComment") == 0)
            {
                

                newGamePopup.SetActive(true);

                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                newGamePopupBool[5] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;

                // This registers a repeating call to "TokyoJapan" every second, starting after 1
                // second. It happens only inside this once-per-slot block.
                InvokeRepeating("TokyoJapan", 1, 1);

                videosVLDBool[5] = true;
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[5].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[5].text = "Untittled";
                PlayerPrefs.SetInt("TokyoJapanFirstComment", 1);
            }

            // As in the other handlers, the first 29 boxes are hidden before box 5 is shown. The
            // array must have at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[5].gameObject.SetActive(true);

            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Upgrades slot 6 with the shared purchase sequence, using a benefit step of 833, the "T7"
    /// analytics prefix and a repeating invoke of "SanFranciscoUSA".
    /// </summary>
    public void SanFranciscoUSAClick()
    {
        // The score check reads "territoriesPrice6", which is doubled on each successful buy
        // further down.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            
            
            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                
            }
            else{
                
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6"))> BigInteger.Parse("0"))
            {
                commonCashMission();
            }
            BigInteger incTerritoryLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel6", incTerritoryLevel.ToString());
            territoriesLevel[6].text = PlayerPrefs.GetString("territoriesLevel6");
            // The analytics prefix for index 6 is "T7", so the prefix number is always the slot
            // index plus one across these handlers.
            if (PlayerPrefs.GetInt("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6")) == 0)
            {
                Analytics.CustomEvent("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6"));
                PlayerPrefs.SetInt("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6"), 1);
            }

            BigInteger totalprice = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
            PlayerPrefs.SetString("territorytotal", totalprice.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            FuntimerExtra();

            

            commonlabelterritoryvalues();
            PlayerPrefs.SetString("territoriesBenifitOldUser6", "1");


            // The counters use the benefit before the 833 step below. For example, with a benefit
            // of 833, views rise by 4165, likes by 2499 and dislikes by 1666.
            BigInteger inviews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews6")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) * BigInteger.Parse("5"));
            PlayerPrefs.SetString("territoriesBenifitViews6", inviews.ToString());

            BigInteger inlikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes6")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) * BigInteger.Parse("3"));
            PlayerPrefs.SetString("territoriesBenifitLikes6", inlikes.ToString());

            BigInteger indislikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes6")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("territoriesBenifitDisLikes6", indislikes.ToString());

            // Slot 6's benefit grows by 833 per upgrade, the largest step of the four handlers
            // (16, 50, 200, 833).
            BigInteger territoriesBenifitPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse("833");
            PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifitPrice.ToString());
            territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));


            // The same doubling rule applies. For example, a price of 4000 becomes 8000, and that
            // new price is what the score is checked against on the next click.
            BigInteger territoriesPriceTemp = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice6", territoriesPriceTemp.ToString());
            territoriesPrice[6].text = Calculations(PlayerPrefs.GetString("territoriesPrice6"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch6") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch6", 1);
            }
            // The first-comment flag for slot 6 is independent of the other slots' flags. Each
            // slot can open the setup popup once while the new-user flag is 1.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("SanFranciscoUSAFirstComment") == 0)
            {

                newGamePopup.SetActive(true);

                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                newGamePopupBool[6] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;

                InvokeRepeating("SanFranciscoUSA", 1, 1);

                videosVLDBool[6] = true;
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[6].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[6].text = "Untittled";
                PlayerPrefs.SetInt("SanFranciscoUSAFirstComment", 1);
            }


            // Hiding all 29 boxes and then showing box 6 leaves only slot 6 highlighted after its
            // purchase.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[6].gameObject.SetActive(true);

            commonTerritories();
        }
        else
        {
            // When the purchase cannot be afforded, the score, price, level and counters all stay
            // unchanged, and only the store popup is shown.
            storePopUp.SetActive(true);
        }

    }
}
