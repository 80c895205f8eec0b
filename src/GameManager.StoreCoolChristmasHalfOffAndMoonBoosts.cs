/*
 * Handles store buttons that buy in-app products and credit the rewards to balances kept as
 * decimal text in PlayerPrefs. Each handler shows the wait popup, logs an analytics event and
 * starts a purchase. On success, the callback parses the stored balance with BigInteger, adds an
 * amount chosen by the range the balance falls in (or doubles it), and writes the result back as
 * text. It then refreshes the on-screen label, shows a result popup and tears down the banner ads;
 * on failure it only hides the wait popup and logs. The holiday deal changes "gamescore" once,
 * guarded by a PlayerPrefs flag, while the five moon handlers change "moonscore" on every
 * successful purchase and also highlight their own store tile.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Sells the holiday deal as a non-consumable product; nothing is credited until the purchase
    /// callback reports success.
    /// </summary>
    public void CoolChristmasDeal50OFFClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        // Each handler logs a start event here and a matching ".success" or ".unsuccess" event in
        // the callback, so the three event names must stay in step.
        Analytics.CustomEvent("coolchristmasdealtubetycoon50off.earth");
        string productId = "coolchristmasdealtubetycoon50off";
        // The callback gets the store result; didSucceed and !didSucceed are tested as two
        // separate ifs, and because they test one bool only one of them runs.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The reward is granted only while this product's flag reads 0, which is also what
                // GetInt returns for a key that was never set. The flag becomes 1 at the end of
                // this block, so a later successful callback for the same product skips the score
                // grant but still runs the ad teardown below.
                if (PlayerPrefs.GetInt("coolchristmasdealtubetycoon50off") == 0)
                {
                    // First pass: the current gamescore's range picks an amount, which is added
                    // and written back as text; the first boundary is 20 billion and larger
                    // thresholds follow. Every condition re-reads and re-parses the stored string,
                    // so the key must hold an integer, or BigInteger.Parse throws FormatException
                    // and the rest of the callback does not run. A negative score matches no
                    // branch and is left unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // superCrazyBoost ends up holding the new total, not the amount added.
                        // Example: a score of 5,000,000,000 becomes 15,000,000,000.
                        superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        // Second range, above 20 billion up to the next threshold; each higher
                        // range adds a larger fixed amount than the one below it.
                        superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // The top range has no upper bound, so every score above the last
                        // threshold gets the largest amount.
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }

                    //crazy boost


                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // The second pass reads the score already raised by the first pass, so its
                        // range is chosen again from the new value. Continuing the example,
                        // 15,000,000,000 is still within 20 billion, gains 1,000,000,000 and
                        // reaches 16,000,000,000. A starting score of 12,000,000,000 instead rises
                        // to 22,000,000,000 in the first pass, so it lands in the second range
                        // here and gets that range's larger amount.
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        // crazyBoost, like superCrazyBoost, holds the full new total after this
                        // write.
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
                    // The label format is chosen by character count of the saved text. Up to six
                    // characters (for example "999999") go through CalculationBelow, and seven or
                    // more ("1000000" and up) through Calculations. Both read back the string just
                    // saved, so the label matches the stored value.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    storewaitPopUp.SetActive(false);
                    // The noFbiOnpurchase flag is set only on the first-time grant path, unlike
                    // purchasednoads, which is set on every success.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    // Hides every special-deal label so that only entry 17 is visible; the array
                    // needs at least 18 entries or indexing 17 throws.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[17].SetActive(true);
                    // The deal is marked as granted only after the score, label and popup updates.
                    // If a Parse above throws, the flag stays 0 and the grant is attempted again
                    // on the next successful callback.
                    PlayerPrefs.SetInt("coolchristmasdealtubetycoon50off", 1);
                }
                // Runs on every successful result, including repeats where the grant was skipped:
                // it stores purchasednoads and tears down the banners from each ad SDK.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The AdViewTest banner is torn down only when facebookNoBannerBool is false; the
                // other two banners are torn down regardless.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                // Closes the deal popup and the wait popup. On a first-time grant the wait popup
                // was already hidden above, and setting it inactive again changes nothing.
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolchristmasdealtubetycoon50off.earth.success");
            }
            // The failure path changes no PlayerPrefs key or score; it only logs the error, hides
            // the wait popup and records the failure event.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolchristmasdealtubetycoon50off.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys a consumable product with no one-time flag, so every successful purchase adds to
    /// moonscore again. The amount comes from the same five ranges as the holiday deal, with this
    /// product's own amount for each range.
    /// </summary>
    public void mooncashBoostClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("moinboost.moon");
        string productId = "moinboostyoutubertycoon";
        // The callback mirrors the holiday deal's, except that a success always credits moonscore
        // and shows the shared moon result popup.
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {

                // Example: a moonscore of 1,000,000 is in the first range and becomes 4,000,000. A
                // negative value matches no branch and is left as is. A value that is not an
                // integer makes Parse throw before anything is written.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000"))
                {
                    // mooncoinBoost holds the new moonscore total, not the 3,000,000 added.
                    mooncoinBoost = BigInteger.Parse("3000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", mooncoinBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000"))
                {
                    mooncoinBoost = BigInteger.Parse("300000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", mooncoinBoost.ToString());
                }
                
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    mooncoinBoost = BigInteger.Parse("300000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", mooncoinBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    mooncoinBoost = BigInteger.Parse("300000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", mooncoinBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000000000"))
                {
                    mooncoinBoost = BigInteger.Parse("300000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", mooncoinBoost.ToString());
                }

                // Uses the same six-character cut-off as the game score label, with an "M "
                // prefix. Example: "4000000" has seven characters, so it goes through
                // Calculations.
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }


                storewaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("moonnoFbiOnpurchase", 1);
                // Opens the shared moon result popup with only label 0 visible; the other moon
                // handlers use labels 1 to 4, so the array needs at least five entries.
                mooncommonIAPPopup.SetActive(true);
                for (int i = 0; i < mooncommonIAPPopupLables.Length; i++)
                {
                    mooncommonIAPPopupLables[i].SetActive(false);
                }
                mooncommonIAPPopupLables[0].SetActive(true);

                // Every successful moon purchase also stores purchasednoads and tears down the
                // banners, repeating the holiday deal's steps.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("moinboost.moon.success");

            }
            // On failure moonscore and the flags are untouched; only the wait popup closes and the
            // failure event is logged.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("moinboost.moon.unsuccess");
            }
        });
        // Sits outside the callback, so it runs on every click whatever the purchase result. It
        // hides all store tiles and shows tile 0, marking this product as the one chosen.
        for (int i = 0; i < moonStoreTransperntBox.Length; i++)
        {
            moonStoreTransperntBox[i].gameObject.SetActive(false);
        }
        moonStoreTransperntBox[0].gameObject.SetActive(true);
    }
    /// <summary>
    /// Follows the same flow as mooncashBoostClick with another consumable product, three times its
    /// amount in each range, result label 1 and store tile 1.
    /// </summary>
    public void moonextraBoostClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("extraboost.moon");
        string productId = "extramoinboostyoutubertycoon";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000"))
                {
                    // Example: a moonscore of 1,000,000 becomes 10,000,000. InsaneBoost keeps that
                    // total afterwards.
                    InsaneBoost = BigInteger.Parse("9000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000"))
                {
                    InsaneBoost = BigInteger.Parse("900000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneBoost.ToString());
                }
                
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    InsaneBoost = BigInteger.Parse("900000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    InsaneBoost = BigInteger.Parse("900000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000000000"))
                {
                    InsaneBoost = BigInteger.Parse("900000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneBoost.ToString());
                }

                // The label refresh reads the value just written, so the display follows the
                // stored text even when the score jumped a whole range.
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }


                storewaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("moonnoFbiOnpurchase", 1);
                mooncommonIAPPopup.SetActive(true);
                for (int i = 0; i < mooncommonIAPPopupLables.Length; i++)
                {
                    mooncommonIAPPopupLables[i].SetActive(false);
                }
                // Label 1 is this product's entry in the shared moon popup; all the others are
                // hidden first.
                mooncommonIAPPopupLables[1].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("extraboost.moon.success");

            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("extraboost.moon.unsuccess");
            }
        });
        // Runs on every click, independent of the store result, and leaves only tile 1 visible.
        for (int i = 0; i < moonStoreTransperntBox.Length; i++)
        {
            moonStoreTransperntBox[i].gameObject.SetActive(false);
        }
        moonStoreTransperntBox[1].gameObject.SetActive(true);

    }
    /// <summary>
    /// Follows the same flow again with result label 2 and store tile 2; the first-range amount
    /// here is 1,000,000,000.
    /// </summary>
    public void mooncrazyBoostClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("crazyboost.moon");
        string productId = "crazymoinboostyoutubertycoon";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000"))
                {
                    // Example: 19,500,000,000 is still within the 20 billion limit and becomes
                    // 20,500,000,000. The next purchase would then fall in the second range and
                    // add that range's larger amount.
                    SuperInsaneBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", SuperInsaneBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000"))
                {
                    SuperInsaneBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", SuperInsaneBoost.ToString());
                }                
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    SuperInsaneBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", SuperInsaneBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    SuperInsaneBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", SuperInsaneBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000000000"))
                {
                    // Like the other handlers, the top range is open-ended, so very large balances
                    // keep growing by this largest amount.
                    SuperInsaneBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", SuperInsaneBoost.ToString());
                }

                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }


                storewaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("moonnoFbiOnpurchase", 1);
                mooncommonIAPPopup.SetActive(true);
                for (int i = 0; i < mooncommonIAPPopupLables.Length; i++)
                {
                    mooncommonIAPPopupLables[i].SetActive(false);
                }
                // Label 2 identifies this product in the shared result popup.
                mooncommonIAPPopupLables[2].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("crazyboost.moon.success");

            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("crazyboost.moon.unsuccess");
            }
        });
        for (int i = 0; i < moonStoreTransperntBox.Length; i++)
        {
            moonStoreTransperntBox[i].gameObject.SetActive(false);
        }
        // Tile 2 stays highlighted whether or not the purchase went through.
        moonStoreTransperntBox[2].gameObject.SetActive(true);

    }
    /// <summary>
    /// Follows the same flow with result label 3 and store tile 3. The first-range amount is
    /// 10,000,000,000, so one purchase from the first range can push the score past 20 billion.
    /// </summary>
    public void moonsuperCrazyBoostClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("supercrazyboost.moon");
        string productId = "supercrazymoinboostyoutubertycoon";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000"))
                {
                    // Example: 15,000,000,000 becomes 25,000,000,000, so the next purchase gets
                    // the second range's amount. InsaneCrazyBoost holds that total.
                    InsaneCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000"))
                {
                    InsaneCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneCrazyBoost.ToString());
                }                
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    InsaneCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    InsaneCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000000000"))
                {
                    InsaneCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", InsaneCrazyBoost.ToString());
                }

                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }


                storewaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("moonnoFbiOnpurchase", 1);
                mooncommonIAPPopup.SetActive(true);
                for (int i = 0; i < mooncommonIAPPopupLables.Length; i++)
                {
                    mooncommonIAPPopupLables[i].SetActive(false);
                }
                // Label 3 identifies this product in the shared result popup.
                mooncommonIAPPopupLables[3].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("supercrazyboost.moon.success");

            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("supercrazyboost.moon.unsuccess");
            }
        });
        for (int i = 0; i < moonStoreTransperntBox.Length; i++)
        {
            moonStoreTransperntBox[i].gameObject.SetActive(false);
        }
        // Tile 3 is shown on every click, before or without a successful purchase.
        moonStoreTransperntBox[3].gameObject.SetActive(true);

    }
    /// <summary>
    /// Doubles moonscore instead of adding a range-based amount, so the reward grows with the
    /// balance: zero stays zero and a negative value becomes more negative.
    /// </summary>
    public void moindoubleBalanceClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("moindoublebalance.moon");
        string productId = "doublemoinbalancetwo";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {

                // Example: 600,000 (six characters) becomes 1,200,000, which has seven characters,
                // so the label below switches from CalculationBelow to Calculations.
                BigInteger count = (BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("moonscore")));
                PlayerPrefs.SetString("moonscore", count.ToString());
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                // Here the moonnoFbiOnpurchase flag is stored before the wait popup is hidden; the
                // other moon handlers do these two steps the other way round, with the same end
                // state.
                PlayerPrefs.SetInt("moonnoFbiOnpurchase", 1);


                storewaitPopUp.SetActive(false);
                mooncommonIAPPopup.SetActive(true);
                for (int i = 0; i < mooncommonIAPPopupLables.Length; i++)
                {
                    mooncommonIAPPopupLables[i].SetActive(false);
                }
                // Label 4 is the last of the five shared moon popup entries used in this file.
                mooncommonIAPPopupLables[4].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("moindoublebalance.moon.success");

            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("moindoublebalance.moon.unsuccess");
            }
        });
        for (int i = 0; i < moonStoreTransperntBox.Length; i++)
        {
            moonStoreTransperntBox[i].gameObject.SetActive(false);
        }
        // Tile 4 is the highest tile index used, so moonStoreTransperntBox needs at least five
        // entries or this click throws after the purchase has been started.
        moonStoreTransperntBox[4].gameObject.SetActive(true);

    }
}
