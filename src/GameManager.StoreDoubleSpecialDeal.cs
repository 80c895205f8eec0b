/*
 * Runs the in-app purchase of a one-time deal and, on success, multiplies the player's saved
 * progress by five. A click shows a wait popup, logs an analytics event and starts an asynchronous
 * IAP purchase whose callback does the rest. The first success, tracked by a PlayerPrefs flag,
 * scales the stored score, 29 territory benefit keys, 29 double benefit keys and the territory
 * total, then refreshes labels and shows a confirmation label. Every success also records the
 * no-ads preference and destroys banners from three ad sources. All state passes through
 * PlayerPrefs strings holding decimal BigInteger text.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using System.Text;
using BigInteger = System.Numerics.BigInteger;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles the click on the deal button; it returns as soon as the purchase request is issued,
    /// and all reward and cleanup work happens later inside the purchase callback, so nothing after
    /// the IAP call in this method can depend on the purchase outcome.
    /// </summary>
    public void DoubleSpecialDealClick()
    {
        // Called first, before the wait popup is shown and before the purchase request starts;
        // whatever it changes is already in place when the callback later runs.
        specialDealPopupCommon();
        // The wait popup stays visible for the whole purchase; both callback branches hide it
        // again, so a callback that never arrives would leave it showing.
        storewaitPopUp.SetActive(true);
        // Attempt event; each attempt is followed by exactly one of the success or unsuccess
        // events logged at the end of the callback, so counts of the three can be compared.
        Analytics.CustomEvent("doublespecialdealtubetycoon.earth");
        // The same string serves as the store product id and as the PlayerPrefs key of the
        // one-time reward flag read and written further down, so renaming one without the other
        // separates the purchase from its reward guard.
        var productId = "doublespecialdealtubetycoon";
        // Non-consumable purchase: the lambda receives a success flag and an error value and runs
        // after the store responds, not during this method.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            // Logged on every callback, before branching, so the log shows the result for both
            // success and failure.
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            // if didSucceed is false, error will be populated with a reason
            if (didSucceed)
            {
                // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install or first
                // purchase enters this block; once the flag is 1, later successful callbacks for
                // the same product skip the five-fold boost but still run the no-ads and banner
                // steps below.
                if (PlayerPrefs.GetInt("doublespecialdealtubetycoon") == 0)
                {

                    // Multiplies the stored score by five with BigInteger so values beyond long
                    // range keep full precision; for example "1200" becomes 6000. The stored value
                    // must be a decimal integer string, since BigInteger.Parse throws on anything
                    // else and would end the callback here.
                    var gotincreasingStart = BigInteger.Parse("5") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    // Stored back as plain decimal text, the same format this file parses on every
                    // read.
                    PlayerPrefs.SetString("gamescore", gotincreasingStart.ToString());

                    // Picks the formatter by digit count of the new score: "6000" has 4 characters
                    // and goes to CalculationBelow, while "1250000" has 7 and goes to
                    // Calculations. A leading minus sign would count toward the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // Label text is the dollar sign, a space and the formatted short score.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        // Same label, formatted by the routine used for scores longer than six
                        // characters.
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    // Adding the same parsed value five times equals multiplying by five; a stored
                    // "40" becomes 200. Each term re-reads the unchanged key, so all five terms
                    // are equal.
                    var gotBenifitincreasing = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) +
                                              BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) +
                                              BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) +
                                              BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) +
                                              BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    // Written before the next key is read, so each index is updated independently
                    // of the others.
                    PlayerPrefs.SetString("territoriesBenifit0", gotBenifitincreasing.ToString());


                    // Same five-fold sum for index 1; this pattern repeats unchanged for every
                    // index through 28, each reading and writing only its own key.
                    var gotBenifitincreasing1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    // Index 1 persisted; if a later Parse throws, keys already written here and
                    // above keep their boosted values.
                    PlayerPrefs.SetString("territoriesBenifit1", gotBenifitincreasing1.ToString());


                    var gotBenifitincreasing2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", gotBenifitincreasing2.ToString());


                    var gotBenifitincreasing3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", gotBenifitincreasing3.ToString());


                    var gotBenifitincreasing4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", gotBenifitincreasing4.ToString());


                    var gotBenifitincreasing5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", gotBenifitincreasing5.ToString());


                    var gotBenifitincreasing6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", gotBenifitincreasing6.ToString());


                    var gotBenifitincreasing7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", gotBenifitincreasing7.ToString());


                    var gotBenifitincreasing8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", gotBenifitincreasing8.ToString());


                    var gotBenifitincreasing9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", gotBenifitincreasing9.ToString());


                    var gotBenifitincreasing10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", gotBenifitincreasing10.ToString());


                    // Index 11 follows the identical read, sum of five and write sequence; a key
                    // that holds no parsable integer stops the whole reward at that index.
                    var gotBenifitincreasing11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", gotBenifitincreasing11.ToString());


                    var gotBenifitincreasing12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", gotBenifitincreasing12.ToString());


                    var gotBenifitincreasing13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", gotBenifitincreasing13.ToString());


                    var gotBenifitincreasing14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", gotBenifitincreasing14.ToString());


                    var gotBenifitincreasing15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", gotBenifitincreasing15.ToString());


                    var gotBenifitincreasing16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", gotBenifitincreasing16.ToString());


                    var gotBenifitincreasing17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", gotBenifitincreasing17.ToString());


                    var gotBenifitincreasing18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", gotBenifitincreasing18.ToString());


                    var gotBenifitincreasing19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", gotBenifitincreasing19.ToString());


                    // Index 20, again multiplied by five through repeated addition; a stored "7"
                    // becomes 35.
                    var gotBenifitincreasing20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", gotBenifitincreasing20.ToString());


                    var gotBenifitincreasing21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", gotBenifitincreasing21.ToString());


                    var gotBenifitincreasing22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", gotBenifitincreasing22.ToString());


                    var gotBenifitincreasing23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", gotBenifitincreasing23.ToString());


                    var gotBenifitincreasing24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", gotBenifitincreasing24.ToString());


                    var gotBenifitincreasing25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", gotBenifitincreasing25.ToString());


                    var gotBenifitincreasing26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", gotBenifitincreasing26.ToString());


                    var gotBenifitincreasing27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", gotBenifitincreasing27.ToString());


                    // Index 28 is the last territory benefit key handled; no higher index is read
                    // or written here.
                    var gotBenifitincreasing28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) +
                                                  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    // After this write all 29 territory benefit keys, 0 through 28, hold five
                    // times their earlier values.
                    PlayerPrefs.SetString("territoriesBenifit28", gotBenifitincreasing28.ToString());


                    // The doubleterritoriesBenifit keys use direct multiplication by five instead
                    // of repeated addition, giving the same result: "30" becomes 150. This
                    // variable, despite its number, belongs to index 0 of the double keys.
                    var gotBenifitincreasing30 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0"))*BigInteger.Parse("5");
                    // Each double key is written back right after it is computed, like the single
                    // keys above.
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", gotBenifitincreasing30.ToString());


                    var gotBenifitincreasing1_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", gotBenifitincreasing1_2.ToString());


                    var gotBenifitincreasing2_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", gotBenifitincreasing2_2.ToString());


                    var gotBenifitincreasing3_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", gotBenifitincreasing3_2.ToString());


                    var gotBenifitincreasing4_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", gotBenifitincreasing4_2.ToString());


                    var gotBenifitincreasing5_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", gotBenifitincreasing5_2.ToString());


                    var gotBenifitincreasing6_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", gotBenifitincreasing6_2.ToString());


                    var gotBenifitincreasing7_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", gotBenifitincreasing7_2.ToString());


                    var gotBenifitincreasing8_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", gotBenifitincreasing8_2.ToString());


                    var gotBenifitincreasing9_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", gotBenifitincreasing9_2.ToString());


                    // Index 10 of the double keys, multiplied by five and stored as decimal text.
                    var gotBenifitincreasing10_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", gotBenifitincreasing10_2.ToString());


                    var gotBenifitincreasing11_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", gotBenifitincreasing11_2.ToString());


                    var gotBenifitincreasing12_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", gotBenifitincreasing12_2.ToString());


                    var gotBenifitincreasing13_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", gotBenifitincreasing13_2.ToString());


                    var gotBenifitincreasing14_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", gotBenifitincreasing14_2.ToString());


                    var gotBenifitincreasing15_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", gotBenifitincreasing15_2.ToString());


                    var gotBenifitincreasing16_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", gotBenifitincreasing16_2.ToString());


                    var gotBenifitincreasing17_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", gotBenifitincreasing17_2.ToString());


                    var gotBenifitincreasing18_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", gotBenifitincreasing18_2.ToString());


                    var gotBenifitincreasing19_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", gotBenifitincreasing19_2.ToString());


                    var gotBenifitincreasing20_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", gotBenifitincreasing20_2.ToString());


                    var gotBenifitincreasing21_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", gotBenifitincreasing21_2.ToString());


                    var gotBenifitincreasing22_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", gotBenifitincreasing22_2.ToString());


                    var gotBenifitincreasing23_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", gotBenifitincreasing23_2.ToString());


                    var gotBenifitincreasing24_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", gotBenifitincreasing24_2.ToString());


                    var gotBenifitincreasing25_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", gotBenifitincreasing25_2.ToString());


                    var gotBenifitincreasing26_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", gotBenifitincreasing26_2.ToString());


                    var gotBenifitincreasing27_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", gotBenifitincreasing27_2.ToString());


                    // Last double key, index 28; 29 double keys in all, matching the 29 single
                    // keys.
                    var gotBenifitincreasing28_2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", gotBenifitincreasing28_2.ToString());


                    // Reads the territorytotal field, not the PlayerPrefs key, so the field must
                    // already hold the current total as a decimal string; the sum of five equal
                    // terms multiplies it by five, for example "500" becomes 2500.
                    var gotBenifitincreasing_total = BigInteger.Parse(territorytotal) +
                                                  BigInteger.Parse(territorytotal) +
                                                  BigInteger.Parse(territorytotal) +
                                                  BigInteger.Parse(territorytotal) +
                                                  BigInteger.Parse(territorytotal);
                    // Persists the boosted total under the key of the same name.
                    PlayerPrefs.SetString("territorytotal", gotBenifitincreasing_total.ToString());
                    // Reloads the field from the preference just written, so the field and the
                    // stored key carry the same text afterward.
                    territorytotal = PlayerPrefs.GetString("territorytotal");
                    // Comes after every key and the field have been updated, so any of these
                    // values it reads are already multiplied by five.
                    commonlabelterritoryvalues();

                    // Shows the purchase result popup, whose labels are reset just below.
                    specialDealPopUpIAP.SetActive(true);
                    // Hides every label in the array first so that only one message remains
                    // visible.
                    for (int j = 0; j < specialDealPopUpLabel.Length; j++)
                    {
                        // Deactivates each entry in turn, including index 16, which is re-enabled
                        // after the loop.
                        specialDealPopUpLabel[j].SetActive(false);
                    }
                    // Enables only the label at index 16; the array needs at least 17 entries or
                    // this line throws IndexOutOfRangeException.
                    specialDealPopUpLabel[16].SetActive(true);

                    // The one-time flag is written last in the block, so it becomes 1 only after
                    // every parse and write above finished; an exception earlier leaves it at 0.
                    PlayerPrefs.SetInt("doublespecialdealtubetycoon", 1);
                }
                // Outside the flag check, so every successful purchase callback, first or
                // repeated, stores the no-ads preference as 1.
                PlayerPrefs.SetInt("purchasednoads", 1);

                // Removes the AdMob banner right away in addition to storing the preference.
                AdMob.destroyBanner();
                // The extra banner teardown runs only while facebookNoBannerBool is false; when it
                // is true this call is skipped.
                if (!facebookNoBannerBool) {
                    // Reached through the static instance, which must be set for this line to run
                    // without a null reference.
                    AdViewTest.instance.OnDestroy();
                }
                // Third ad source, destroyed unconditionally on success like the AdMob banner.
                IronSource.Agent.destroyBanner();

                // Closes the deal popup only on success; the failure branch leaves it open so the
                // player can try again.
                specialDealPopup.SetActive(false);
                // Hides the wait popup shown at click time, ending the blocked state for the
                // successful case.
                storewaitPopUp.SetActive(false);
                // Success event, logged once per successful callback whether or not the one-time
                // reward was applied.
                Analytics.CustomEvent("doublespecialdealtubetycoon.earth.success");
            }

            // if the purchase failed, log the error
            if (!didSucceed)
            {
                // Logs the reason next to the earlier result log; nothing in PlayerPrefs changes
                // on this path.
                Debug.Log("purchase error: " + error);
                // Hides the wait popup so the player is not left blocked; the deal popup itself
                // stays visible.
                storewaitPopUp.SetActive(false);
                // Failure counterpart of the success event, so attempt, success and unsuccess
                // counts can be compared.
                Analytics.CustomEvent("doublespecialdealtubetycoon.earth.unsuccess");
            }
        });

    }
}
