/*
 * Turns store and special-deal button clicks into in-app purchases and applies their rewards. Each
 * click method shows the wait popup, logs an analytics event and starts a purchase through IAP
 * with a fixed product id and a callback. On success the callback writes reward flags and score
 * changes into PlayerPrefs and refreshes labels. On failure it only logs the error, hides the wait
 * popup and logs an ".unsuccess" event. All six success paths also set "purchasednoads" to 1 and
 * destroy the AdMob and IronSource banners, plus the AdViewTest one unless facebookNoBannerBool is
 * set.
 */
using UnityEngine;
using System.Numerics;
using System.Text;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Consumable purchase that pays out a restart reward for whichever restartGameActive objects
    /// are active. Ten indices are checked (0, 1, 4, 10, 16, 19, 22, 25, 31, 34), each with its own
    /// "restartNClick" flag, bong count and "finalprestigebongvalueN" key. The checks are
    /// independent ifs, so if several are active, all their bongs and score bonuses add up. The two
    /// earned labels keep the values of the last active index checked.
    /// </summary>
    public void CheatDeathClick() {
        // The wait popup stays up until the callback hides it, in either the success or the
        // failure branch.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("cheatrestart.earth");
        string productId = "autoclickerlifeyoutubertycoon";
        // The lambda captures productId, so the log line names the same id that was passed to the
        // purchase call.
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed) {
                // Index 0 pays 60 bongs plus the stored "finalprestigebongvalue35" amount. Each
                // block below repeats these steps with its own numbers.
                if (restartGameActive[0].activeSelf) {
                    PlayerPrefs.SetInt("restart1Click", 1);
                    // PlayerPrefs.GetInt returns 0 for a missing key, so on the first payout the
                    // total simply becomes the bong count, here 60.
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 60);
                    BongsEarnedCheatDeathLabel.text = "60";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));
                    // Both strings must hold plain decimal integers, or BigInteger.Parse throws
                    // inside the callback and the steps after it, including hiding the wait popup,
                    // do not run. For example, a bonus of "5000" and a score of "120000" store
                    // "125000".
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    // Scores of up to six characters are formatted by CalculationBelow and longer
                    // ones by Calculations. For example "900000" (6) uses CalculationBelow while
                    // "1000000" (7) uses Calculations. The same rule follows every score change in
                    // this file.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                if (restartGameActive[1].activeSelf) {
                    PlayerPrefs.SetInt("restart2Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 50);
                    BongsEarnedCheatDeathLabel.text = "50";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                // Index 4 pays the smallest sum among the first blocks, 20 bongs, plus the
                // "finalprestigebongvalue15" amount, using the same steps.
                if (restartGameActive[4].activeSelf) {
                    PlayerPrefs.SetInt("restart5Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 20);
                    BongsEarnedCheatDeathLabel.text = "20";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                if (restartGameActive[10].activeSelf) {
                    PlayerPrefs.SetInt("restart11Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 30);
                    BongsEarnedCheatDeathLabel.text = "30";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                // Index 16 pays 45 bongs and the "finalprestigebongvalue27" amount. The bong count
                // and its label text are separate literals and must be kept equal by hand.
                if (restartGameActive[16].activeSelf) {
                    PlayerPrefs.SetInt("restart17Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 45);
                    BongsEarnedCheatDeathLabel.text = "45";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                if (restartGameActive[19].activeSelf) {
                    PlayerPrefs.SetInt("restart20Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 15);
                    BongsEarnedCheatDeathLabel.text = "15";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                if (restartGameActive[22].activeSelf) {
                    PlayerPrefs.SetInt("restart23Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 55);
                    BongsEarnedCheatDeathLabel.text = "55";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                if (restartGameActive[25].activeSelf) {
                    PlayerPrefs.SetInt("restart26Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 25);
                    BongsEarnedCheatDeathLabel.text = "25";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                if (restartGameActive[31].activeSelf) {
                    PlayerPrefs.SetInt("restart32Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 40);
                    BongsEarnedCheatDeathLabel.text = "40";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                if (restartGameActive[34].activeSelf) {
                    PlayerPrefs.SetInt("restart35Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 10);
                    BongsEarnedCheatDeathLabel.text = "10";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                // Runs once per successful purchase even when no restartGameActive entry was
                // active, so the prestige level rises by exactly one however many payouts were
                // made.
                PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);
                PlayerPrefs.SetInt("firstRestart", 1);
                // Swaps the prestige popup for the cheat-death result popup, which shows the
                // labels filled in above.
                presstigePopUP.SetActive(false);
                resetgameCheatdeathpopUp.SetActive(true);
                storewaitPopUp.SetActive(false);
                // A successful purchase here also turns off ads. The flag is stored first, then
                // the banners are destroyed.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // AdViewTest.instance.OnDestroy is called directly, and only when
                // facebookNoBannerBool is false.
                if (!facebookNoBannerBool) {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("cheatrestart.earth.success");
            }
            // Failure path: hides the wait popup so the player can retry. No reward keys or labels
            // are touched.
            if (!didSucceed) {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("cheatrestart.earth.unsuccess");
            }
        });
    }
    /// <summary>
    /// Non-consumable purchase that enables the lifetime autoclicker by writing the two flags
    /// "autoclickerlifeonce" and "autoclickerlifeon". It then closes the store and shows
    /// confirmation message 8.
    /// </summary>
    public void autoclickerlifeClick() {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("autoclicker.forever.earth");
        string productId = "cheatdeathyoutubertycoon";
        // Uses the non-consumable call, whereas CheatDeathClick uses the consumable one.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed) {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                store.SetActive(false);
                storewaitPopUp.SetActive(false);
                commonIAPPopup.SetActive(true);
                // Hides every confirmation label before showing one, so only this purchase's
                // message is visible. commonIAPPopupLables needs at least nine entries for index
                // 8.
                for (int i = 0; i < commonIAPPopupLables.Length; i++) {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[8].SetActive(true);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool) {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("autoclicker.forever.earth.success");
            }
            if (!didSucceed) {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclicker.forever.earth.unsuccess");
            }
        });
        // Runs right after the purchase call, outside the callback, so the highlight box moves to
        // entry 11 whether or not the purchase succeeds.
        for (int i = 0; i < storeTransperntBox.Length; i++) {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[11].gameObject.SetActive(true);
    }
    /// <summary>
    /// Unlocks all characters by setting "unlockAllCharacter" and the four "watchad" flags to 1,
    /// then shows confirmation message 11.
    /// </summary>
    public void unlockAllCharacterClick() {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("unlockcharacters.earth");
        string productId = "unlockallcharacteryoutubertycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed) {
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1); PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1); PlayerPrefs.SetInt("watchad4", 1);
                // commonCharecter runs only after all five flags are stored, so anything it reads
                // from these keys already holds 1.
                commonCharecter();
                store.SetActive(false);
                storewaitPopUp.SetActive(false);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++) {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // commonIAPPopupLables needs at least twelve entries for this index.
                commonIAPPopupLables[11].SetActive(true);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool) {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("unlockcharacters.earth.success");
            }
            if (!didSucceed) {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("unlockcharacters.earth.unsuccess");
            }
        });
        for (int i = 0; i < storeTransperntBox.Length; i++) {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[12].gameObject.SetActive(true);
    }
    /// <summary>
    /// Unlocks every accessory on both customization screens. It writes flags in bulk, hides the ad
    /// prompts on those buttons and then runs the activation methods.
    /// </summary>
    public void unlockAllAccessoriesClick() {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("unlockallaccessories.earth");
        string productId = "unlockallaccessoriesyoutubertycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed) {
                // i runs from 1 to 30, so "currentlevel1" to "currentlevel30" and
                // "mooncurrentlevel1" to "mooncurrentlevel30" are set. Index 0 is not written.
                for (int i = 1; i < 31; i++) {
                    PlayerPrefs.SetInt("currentlevel" + i, 1); PlayerPrefs.SetInt("mooncurrentlevel" + i, 1);
                }
                // Only claim-gift label 29 is left visible, so claimgiftLabel needs at least 30
                // entries. All benefit labels and the benefit panel are hidden.
                for (int i = 0; i < claimgiftLabel.Length; i++) { claimgiftLabel[i].gameObject.SetActive(false); }
                claimgiftLabel[29].gameObject.SetActive(true);
                for (int i = 0; i < claimgiftBenifitLabel.Length; i++) { claimgiftBenifitLabel[i].gameObject.SetActive(false); }
                claimgiftbenifit.SetActive(false);
                // Writes "tempCustBtn0" to "tempCustBtn25" (26 keys) and "moontempCustBtn0" to
                // "moontempCustBtn22" (23 keys). These counts are fixed literals, independent of
                // the array lengths used on the next lines.
                for (int i = 0; i < 26; i++) { PlayerPrefs.SetInt("tempCustBtn" + i, 1); }
                for (int i = 0; i < 23; i++) { PlayerPrefs.SetInt("moontempCustBtn" + i, 1); }
                // Hides the ad prompt objects on every customization button of both screens, using
                // the arrays' own lengths.
                for (int i = 0; i < customizeShowAdObjects.Length; i++) { customizeShowAdObjects[i].SetActive(false); }
                for (int i = 0; i < mooncustomizeShowAdObjects.Length; i++) { mooncustomizeShowAdObjects[i].SetActive(false); }
                // These calls run after all flags are written, so any of them that read these keys
                // see the unlocked state.
                commonClaimReward();
                earthPropsActivate();
                MoonPropsActivate();
                storewaitPopUp.SetActive(false);
                earthPropsBonusActivate();
                // Within this file, "dontreset" is set only on this path.
                PlayerPrefs.SetInt("dontreset", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++) {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[9].SetActive(true);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool) {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("unlockallaccessories.earth.success");
            }
            if (!didSucceed) {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("unlockallaccessories.earth.unsuccess");
            }
        });
        // Like the other store buttons, moves the highlight to entry 4 as soon as the purchase
        // starts, before its result is known.
        for (int i = 0; i < storeTransperntBox.Length; i++) {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
    /// <summary>
    /// Purchase whose only reward is the ad removal that every other success path here also
    /// performs, followed by confirmation message 10.
    /// </summary>
    public void removeAdsClick() {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("removeads.earth");
        string productId = "removeadsyoutubertycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed) {
                // The flag is stored and the banners destroyed before the confirmation popup is
                // shown.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool) {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                storewaitPopUp.SetActive(false);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++) {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[10].SetActive(true);
                Analytics.CustomEvent("removeads.earth.success");
            }
            if (!didSucceed) {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("removeads.earth.unsuccess");
            }
        });
        // The highlight moves to entry 8 regardless of the purchase result.
        for (int i = 0; i < storeTransperntBox.Length; i++) {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[8].gameObject.SetActive(true);
    }
    /// <summary>
    /// Starter-pack purchase that grants a one-time score bonus scaled to the current score, then
    /// removes ads and closes the special-deal popup.
    /// </summary>
    public void Deal1Click() {
        // specialDealPopupCommon runs before the wait popup is shown and before the purchase
        // starts.
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpack.earth");
        string productId = "starterpackyoutubertycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed) {
                // A pref named like the product id guards the bonus so it is granted once. A later
                // successful purchase skips the bonus and popups but still repeats the ad removal
                // and sets "starterpackBrought".
                if (PlayerPrefs.GetInt("starterpackyoutubertycoon") == 0) {
                    // Tiers by current score: 0 to 2e10 adds 6e6, above 2e10 up to 2e16 adds 6e11,
                    // above 2e16 up to 2e22 adds 6e17, above 2e22 up to 2e28 adds 6e23, and above
                    // 2e28 adds 6e29. For example 5,000,000 becomes 11,000,000, and 30,000,000,000
                    // becomes 630,000,000,000. A negative score matches no tier and is left
                    // unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")) {
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")) {
                        extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000")) {
                        extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")) {
                        extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")) {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }

                    // After the bonus, 11,000,000 has 8 characters and is formatted by
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Written only on the first grant, together with showing the autoclicker popup
                    // and special-deal label 0.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    autoclickerPopUp.SetActive(true);
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[0].SetActive(true);
                    // Marks the bonus as granted after it has been applied and displayed, so the
                    // next successful purchase takes the short path.
                    PlayerPrefs.SetInt("starterpackyoutubertycoon", 1);
                }
                PlayerPrefs.SetInt("purchasednoads", 1);
                PlayerPrefs.SetInt("starterpackBrought", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool) {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                // The special-deal popup closes only on success. On failure it stays open behind
                // the hidden wait popup.
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack.earth.success");
            }
            // Failure leaves "starterpackyoutubertycoon", "starterpackBrought" and the score
            // unchanged.
            if (!didSucceed) {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack.earth.unsuccess");
            }
        });
    }
}
