/*
 * Sells three non-consumable special deals through the IAP purchase call. Each public click method
 * runs the shared deal setup, shows a wait popup, logs an analytics event and starts a purchase
 * whose callback makes every state change. On success the callback writes PlayerPrefs flags or
 * values and shows the result popup with one label picked by index. It also sets the no-ads flag
 * and calls the banner teardown on AdMob, IronSource and, unless facebookNoBannerBool is true,
 * AdViewTest. On failure it only hides the wait popup and logs. The ultra double deal also doubles
 * the score and many stored totals, kept as decimal strings parsed into BigInteger.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using Prime31;



public partial class GameManager : MonoBehaviour {

    //IAP
    public void UltraDoubleDealnewClick()
	{
        // Shared deal setup runs first, then the wait popup is shown. Both branches of the
        // purchase callback hide the wait popup again, so it stays up only while the store call is
        // pending.
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        // Logged at tap time, before any result is known. The matching ".success" and ".unsuccess"
        // events inside the callback let taps be compared with outcomes.
        Analytics.CustomEvent("ultradoubledealtubetycoon2.earth");
        // The same string serves as the store product id and as the PlayerPrefs key of the
        // one-time guard below, so the two must stay equal.
        String productId = "ultradoubledealtubetycoon2";
        // Nothing below changes game state until this callback runs with didSucceed; error is only
        // read on the failure path.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // GetInt returns 0 for a key that was never set, so the doubling block runs on the
                // first success for this product. The key is set to 1 at the end of the block, so
                // any later success for the same productId skips the doubling and only runs the
                // ad-removal steps after the block.
                if (PlayerPrefs.GetInt(productId) == 0)
                {
                    // Doubles the stored score as a BigInteger, so large scores cannot overflow.
                    // For example "250000" becomes "500000". The key must hold a decimal integer
                    // string, or Parse throws before anything else in the block runs.
                    BigInteger gamescoreMultipleLimitInt = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", gamescoreMultipleLimitInt.ToString());

                    // Picks the formatter by the digit count of the new score. "500000" has 6
                    // digits and goes to CalculationBelow. "1000000" has 7 and goes to
                    // Calculations. The string is read back from PlayerPrefs, so the label shows
                    // what was just stored.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Double the territory benifit
                    BigInteger territoriesBenifit0Int0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    // This pair and each pair down to key 28 doubles one territoriesBenifit entry
                    // by adding its value to itself; for example "150" becomes "300". Each key
                    // from 0 to 28 must already hold a decimal integer string. A Parse failure
                    // partway stops the callback with earlier keys already doubled and the guard
                    // flag still 0.
                    PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifit0Int0.ToString());
                    BigInteger territoriesBenifit0Int1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifit0Int1.ToString());
                    BigInteger territoriesBenifit0Int2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifit0Int2.ToString());
                    BigInteger territoriesBenifit0Int3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifit0Int3.ToString());
                    BigInteger territoriesBenifit0Int4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifit0Int4.ToString());
                    BigInteger territoriesBenifit0Int5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifit0Int5.ToString());

                    BigInteger territoriesBenifit0Int6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifit0Int6.ToString());
                    BigInteger territoriesBenifit0Int7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", territoriesBenifit0Int7.ToString());
                    BigInteger territoriesBenifit0Int8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifit0Int8.ToString());
                    BigInteger territoriesBenifit0Int9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", territoriesBenifit0Int9.ToString());
                    BigInteger territoriesBenifit0Int10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", territoriesBenifit0Int10.ToString());
                    BigInteger territoriesBenifit0Int11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", territoriesBenifit0Int11.ToString());
                    BigInteger territoriesBenifit0Int12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", territoriesBenifit0Int12.ToString());
                    BigInteger territoriesBenifit0Int13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", territoriesBenifit0Int13.ToString());
                    BigInteger territoriesBenifit0Int14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", territoriesBenifit0Int14.ToString());
                    BigInteger territoriesBenifit0Int15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", territoriesBenifit0Int15.ToString());
                    BigInteger territoriesBenifit0Int16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", territoriesBenifit0Int16.ToString());
                    BigInteger territoriesBenifit0Int17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", territoriesBenifit0Int17.ToString());

                    // The index range stops at 28. A new territory index needs its own pair here
                    // and a matching pair in the doubleterritoriesBenifit block below.
                    BigInteger territoriesBenifit0Int18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", territoriesBenifit0Int18.ToString());
                    BigInteger territoriesBenifit0Int19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", territoriesBenifit0Int19.ToString());
                    BigInteger territoriesBenifit0Int20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", territoriesBenifit0Int20.ToString());
                    BigInteger territoriesBenifit0Int21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", territoriesBenifit0Int21.ToString());
                    BigInteger territoriesBenifit0Int22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", territoriesBenifit0Int22.ToString());
                    BigInteger territoriesBenifit0Int23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", territoriesBenifit0Int23.ToString());
                    BigInteger territoriesBenifit0Int24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", territoriesBenifit0Int24.ToString());
                    BigInteger territoriesBenifit0Int25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", territoriesBenifit0Int25.ToString());
                    BigInteger territoriesBenifit0Int26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", territoriesBenifit0Int26.ToString());
                    BigInteger territoriesBenifit0Int27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", territoriesBenifit0Int27.ToString());
                    BigInteger territoriesBenifit0Int28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    PlayerPrefs.SetString("territoriesBenifit28", territoriesBenifit0Int28.ToString());


                    //Double the territory benifit
                    BigInteger doubleterritoriesBenifit0Int0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
                    // The doubleterritoriesBenifit keys 0 to 28 are doubled by multiplying by 2,
                    // which gives the same result as the addition above; for example "40" becomes
                    // "80". The same decimal-string precondition applies to each key.
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleterritoriesBenifit0Int0.ToString());
                    BigInteger doubleterritoriesBenifit0Int1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleterritoriesBenifit0Int1.ToString());
                    BigInteger doubleterritoriesBenifit0Int2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleterritoriesBenifit0Int2.ToString());
                    BigInteger doubleterritoriesBenifit0Int3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleterritoriesBenifit0Int3.ToString());
                    BigInteger doubleterritoriesBenifit0Int4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleterritoriesBenifit0Int4.ToString());
                    BigInteger doubleterritoriesBenifit0Int5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleterritoriesBenifit0Int5.ToString());
                    BigInteger doubleterritoriesBenifit0Int6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleterritoriesBenifit0Int6.ToString());
                    BigInteger doubleterritoriesBenifit0Int7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleterritoriesBenifit0Int7.ToString());
                    BigInteger doubleterritoriesBenifit0Int8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleterritoriesBenifit0Int8.ToString());
                    BigInteger doubleterritoriesBenifit0Int9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleterritoriesBenifit0Int9.ToString());
                    BigInteger doubleterritoriesBenifit0Int10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleterritoriesBenifit0Int10.ToString());
                    BigInteger doubleterritoriesBenifit0Int11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleterritoriesBenifit0Int11.ToString());
                    BigInteger doubleterritoriesBenifit0Int12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleterritoriesBenifit0Int12.ToString());
                    BigInteger doubleterritoriesBenifit0Int13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleterritoriesBenifit0Int13.ToString());
                    BigInteger doubleterritoriesBenifit0Int14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleterritoriesBenifit0Int14.ToString());
                    BigInteger doubleterritoriesBenifit0Int15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleterritoriesBenifit0Int15.ToString());
                    BigInteger doubleterritoriesBenifit0Int16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleterritoriesBenifit0Int16.ToString());
                    BigInteger doubleterritoriesBenifit0Int17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleterritoriesBenifit0Int17.ToString());

                    BigInteger doubleterritoriesBenifit0Int18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleterritoriesBenifit0Int18.ToString());
                    BigInteger doubleterritoriesBenifit0Int19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleterritoriesBenifit0Int19.ToString());
                    BigInteger doubleterritoriesBenifit0Int20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleterritoriesBenifit0Int20.ToString());
                    BigInteger doubleterritoriesBenifit0Int21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleterritoriesBenifit0Int21.ToString());
                    BigInteger doubleterritoriesBenifit0Int22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleterritoriesBenifit0Int22.ToString());
                    BigInteger doubleterritoriesBenifit0Int23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleterritoriesBenifit0Int23.ToString());
                    BigInteger doubleterritoriesBenifit0Int24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleterritoriesBenifit0Int24.ToString());
                    BigInteger doubleterritoriesBenifit0Int25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleterritoriesBenifit0Int25.ToString());
                    BigInteger doubleterritoriesBenifit0Int26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleterritoriesBenifit0Int26.ToString());
                    BigInteger doubleterritoriesBenifit0Int27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleterritoriesBenifit0Int27.ToString());
                    BigInteger doubleterritoriesBenifit0Int28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleterritoriesBenifit0Int28.ToString());


                    // territorytotal is read from the in-memory field, not from PlayerPrefs. It is
                    // doubled, stored under the same key and read back into the field, so the
                    // field and the stored copy agree. For example "1200" becomes "2400" in both
                    // places.
                    BigInteger territorytotalInt2 = BigInteger.Parse(territorytotal)
                        + BigInteger.Parse(territorytotal);
                    PlayerPrefs.SetString("territorytotal", territorytotalInt2.ToString());
                    territorytotal = PlayerPrefs.GetString("territorytotal");


                    // Runs after every territory value has been written, so the timer and
                    // territory labels pick up the doubled numbers.
                    FuntimerExtra();
                    commonlabelterritoryvalues();
                    // Shows the doubled-per-second result popup. The farm production popup and the
                    // special deal popup are shown later in the same block.
                    doublePerSecIAPPopup.SetActive(true);
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // totalcapacity, totalhrs and earnedvalue are each doubled by self-addition,
                    // like the territory values. For example a totalhrs of "12" becomes "24". Each
                    // key must hold a decimal integer string.
                    BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))
                       + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                    PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

                    BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))
                        + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                    PlayerPrefs.SetString("totalhrs", totalhrs.ToString());


                    BigInteger earnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))
                        + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    PlayerPrefs.SetString("earnedvalue", earnedvalue.ToString());
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Refreshes the operation labels only after all three operation totals are
                    // stored.
                    commonlabeloperationvalues();
                    farmProductionIAPPopup.SetActive(true);
                    specialDealPopUpIAP.SetActive(true);
                    // Hides every result label, then turns on index 7 alone. The array must have
                    // at least 8 entries, or the index throws.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[7].SetActive(true);
                    // Set last, so the guard is marked only after every doubling step above has
                    // completed.
                    PlayerPrefs.SetInt(productId, 1);
                }
                // Runs on every successful callback, whether or not the doubling block ran.
                // Setting the flag to 1 again and calling destroyBanner again leave the same
                // stored state.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The AdViewTest banner is torn down only when facebookNoBannerBool is false.
                // AdMob and IronSource banners are torn down in either case.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                // Closes the wait popup and the deal popup. The result popups shown inside the
                // guarded block stay open.
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("ultradoubledealtubetycoon2.earth.success");
            }
                
            // On failure nothing is written to PlayerPrefs, so the guard stays 0 and a later
            // successful purchase still applies the doubling.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("ultradoubledealtubetycoon2.earth.unsuccess");
            }
                

        });
    }

    /// <summary>
    /// Buys the auto-clicker deal. It has no one-time guard, so each success rewrites the same
    /// flags and repeats the ad teardown; writing 1 again leaves the stored values unchanged.
    /// </summary>
    public void EasyClickerDealClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("autoclickerdealtubetycoon.earth");
        String productId = "autoclickerdealtubetycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Both auto-clicker flags are set to 1 together. Other code that reads either one
                // sees the deal as owned.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                // The store and wait popups are hidden before the result popup is shown, so only
                // the result stays on screen.
                store.SetActive(false);
                storewaitPopUp.SetActive(false);
                specialDealPopUpIAP.SetActive(true);
                // Same label pattern as the ultra deal: all labels are hidden, then only index 8
                // is shown. The array needs at least 9 entries.
                for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                {
                    specialDealPopUpLabel[i].SetActive(false);
                }
                specialDealPopUpLabel[8].SetActive(true);
                // Same ad-removal sequence as the other deals: set the no-ads flag, then call the
                // banner teardown on each ad network.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("autoclickerdealtubetycoon.earth.success");
            }

            // Failure only hides the wait popup and logs. The store popup and the deal popup keep
            // their current state.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclickerdealtubetycoon.earth.unsuccess");
            }

        });

    }

    /// <summary>
    /// Buys the unlock-all-characters deal. Like the auto-clicker deal it has no PlayerPrefs guard,
    /// so a repeated success rewrites the same flags to 1.
    /// </summary>
    public void CharacterDealClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("unlockallcharacters50offtubetycoon.earth");
        String productId = "unlockallcharacters50offtubetycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Sets the unlock flag and the four watchad flags to 1.
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                // Called after the flags are written, so any reading of them inside
                // commonCharecter sees the new values.
                commonCharecter();
                store.SetActive(false);
                specialDealPopUpIAP.SetActive(true);
                for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                {
                    specialDealPopUpLabel[i].SetActive(false);
                }
                // Shows only result label 9, after all labels are hidden. The array needs at least
                // 10 entries.
                specialDealPopUpLabel[9].SetActive(true);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("unlockallcharacters50offtubetycoon.earth.success");
                // On this path the wait popup is hidden last, after the ad teardown and the
                // success event. The auto-clicker deal hides it before showing its result popup.
                storewaitPopUp.SetActive(false);
            }

            // Failure leaves every character flag unchanged and only hides the wait popup and logs
            // the error.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("unlockallcharacters50offtubetycoon.earth.unsuccess");
            }

        });

    }
}
