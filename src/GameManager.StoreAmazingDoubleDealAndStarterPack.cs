/*
 * Sells two one-time store products from the game's manager: a double deal that doubles the saved
 * score and many saved economy values, and a starter pack that adds a tiered cash boost to the
 * score. Each click handler shows a wait popup, records an analytics event, then passes a product
 * id to the Prime31 IAP purchase call, and all later work runs inside that call's callback. Every
 * amount is stored in PlayerPrefs as a decimal string and read back through BigInteger.Parse, so
 * the values are not limited to the range of a 64-bit integer. For each product, an int flag in
 * PlayerPrefs lets the reward be granted only while the flag is still 0. The ad-removal steps run
 * on every successful callback, whether or not the reward was granted.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
    #region double Deal iap 
    /// <summary>
    /// Starts the double deal purchase. Nothing is granted here; the wait popup shown below stays
    /// visible until one of the two branches in the callback hides it.
    /// </summary>
    public void amazingdoubledealtubetycoonClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        // The event name used here is the base name, and the callback records the same name with a
        // ".success" or ".unsuccess" suffix, so the three events can be matched per attempt.
        Analytics.CustomEvent("amazingdoubledealtubetycoon.earth");

        // The same id is used for the store request, for the log line and for the PlayerPrefs flag
        // that guards the reward, which keeps the three in step.
        var productId = "amazingdoubledealtubetycoon";
        // The callback receives a success flag and an error value. The two if blocks below test
        // opposite conditions, so exactly one of them runs for each callback.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            // Logs the result for both success and failure before either branch runs.
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // The reward block runs only while this flag reads 0. The flag is set to 1 as the
                // last step of the block, so a later successful callback for the same product
                // skips the whole block but still runs the ad-removal steps after it.
                if (PlayerPrefs.GetInt("amazingdoubledealtubetycoon") == 0)
                {
                    // The score is stored as a string. BigInteger.Parse throws on an empty or
                    // non-numeric value, so "gamescore" must already hold a number. For example,
                    // "1500" becomes 3000 and is saved back as "3000".
                    BigInteger doubleValue = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", doubleValue.ToString());
                    // Chooses the formatter by the digit count of the saved string. "999999" has 6
                    // characters and goes to CalculationBelow, while "1000000" has 7 and goes to
                    // Calculations; a minus sign would also count toward the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // Each territory slot from 0 to 28 (29 keys, built as "territoriesBenifit0" to
                    // "territoriesBenifit28") is doubled by adding the value to itself, for
                    // example "250" becomes "500". Each key must already hold a numeric string,
                    // because a failed parse stops the sequence partway through.
                    BigInteger territoriesBenifit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 0)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 0));
                    PlayerPrefs.SetString("territoriesBenifit" + 0, territoriesBenifit0.ToString());
                    BigInteger territoriesBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 1)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 1));
                    PlayerPrefs.SetString("territoriesBenifit" + 1, territoriesBenifit1.ToString());
                    BigInteger territoriesBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 2)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 2));
                    PlayerPrefs.SetString("territoriesBenifit" + 2, territoriesBenifit2.ToString());
                    BigInteger territoriesBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 3)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 3));
                    PlayerPrefs.SetString("territoriesBenifit" + 3, territoriesBenifit3.ToString());
                    BigInteger territoriesBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 4)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 4));
                    PlayerPrefs.SetString("territoriesBenifit" + 4, territoriesBenifit4.ToString());
                    BigInteger territoriesBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 5)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 5));
                    PlayerPrefs.SetString("territoriesBenifit" + 5, territoriesBenifit5.ToString());
                    BigInteger territoriesBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 6)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 6));
                    PlayerPrefs.SetString("territoriesBenifit" + 6, territoriesBenifit6.ToString());
                    BigInteger territoriesBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 7)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 7));
                    PlayerPrefs.SetString("territoriesBenifit" + 7, territoriesBenifit7.ToString());
                    BigInteger territoriesBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 8)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 8));
                    PlayerPrefs.SetString("territoriesBenifit" + 8, territoriesBenifit8.ToString());
                    BigInteger territoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 9)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 9));
                    PlayerPrefs.SetString("territoriesBenifit" + 9, territoriesBenifit9.ToString());
                    BigInteger territoriesBenifit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 10)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 10));
                    PlayerPrefs.SetString("territoriesBenifit" + 10, territoriesBenifit10.ToString());
                    BigInteger territoriesBenifit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11));
                    PlayerPrefs.SetString("territoriesBenifit" + 11, territoriesBenifit11.ToString());
                    BigInteger territoriesBenifit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12));
                    PlayerPrefs.SetString("territoriesBenifit" + 12, territoriesBenifit12.ToString());
                    BigInteger territoriesBenifit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13));
                    PlayerPrefs.SetString("territoriesBenifit" + 13, territoriesBenifit13.ToString());
                    BigInteger territoriesBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 14)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 14));
                    PlayerPrefs.SetString("territoriesBenifit" + 14, territoriesBenifit14.ToString());
                    BigInteger territoriesBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 15)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 15));
                    PlayerPrefs.SetString("territoriesBenifit" + 15, territoriesBenifit15.ToString());
                    BigInteger territoriesBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 16)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 16));
                    PlayerPrefs.SetString("territoriesBenifit" + 16, territoriesBenifit16.ToString());
                    BigInteger territoriesBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 17)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 17));
                    PlayerPrefs.SetString("territoriesBenifit" + 17, territoriesBenifit17.ToString());
                    BigInteger territoriesBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 18)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 18));
                    PlayerPrefs.SetString("territoriesBenifit" + 18, territoriesBenifit18.ToString());
                    BigInteger territoriesBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 19)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 19));
                    PlayerPrefs.SetString("territoriesBenifit" + 19, territoriesBenifit19.ToString());
                    BigInteger territoriesBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 20)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 20));
                    PlayerPrefs.SetString("territoriesBenifit" + 20, territoriesBenifit20.ToString());
                    BigInteger territoriesBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 21)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 21));
                    PlayerPrefs.SetString("territoriesBenifit" + 21, territoriesBenifit21.ToString());
                    BigInteger territoriesBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 22)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 22));
                    PlayerPrefs.SetString("territoriesBenifit" + 22, territoriesBenifit22.ToString());
                    BigInteger territoriesBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 23)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 23));
                    PlayerPrefs.SetString("territoriesBenifit" + 23, territoriesBenifit23.ToString());
                    BigInteger territoriesBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 24)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 24));
                    PlayerPrefs.SetString("territoriesBenifit" + 24, territoriesBenifit24.ToString());
                    BigInteger territoriesBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 25)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 25));
                    PlayerPrefs.SetString("territoriesBenifit" + 25, territoriesBenifit25.ToString());
                    BigInteger territoriesBenifit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 26)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 26));
                    PlayerPrefs.SetString("territoriesBenifit" + 26, territoriesBenifit26.ToString());
                    BigInteger territoriesBenifit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 27)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 27));
                    PlayerPrefs.SetString("territoriesBenifit" + 27, territoriesBenifit27.ToString());
                    BigInteger territoriesBenifit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 28)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 28));
                    PlayerPrefs.SetString("territoriesBenifit" + 28, territoriesBenifit28.ToString());

                    // The matching "doubleterritoriesBenifit" keys 0 to 28 are also doubled, here
                    // by multiplying by 2, which gives the same result as adding the value to
                    // itself, for example "40" becomes "80". The trailing extra semicolon is an
                    // empty statement and has no effect.
                    BigInteger doubleterritoriesBenifit0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 0)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 0, doubleterritoriesBenifit0.ToString());
                    BigInteger doubleterritoriesBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 1)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 1, doubleterritoriesBenifit1.ToString());
                    BigInteger doubleterritoriesBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 2)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 2, doubleterritoriesBenifit2.ToString());
                    BigInteger doubleterritoriesBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 3)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 3, doubleterritoriesBenifit3.ToString());
                    BigInteger doubleterritoriesBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 4)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 4, doubleterritoriesBenifit4.ToString());
                    BigInteger doubleterritoriesBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 5)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 5, doubleterritoriesBenifit5.ToString());
                    BigInteger doubleterritoriesBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 6)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 6, doubleterritoriesBenifit6.ToString());
                    BigInteger doubleterritoriesBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 7)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 7, doubleterritoriesBenifit7.ToString());
                    BigInteger doubleterritoriesBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 8)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 8, doubleterritoriesBenifit8.ToString());
                    BigInteger doubleterritoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 9)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 9, doubleterritoriesBenifit9.ToString());
                    BigInteger doubleterritoriesBenifit10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 10)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 10, doubleterritoriesBenifit10.ToString());
                    BigInteger doubleterritoriesBenifit11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 11)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 11, doubleterritoriesBenifit11.ToString());
                    BigInteger doubleterritoriesBenifit12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 12)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 12, doubleterritoriesBenifit12.ToString());
                    BigInteger doubleterritoriesBenifit13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 13)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 13, doubleterritoriesBenifit13.ToString());
                    BigInteger doubleterritoriesBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 14)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 14, doubleterritoriesBenifit14.ToString());
                    BigInteger doubleterritoriesBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 15)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 15, doubleterritoriesBenifit15.ToString());
                    BigInteger doubleterritoriesBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 16)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 16, doubleterritoriesBenifit16.ToString());
                    BigInteger doubleterritoriesBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 17)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 17, doubleterritoriesBenifit17.ToString());
                    BigInteger doubleterritoriesBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 18)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 18, doubleterritoriesBenifit18.ToString());
                    BigInteger doubleterritoriesBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 19)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 19, doubleterritoriesBenifit19.ToString());
                    BigInteger doubleterritoriesBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 20)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 20, doubleterritoriesBenifit20.ToString());
                    BigInteger doubleterritoriesBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 21)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 21, doubleterritoriesBenifit21.ToString());
                    BigInteger doubleterritoriesBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 22)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 22, doubleterritoriesBenifit22.ToString());
                    BigInteger doubleterritoriesBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 23)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 23, doubleterritoriesBenifit23.ToString());
                    BigInteger doubleterritoriesBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 24)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 24, doubleterritoriesBenifit24.ToString());
                    BigInteger doubleterritoriesBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 25)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 25, doubleterritoriesBenifit25.ToString());
                    BigInteger doubleterritoriesBenifit26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 26)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 26, doubleterritoriesBenifit26.ToString());
                    BigInteger doubleterritoriesBenifit27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 27)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 27, doubleterritoriesBenifit27.ToString());
                    BigInteger doubleterritoriesBenifit28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 28)) * BigInteger.Parse("2"); ;
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 28, doubleterritoriesBenifit28.ToString());

                    // Unlike the slots above, this starts from the territorytotal member, not from
                    // PlayerPrefs. It doubles that value, for example "1200" becomes "2400", saves
                    // it, and then reads it back into the member so the member and the stored
                    // string hold the same value.
                    BigInteger averbenifitBigInteger = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                    PlayerPrefs.SetString("territorytotal", averbenifitBigInteger.ToString());
                    territorytotal = PlayerPrefs.GetString("territorytotal");

                    // These two calls come only after every territory slot and the total have been
                    // written, so both run after all of the doubled values are in PlayerPrefs.
                    FuntimerExtra();
                    commonlabelterritoryvalues();

                    // Marks this as the first of the popups this branch shows.
                    doublePerSecIAPPopup.SetActive(true);

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Three more stored totals are doubled by adding each value to itself:
                    // "totalcapacity", "totalhrs" and "earnedvalue". The last one goes through a
                    // local variable named totalcost, but the key that is read and written is
                    // "earnedvalue".
                    BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                    PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
                    BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                    PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
                    BigInteger totalcost = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    PlayerPrefs.SetString("earnedvalue", totalcost.ToString());

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // Called after the three totals above have been written.
                    commonlabeloperationvalues();
                    farmProductionIAPPopup.SetActive(true);
                    specialDealPopUpIAP.SetActive(true);
                    // Every special-deal label is hidden first, and then only index 6 is turned
                    // on, so a single message shows. The array needs at least 7 entries, or the
                    // indexer throws.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[6].SetActive(true);

                    // Setting the flag last means it only reads 1 after every write above has
                    // completed.
                    PlayerPrefs.SetInt("amazingdoubledealtubetycoon", 1);
                }

                // This block is outside the flag check, so it runs on every successful callback.
                // It sets "purchasednoads" and removes the AdMob and IronSource banners. The
                // AdViewTest instance is destroyed only while facebookNoBannerBool is false.
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();

                // Hides the wait popup and the deal popup, then records the success event. This
                // comes after the reward popups in this branch were turned on.
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("amazingdoubledealtubetycoon.earth.success");
            }

            // if it failed, log the error
            if (!didSucceed)
            {
                // Only the wait popup is hidden on failure. specialDealPopup keeps whatever state
                // it had, and no PlayerPrefs key changes, so the purchase can be tried again with
                // the reward flag still at 0.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("amazingdoubledealtubetycoon.earth.unsuccess");
            }
        });
    }
    #endregion
    #region starter Pack no auto iap
    /// <summary>
    /// Starts the starter pack purchase. It follows the same flow as the double deal, but its
    /// reward is a fixed bonus added to the score, with the bonus size chosen by the current
    /// score's tier.
    /// </summary>
    public void starterPackNoAutoClickerClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        // The event name gets the same ".success" and ".unsuccess" suffixes in the callback as in
        // the double deal.
        Analytics.CustomEvent("starterpacknactubetycoon.earth");

        var productId = "starterpacknactubetycoon";
        // As above, exactly one of the two if blocks in this callback runs.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // Guards the reward with this product's own flag, which is set to 1 only at the
                // end of the block.
                if (PlayerPrefs.GetInt("starterpacknactubetycoon") == 0)
                {
                    // Each upper bound is inclusive. A score from 0 to 20000000000 gets 6000000,
                    // up to 20000000000000000 gets 600000000000, up to 20000000000000000000000
                    // gets 600000000000000000000000's smaller tier of 600000000000000000, up to
                    // 20000000000000000000000000000 gets 600000000000000000000000, and anything
                    // above that gets 600000000000000000000000000000. A negative score matches no
                    // branch and is left unchanged. "gamescore" is parsed again in every
                    // condition.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // extraBoost is not declared in this method, so the new score also stays
                        // in that member after the callback. For example, a score of exactly
                        // 20000000000 is in the first tier and becomes 20006000000.
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        // For example, 20000000001 is just past the first bound, so it gets the
                        // second bonus and becomes 620000000001.
                        extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }

                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }

                    // Uses the same length-based choice of formatter as the double deal: strings
                    // of up to 6 characters go to CalculationBelow, and longer ones go to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    // Hides every label and then shows only index 2, so the array needs at least 3
                    // entries.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[2].SetActive(true);

                    // Written after the score update, so a later successful callback for this
                    // product skips the bonus.
                    PlayerPrefs.SetInt("starterpacknactubetycoon", 1);
                }

                // Runs on every successful callback, outside the flag check. Besides
                // "purchasednoads", this product also sets "starterpackBrought". It then removes
                // the same banners as the double deal, using the same facebookNoBannerBool check.
                PlayerPrefs.SetInt("purchasednoads", 1);
                PlayerPrefs.SetInt("starterpackBrought", 1);
                Prime31.AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();

                // Hides the wait popup and the deal popup before the success event is recorded.
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("starterpacknactubetycoon.earth.success");
            }

            // if it failed, log the error
            if (!didSucceed)
            {
                // On failure, only the wait popup is hidden and the failure event is recorded. The
                // score and both flags are left as they were.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpacknactubetycoon.earth.unsuccess");
            }
        });
    }
    #endregion
}
