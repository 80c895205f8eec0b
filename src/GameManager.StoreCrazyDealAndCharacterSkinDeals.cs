/*
 * Handles three in-app purchase deal buttons on the partial GameManager. Each handler shows the
 * store wait popup, sends an analytics event, and asks IAP to buy a non-consumable product, with
 * the result arriving in a callback. On success it stores rewards and the no-ads flag in
 * PlayerPrefs, destroys the AdMob and IronSource banners (and the AdViewTest one unless
 * facebookNoBannerBool is set), and shows specialDealPopUpIAP with exactly one label enabled. On
 * failure it logs the error, hides the wait popup and sends an "unsuccess" event.
 */
using UnityEngine;
using System.Numerics;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the crazy boost deal, which adds a score bonus sized by the current score tier; the
    /// bonus is granted at most once, while the no-ads effects repeat on every successful purchase.
    /// </summary>
    public void CrazyDealClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("crazyboostdealtubetycoon.earth");
        string productId = "crazyboostdealtubetycoon";
        IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The product flag guards the bonus, so a second successful purchase callback
                // skips the score grant but still runs the ad removal below.
                if (PlayerPrefs.GetInt("crazyboostdealtubetycoon") == 0)
                {
                    // The score is read and parsed from the "gamescore" string on every
                    // comparison. Example: 5,000,000,000 lies in [0, 2e10], so 1e10 is added,
                    // giving 15,000,000,000. A negative score matches no tier and gains nothing.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        // For scores in (2e10, 2e16] the bonus is 1e16, e.g. 30,000,000,000
                        // becomes 10,000,030,000,000,000.
                        superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        // For scores in (2e16, 2e22] the bonus is 1e24.
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // For scores in (2e22, 2e28] the bonus is 1e27.
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Above 2e28 there is no upper bound, and every such score gets a bonus of
                        // 1e33.
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }

                    // Chooses the formatter by digit count of the stored string: up to six
                    // characters uses CalculationBelow, longer uses Calculations. Once any tier
                    // has added its bonus, the score has at least 11 digits, so Calculations is
                    // used.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    // Hides every label, then enables the one at fixed index 10, so
                    // specialDealPopUpLabel needs at least 11 entries or the indexer throws.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[10].SetActive(true);

                    // Written only after the grant, which makes the guard above skip the bonus
                    // next time.
                    PlayerPrefs.SetInt("crazyboostdealtubetycoon", 1);
                }
                // Runs on every success, even when the bonus was already given earlier.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The AdViewTest banner is torn down only when facebookNoBannerBool is false, by
                // calling its OnDestroy directly.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("crazyboostdealtubetycoon.earth.success");
                storewaitPopUp.SetActive(false);
            }
            // A separate check rather than an else; since didSucceed does not change, exactly one
            // of the two branches runs.
            if (!didSucceed)
            {

                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("crazyboostdealtubetycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the character skins deal with autoclicker included. It has no once-only guard, so a
    /// repeated success writes the same PlayerPrefs values again.
    /// </summary>
    public void EasyCharacterSkinsClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("easycharacterskinstubetycoon.earth");
        string productId = "easycharacterskinstubetycoon";
        IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Unlocks all characters and sets the four watchad flags before commonCharecter
                // runs.
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
                // These autoclicker flags are what distinguish this product from the
                // no-autoclicker variant below.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                specialDealPopUpIAP.SetActive(true);
                for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                {
                    specialDealPopUpLabel[i].SetActive(false);
                }
                // Uses label index 11, so the label array needs at least 12 entries.
                specialDealPopUpLabel[11].SetActive(true);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easycharacterskinstubetycoon.earth.success");
                // The product's own flag is written last, after the UI and banner work.
                PlayerPrefs.SetInt("easycharacterskinstubetycoon", 1);
            }
            if (!didSucceed)
            {

                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easycharacterskinstubetycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Same flow as EasyCharacterSkinsClick but without the autoclicker flags. Its product flag is
    /// stored right after commonCharecter, and it shows label 12.
    /// </summary>
    public void EasyCharacterSkinsNoAutoClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("easycharacterskinsnactubetycoon.earth");
        string productId = "easycharacterskinsnactubetycoon";
        IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
                PlayerPrefs.SetInt("easycharacterskinsnactubetycoon", 1);
                specialDealPopUpIAP.SetActive(true);
                for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                {
                    specialDealPopUpLabel[i].SetActive(false);
                }
                // Index 12 requires at least 13 entries in specialDealPopUpLabel.
                specialDealPopUpLabel[12].SetActive(true);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easycharacterskinsnactubetycoon.earth.success");
            }
            if (!didSucceed)
            {

                Debug.Log("purchase error: " + error);
                // Only the wait popup is hidden on failure; specialDealPopup keeps whatever state
                // specialDealPopupCommon left it in.
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easycharacterskinsnactubetycoon.earth.unsuccess");
            }
        });
    }
}
