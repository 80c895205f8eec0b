/*
 * Runs a one-time store deal: it shows a waiting popup, starts a non-consumable purchase and does
 * the rest inside the purchase callback. On success it adds a bonus to the score, which is kept as
 * a decimal string in PlayerPrefs under "gamescore". The bonus size depends on which tier the
 * current score falls in, and afterwards the score label is refreshed and a confirmation label is
 * shown. A per-product PlayerPrefs flag keeps the bonus from being granted twice, while the
 * ad-removal steps run on every successful callback.
 */
using UnityEngine;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

    public void BestSantaDealClick()
    {
        specialDealPopupCommon();
        // The waiting popup stays up until the callback hides it, whichever way the purchase ends.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("christmassupercrazyboosttubetycoon.earth");

        string iapName = "christmassupercrazyboosttubetycoon";

        // The lambda runs later, when the store reports back, so every score, flag and UI change
        // happens inside it rather than in this method.
        IAP.purchaseNonconsumableProduct(
            iapName, (didSucceed, error) => {
                Debug.Log("purchasing product " + iapName + " result: " + didSucceed);
                if (didSucceed == true)
                {
                    // GetInt returns 0 for a missing key, so a product never granted before passes
                    // this check, and the flag is set to 1 further down once the bonus is applied.
                    if (PlayerPrefs.GetInt(iapName) == 0)
                    {
                        // Each tier parses the saved score again, and each upper bound is
                        // inclusive. For example, a score of 5000000000 lies within
                        // 0..20000000000, so 10000000000 is added and 15000000000 is saved. A
                        // negative score matches no tier and gets no bonus.
                        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))
                        {
                            superCrazyBoost = System.Numerics.BigInteger.Parse("10000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }
                        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))
                        {
                            superCrazyBoost = System.Numerics.BigInteger.Parse("10000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }
                        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))
                        {
                            // This tier adds 10^24, which is larger than its own upper bound of
                            // 2×10^22.
                            superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }
                        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                        {
                            superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }
                        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                        {
                            superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }

                        // Scores of up to six characters are formatted by CalculationBelow and
                        // longer ones by Calculations, so the 15000000000 example, with 11 digits,
                        // takes the second path.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        
                        storewaitPopUp.SetActive(false);
                        // The "noFbiOnpurchase" flag is set only when the bonus is actually
                        // granted.
                        PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                       


                    specialDealPopUpIAP.SetActive(true);
                    // Every label is hidden so that only entry 15 shows, which means the array
                    // must hold at least 16 entries.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                        {
                            specialDealPopUpLabel[i].SetActive(false);
                        }
                        specialDealPopUpLabel[15].SetActive(true);
                        PlayerPrefs.SetInt(iapName, 1);
                    }
                    // The code from here on runs on every successful callback, including a repeat
                    // purchase where the bonus was skipped: the no-ads flag is saved and the
                    // banners from each ad source are removed.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    // The AdViewTest banner is only torn down when facebookNoBannerBool is false.
                    if (!facebookNoBannerBool) {
                        AdViewTest.instance.OnDestroy();
                    }
                    IronSource.Agent.destroyBanner();
                    specialDealPopup.SetActive(false);
                    storewaitPopUp.SetActive(false);
                    Analytics.CustomEvent("christmassupercrazyboosttubetycoon.earth.success");
                }
                // On a failed purchase the code logs the error, hides the waiting popup and
                // records the failure event, and it leaves the score and flags unchanged.
                if (didSucceed == false)
                {
                    Debug.Log("purchase error: " + error);
                    storewaitPopUp.SetActive(false);
                    Analytics.CustomEvent("christmassupercrazyboosttubetycoon.earth.unsuccess");
                }

            });
    }
}
