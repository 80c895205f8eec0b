/*
 * Runs two holiday in-app purchases for the partial GameManager. Each click handler shows a wait
 * popup, logs an analytics event and starts a non-consumable purchase through Prime31's IAP, and
 * does all further work in the purchase callback. On success, a reward is granted only while a
 * PlayerPrefs flag keyed by the product id is still 0, and the grant sets that flag to 1 as its
 * last step. One deal doubles the stored score, every per-territory value and the production
 * totals; the other adds a bonus to the score, sized by the range the score falls in. Every
 * success also marks ads as purchased, removes banner ads and closes the popups, and a failure
 * only logs and hides the wait popup.
 */
using UnityEngine;
using Prime31;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Starts the special-deal purchase. The store wait popup is shown first and stays up until the
    /// callback hides it, whatever the outcome.
    /// </summary>
    public void ChristmasSpecialClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        // Start event. The callback later logs a success or an unsuccess event under the same
        // prefix, so started purchases can be compared with finished ones.
        Analytics.CustomEvent("christmasspecialtubetycoon.earth");
        string productId = "christmasspecialtubetycoon";

        // The callback has two separate ifs on opposite values of didSucceed, so exactly one of
        // them runs. productId is captured by the lambda only for the log line.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                #region CHRISTMAS SPECIAL DEAL


                // PlayerPrefs.GetInt returns 0 for a missing key, so a first purchase enters this
                // block. The flag becomes 1 only at the end of the block, so later successful
                // callbacks skip the whole grant and go straight to the ad teardown.
                if (PlayerPrefs.GetInt("christmasspecialtubetycoon") == 0)
                {
                    // $ button:
                    BigInteger x = (BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    // The score is doubled, for example 1500 becomes 3000, and saved back as a
                    // decimal string. BigInteger keeps scores far beyond the long range exact.
                    PlayerPrefs.SetString("gamescore", x.ToString());
                    // The label is rebuilt from the saved string. Strings of up to six characters
                    // go through CalculationBelow and longer ones through Calculations, so 999999
                    // takes the first path and 1000000 the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // territoriesBenifit
                    BigInteger territoriesBenifitxx0 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                    // Each of the 29 keys from territoriesBenifit0 to territoriesBenifit28 is
                    // doubled in place by adding the value to itself, for example 250 becomes 500.
                    // Every key must already hold an integer string. If one does not, Parse
                    // throws, and the keys after it, the flag and the popup are all skipped, while
                    // the keys before it stay doubled.
                    PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifitxx0.ToString());
                    BigInteger territoriesBenifitxx1 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")));
                    PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifitxx1.ToString());
                    BigInteger territoriesBenifitxx2 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")));
                    PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifitxx2.ToString());
                    BigInteger territoriesBenifitxx3 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")));
                    PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifitxx3.ToString());
                    BigInteger territoriesBenifitxx4 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
                    PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifitxx4.ToString());
                    BigInteger territoriesBenifitxx5 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")));
                    PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifitxx5.ToString());
                    BigInteger territoriesBenifitxx6 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")));
                    PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifitxx6.ToString());
                    BigInteger territoriesBenifitxx7 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")));
                    PlayerPrefs.SetString("territoriesBenifit7", territoriesBenifitxx7.ToString());
                    BigInteger territoriesBenifitxx8 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")));
                    PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifitxx8.ToString());
                    BigInteger territoriesBenifitxx9 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")));
                    PlayerPrefs.SetString("territoriesBenifit9", territoriesBenifitxx9.ToString());
                    BigInteger territoriesBenifitxx10 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")));
                    PlayerPrefs.SetString("territoriesBenifit10", territoriesBenifitxx10.ToString());
                    BigInteger territoriesBenifitxx11 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")));
                    PlayerPrefs.SetString("territoriesBenifit11", territoriesBenifitxx11.ToString());
                    BigInteger territoriesBenifitxx12 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")));
                    PlayerPrefs.SetString("territoriesBenifit12", territoriesBenifitxx12.ToString());
                    BigInteger territoriesBenifitxx13 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")));
                    PlayerPrefs.SetString("territoriesBenifit13", territoriesBenifitxx13.ToString());
                    BigInteger territoriesBenifitxx14 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")));
                    PlayerPrefs.SetString("territoriesBenifit14", territoriesBenifitxx14.ToString());
                    BigInteger territoriesBenifitxx15 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
                    PlayerPrefs.SetString("territoriesBenifit15", territoriesBenifitxx15.ToString());
                    BigInteger territoriesBenifitxx16 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")));
                    PlayerPrefs.SetString("territoriesBenifit16", territoriesBenifitxx16.ToString());
                    BigInteger territoriesBenifitxx17 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")));
                    PlayerPrefs.SetString("territoriesBenifit17", territoriesBenifitxx17.ToString());
                    BigInteger territoriesBenifitxx18 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")));
                    PlayerPrefs.SetString("territoriesBenifit18", territoriesBenifitxx18.ToString());
                    BigInteger territoriesBenifitxx19 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")));
                    PlayerPrefs.SetString("territoriesBenifit19", territoriesBenifitxx19.ToString());
                    BigInteger territoriesBenifitxx20 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")));
                    PlayerPrefs.SetString("territoriesBenifit20", territoriesBenifitxx20.ToString());
                    BigInteger territoriesBenifitxx21 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")));
                    PlayerPrefs.SetString("territoriesBenifit21", territoriesBenifitxx21.ToString());
                    BigInteger territoriesBenifitxx22 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")));
                    PlayerPrefs.SetString("territoriesBenifit22", territoriesBenifitxx22.ToString());
                    BigInteger territoriesBenifitxx23 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")));
                    PlayerPrefs.SetString("territoriesBenifit23", territoriesBenifitxx23.ToString());
                    BigInteger territoriesBenifitxx24 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")));
                    PlayerPrefs.SetString("territoriesBenifit24", territoriesBenifitxx24.ToString());
                    BigInteger territoriesBenifitxx25 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));
                    PlayerPrefs.SetString("territoriesBenifit25", territoriesBenifitxx25.ToString());
                    BigInteger territoriesBenifitxx26 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")));
                    PlayerPrefs.SetString("territoriesBenifit26", territoriesBenifitxx26.ToString());
                    BigInteger territoriesBenifitxx27 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")));
                    PlayerPrefs.SetString("territoriesBenifit27", territoriesBenifitxx27.ToString());
                    BigInteger territoriesBenifitxx28 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")));
                    PlayerPrefs.SetString("territoriesBenifit28", territoriesBenifitxx28.ToString());
                    // Double territoriesBenifit

                    BigInteger dtbf0 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0"))) * BigInteger.Parse("2");
                    // The 29 doubleterritoriesBenifit keys, 0 to 28, are doubled by multiplying by
                    // 2, which gives the same result as the self-addition used above.
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", dtbf0.ToString());
                    BigInteger dtbf1 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", dtbf1.ToString());
                    BigInteger dtbf2 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", dtbf2.ToString());
                    BigInteger dtbf3 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", dtbf3.ToString());
                    BigInteger dtbf4 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", dtbf4.ToString());
                    BigInteger dtbf5 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", dtbf5.ToString());
                    BigInteger dtbf6 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", dtbf6.ToString());
                    BigInteger dtbf7 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", dtbf7.ToString());
                    BigInteger dtbf8 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", dtbf8.ToString());
                    BigInteger dtbf9 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", dtbf9.ToString());
                    BigInteger dtbf10 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", dtbf10.ToString());
                    BigInteger dtbf11 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", dtbf11.ToString());
                    BigInteger dtbf12 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", dtbf12.ToString());
                    BigInteger dtbf13 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", dtbf13.ToString());
                    BigInteger dtbf14 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", dtbf14.ToString());
                    BigInteger dtbf15 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", dtbf15.ToString());
                    BigInteger dtbf16 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", dtbf16.ToString());
                    BigInteger dtbf17 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", dtbf17.ToString());
                    BigInteger dtbf18 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", dtbf18.ToString());
                    BigInteger dtbf19 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", dtbf19.ToString());
                    BigInteger dtbf20 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", dtbf20.ToString());
                    BigInteger dtbf21 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", dtbf21.ToString());
                    BigInteger dtbf22 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", dtbf22.ToString());
                    BigInteger dtbf23 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", dtbf23.ToString());
                    BigInteger dtbf24 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", dtbf24.ToString());
                    BigInteger dtbf25 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", dtbf25.ToString());
                    BigInteger dtbf26 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", dtbf26.ToString());
                    BigInteger dtbf27 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", dtbf27.ToString());
                    BigInteger dtbf28 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", dtbf28.ToString());
                    //TerritoryTotalHourlyValue
                    BigInteger tt = (BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal));
                    // Unlike the other keys, the territory total is read from the territorytotal
                    // field rather than from PlayerPrefs. It is then saved and read back into the
                    // field, so the field and the saved value agree; a field of "40" ends as "80"
                    // in both places.
                    PlayerPrefs.SetString("territorytotal", tt.ToString());
                    territorytotal = PlayerPrefs.GetString("territorytotal");

                    // Called only after every territory key and territorytotal hold their doubled
                    // values.
                    commonlabelterritoryvalues();
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // The production totals are doubled the same way. The results are kept both in
                    // fields and in PlayerPrefs: doublefarmproductionPerSecond takes the doubled
                    // totalcapacity, doublefarmproductioncapacity the doubled totalhrs, and
                    // doublefarmproductionearnedvalue the doubled earnedvalue.
                    doublefarmproductionPerSecond = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                    PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());

                    doublefarmproductioncapacity = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs")));
                    PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());

                    doublefarmproductionearnedvalue = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
                    PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Runs only after all three production totals have been written.
                    commonlabeloperationvalues();
                    specialDealPopUpIAP.SetActive(true);

                    // Every label is hidden first so that only the index 13 message shows in the
                    // result popup. specialDealPopUpLabel therefore needs at least 14 entries, or
                    // the indexer throws before the flag is set.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[13].SetActive(true);
                    // Written last, so the deal counts as granted only when every step above has
                    // finished.
                    PlayerPrefs.SetInt("christmasspecialtubetycoon", 1);
                }
                #endregion 
                // This sits outside the flag check. Every successful callback, including one for a
                // deal already granted, still sets purchasednoads and removes the banners.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The AdViewTest banner is torn down only when facebookNoBannerBool is false. The
                // AdMob and IronSource banners are destroyed on every success.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                specialDealPopup.SetActive(false);
                // On success the wait popup is hidden only here, after the reward and the ad
                // teardown are done.
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("christmasspecialtubetycoon.earth.success");
            }
            // The failure path changes no PlayerPrefs and grants nothing. It hides only the wait
            // popup and leaves specialDealPopup untouched.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("christmasspecialtubetycoon.earth.unsuccess");
            }
        });
    }


    /// <summary>
    /// Starts the crazy-deal purchase. The flow matches the special deal, except that the reward is
    /// one score bonus and the wait popup is also hidden inside the grant.
    /// </summary>
    public void ChristmasCrazyDealClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("christmascrazydealtubetycoon.earth");
        string productId = "christmascrazydealtubetycoon";

        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                #region CHRISTMAS CRAZY DEAL
                // This is the once-only guard for this deal. It works like the special deal's
                // guard but uses its own flag key, so either deal can be granted regardless of the
                // other.
                if (PlayerPrefs.GetInt("christmascrazydealtubetycoon") == 0)
                {
                    #region Number Calculation For Crazy Boost $ for different 
                    // Exactly one tier applies, based on the score read before any write. A score
                    // from 0 to 20000000000 inclusive gets 1000000000 added, so 5000000000 becomes
                    // 6000000000. A score of exactly 20000000000 still falls in this first tier
                    // because the upper bound is inclusive.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // crazyBoost holds the new total, not the bonus alone, and that total is
                        // what gets saved.
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    // This uses the same display rule as the special deal: six characters or fewer
                    // go to CalculationBelow, longer strings to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    #endregion
                    // The wait popup is hidden before the result popup opens. The shared success
                    // tail below hides it again, which also covers a callback that skips the
                    // grant.
                    storewaitPopUp.SetActive(false);
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    // Every label is hidden, and then only index 14 is shown. This needs at least
                    // 15 entries in specialDealPopUpLabel.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[14].SetActive(true);
                    // Set last, after the score bonus and the popup, so a grant that stops early
                    // leaves the flag at 0.
                    PlayerPrefs.SetInt("christmascrazydealtubetycoon", 1);
                }
                #endregion Crazy Deal
                // Runs on every successful callback, whether or not the bonus was granted this
                // time, so a repeated success still removes the ads.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("christmascrazydealtubetycoon.earth.success");
            }
            // On failure no score or flag is written. The error is logged, the wait popup is
            // hidden and the unsuccess event is recorded.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("christmascrazydealtubetycoon.earth.unsuccess");
            }
        });
    }
}
