/*
 * Handles the moon stage's button actions: collecting the moon farm's pending earnings into the
 * moon score, warping from earth to the moon, opening the moon store with boost labels scaled to
 * the score, and opening the moon reputation exchange panel. Game state lives in PlayerPrefs, with
 * large amounts stored as decimal text, so every arithmetic step parses strings into BigInteger,
 * computes, and writes the result back as a string. The warp, store and reputation handlers first
 * check that no other panel or popup is active, so only one overlay opens at a time. The warp and
 * reputation clicks may also show an interstitial ad. They try AdMob first, then Audience Network,
 * and if that load fails, Unity Ads or IronSource.
 */
using System;
using System.Collections;
using System.Numerics;
using I2.Loc;
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;
using AudienceNetwork;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Credits the moon farm's pending earnings to the moon score and to the level indicator, then
    /// restarts the farm timer. A bonus is added only when moonbongBarValue1 is positive: earned
    /// value times moonbongPercentageValue1, divided by 100 with BigInteger truncation. For
    /// example, earned 250 at 15 percent gives 3750 / 100 = 37, so a score of 1000 becomes 1000 +
    /// 250 + 37 = 1287.
    /// </summary>
    public void mooncollectFarmClick()
    {
        moonfarm.SetActive(false);
        // Reset here so the bonus counts as zero when the bar value is not positive; otherwise the
        // field would still hold the previous collection's bonus.
        collectFarmmynumbermoon3 = BigInteger.Zero;
        if (PlayerPrefs.GetInt("moonbongBarValue1") > 0)
        {
            // The percentage is stored as an int, so it is turned into text and parsed so that it
            // can be multiplied as a BigInteger.
            tempmynumber25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")), BigInteger.Parse((PlayerPrefs.GetInt("moonbongPercentageValue1")).ToString()));
            collectFarmmynumbermoon3 = BigInteger.Divide(tempmynumber25, BigInteger.Parse("100"));
        }
        // Each key must already hold decimal text, because BigInteger.Parse throws a
        // FormatException on anything else.
        tempmynumber24 = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) + BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")) + collectFarmmynumbermoon3;
        PlayerPrefs.SetString("moonscore", tempmynumber24.ToString());
        // Scores of up to six characters are formatted by CalculationBelow and longer ones by
        // Calculations. The length is taken from the saved string, so a minus sign would count as
        // a character.
        if (PlayerPrefs.GetString("moonscore").Length <= 6)
        {
            moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
        }
        else
        {
            moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
        }

        // The level indicator accumulates the same earned value plus bonus, so it grows in step
        // with the score on every farm collection. It is saved before the two level calculations
        // that follow.
        tempindicatemoon = BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) + collectFarmmynumbermoon3;
        PlayerPrefs.SetString("moonlevelindicate", tempindicatemoon.ToString());
        commonlevelCalucationMoon();
        levelCalucationMoon();

        // These steps restart the farm. The countdown counter is zeroed, and the current local
        // time is saved as DateTime.ToBinary text, which DateTime.FromBinary can turn back into a
        // DateTime.
        moonCountDownTimer.instance.counterValue = 0;
        PlayerPrefs.SetString("moonsysString", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("moonfarmtime", 0);
        // The earned value is cleared only after both the score and the indicator have used it;
        // clearing it earlier would credit zero.
        PlayerPrefs.SetString("moonearnedvalue", "0");
        // The labels are refreshed last, after every PlayerPrefs value they could show has been
        // written.
        commonlabeloperationMoonvalues();
    }

    /// <summary>
    /// Hides the moon farm unlock popup.
    /// </summary>
    public void moonfarmUnlockclose()
    {
        moonfarmUnlockpopup.SetActive(false);
    }

    /// <summary>
    /// Warps from earth to the moon when no earth panel or popup is open. The first warp needs all
    /// three level-28 unlock keys at 3 or more and sets onetimemoonunlock to 1; after that the flag
    /// alone allows the warp. If neither condition holds, the locked-moon popup opens and an
    /// analytics event is sent instead.
    /// </summary>
    public void moonClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf
            && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf
            && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf
            && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf
            && !tutorial5.activeSelf && !QuitApplication.activeSelf && !character.activeSelf && !moonUnlock.activeSelf && !alienShipBubble.activeSelf
            && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf
            && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !mileBonusPopup.activeSelf
            && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !moreGamesPopup.activeSelf
            && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !leaderboard.activeSelf)
        {
            // Because of the && order, these three keys are parsed before the flag is tested. They
            // must hold numeric text even for players who have already unlocked the moon.
            if (BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28")) >= 3 &&
                BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28")) >= 3 &&
                BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) >= 3 && PlayerPrefs.GetInt("onetimemoonunlock") == 0)
            {
                earthObject.SetActive(false);
                moonUnlock.SetActive(false);
                // Setting the flag sends later clicks to the second branch, which skips the level
                // checks.
                PlayerPrefs.SetInt("onetimemoonunlock", 1);
                warp.gameObject.SetActive(true);
                warpone.Play();
                // moonActivate swaps the panels after a one-second delay, so warpone plays first
                // while earth is already hidden.
                StartCoroutine(moonActivate(1f));
                alienShip.SetActive(false);
                // An ad is tried only when there is no no-ads purchase, the tutorial is finished,
                // and adBufferTimer is above 120. This path leaves adBufferTimer unchanged.
                if(PlayerPrefs.GetInt("purchasednoads") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1 && adBufferTimer > 120)
                {
                    if (AdMob.isInterstitialReady())
                    {
                        AdMob.displayInterstitial();
                    }
                    else 
                    {
                        // A new Audience Network interstitial is created on each attempt. It is
                        // shown from its load callback, so the ad appears asynchronously, after
                        // LoadAd finishes.
                        interstitialAd = new InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                        // Register for ad events
                        interstitialAd.Register(this.gameObject);

                        // Set delegates for interstitial ad events
                        interstitialAd.InterstitialAdDidLoad = delegate () {
                            Debug.Log("Interstitial ad loaded.");
                            interstitialAd.Show();
                        };
                        interstitialAd.InterstitialAdDidFailWithError = delegate (string error) {
                            Debug.Log("Interstitial ad failed to load with error: " + error);
                            // When the load fails, the Unity Ads placement "warp" is tried first,
                            // then IronSource.
                            if (Advertisement.IsReady("warp"))
                            {
                                ShowOptions options = new ShowOptions();
                                Advertisement.Show("warp", options);
                            }
                            else if (IronSource.Agent.isInterstitialReady())
                            {
                                IronSource.Agent.loadInterstitial();
                                // After this, only ISinterWarpBool among the three ISinter flags
                                // is true.
                                ISinterStartBool = false;
                                ISinterOperBool = false;
                                ISinterWarpBool = true;
                            }
                        };
                        interstitialAd.InterstitialAdWillLogImpression = delegate () {
                            Debug.Log("Interstitial ad logged impression.");
                        };
                        interstitialAd.InterstitialAdDidClick = delegate () {
                            Debug.Log("Interstitial ad clicked.");
                        };

                        // Initiate load of the interstitial ad
                        interstitialAd.LoadAd();
                    }
                }
            }
            else if (PlayerPrefs.GetInt("onetimemoonunlock") == 1)
            {
                // This is a repeat warp after the first unlock. It takes the same steps and makes
                // the same ad attempt, but does not touch the unlock flag.
                earthObject.SetActive(false);
                moonUnlock.SetActive(false);
                warp.gameObject.SetActive(true);
                warpone.Play();
                StartCoroutine(moonActivate(1f));
                alienShip.SetActive(false);
                if (PlayerPrefs.GetInt("purchasednoads") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1 && adBufferTimer > 120)
                {
                    if (AdMob.isInterstitialReady())
                    {
                        AdMob.displayInterstitial();
                    }
                    else 
                    {
                        interstitialAd = new InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                        // Register for ad events
                        interstitialAd.Register(this.gameObject);

                        // Set delegates for interstitial ad events
                        interstitialAd.InterstitialAdDidLoad = delegate () {
                            Debug.Log("Interstitial ad loaded.");
                            interstitialAd.Show();
                        };
                        interstitialAd.InterstitialAdDidFailWithError = delegate (string error) {
                            Debug.Log("Interstitial ad failed to load with error: " + error);
                            if (Advertisement.IsReady("warp"))
                            {
                                ShowOptions options = new ShowOptions();
                                Advertisement.Show("warp", options);
                            }
                            else if (IronSource.Agent.isInterstitialReady())
                            {
                                IronSource.Agent.loadInterstitial();
                                ISinterStartBool = false;
                                ISinterOperBool = false;
                                ISinterWarpBool = true;
                            }
                        };
                        interstitialAd.InterstitialAdWillLogImpression = delegate () {
                            Debug.Log("Interstitial ad logged impression.");
                        };
                        interstitialAd.InterstitialAdDidClick = delegate () {
                            Debug.Log("Interstitial ad clicked.");
                        };

                        // Initiate load of the interstitial ad
                        interstitialAd.LoadAd();
                    }
                }
            }
            else
            {
                // The moon is still locked, so the lock popup opens and no warp happens.
                moonUnlock.SetActive(true);
                Analytics.CustomEvent("lockedmoonpopup.earth");
            }
        }
    }

    /// <summary>
    /// After the given delay, shows the moon view and hides the three earth main panels. It then
    /// sends the moonicon_click and L1.moon analytics events once per install, each guarded by a
    /// PlayerPrefs flag that is set to 1 so later warps skip it.
    /// </summary>
    IEnumerator moonActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        moonObject.SetActive(true);
        mainPanelnew.SetActive(false);
        mainPanelnew1.SetActive(false);
        mainPanelnew2.SetActive(false);
        if(PlayerPrefs.GetInt("moonicon_click")==0)
        {
            Analytics.CustomEvent("moonicon_click");
            PlayerPrefs.SetInt("moonicon_click", 1);
        }
        if(PlayerPrefs.GetInt("L1.moon")==0)
        {
            Analytics.CustomEvent("L1.moon");
            PlayerPrefs.SetInt("L1.moon", 1);
        }

    }
    /// <summary>
    /// Closes the moon lock popup without warping.
    /// </summary>
    public void moonClose()
    {
        moonUnlock.SetActive(false);
    }

    //Moon Store
    public void moonStoreClick()
    {
        // Opens the moon store when no moon panel is open and sets the four boost labels by moon
        // score tier. The upper bounds are 20000000000, 20000000000000000, 20000000000000000000000
        // and 20000000000000000000000000000, and a last tier covers anything above them. For
        // example, a score of 5000000000000 falls in the second tier and shows 300B, 900B, 1AA and
        // 10AA. A negative score matches no tier, so the labels keep their earlier text.
        if (!moonReputation.activeSelf && !moonTerritory.activeSelf && !mooncustomization.activeSelf && !moonstore.activeSelf &&
            !moonpopUp.activeSelf && !customizemoonPopup.activeSelf && !ClaimGiftmoon.activeSelf && !commonPopUpMoon.activeSelf &&
            !moonStorePopUp.activeSelf && !moonOperations.activeSelf && !moonStorePopUp.activeSelf && !moonReputationOrg.activeSelf && !moonfarm.activeSelf
            && !moonfarmUnlockpopup.activeSelf && !moonfbi.activeSelf && !moonfbiRed.activeSelf && !moonfbiGreen.activeSelf && !moonfbiclaimReward.activeSelf
            && !ExchangeObject.activeSelf)
        {
            moonstore.SetActive(true);
            // The lower bound of each tier is exclusive and the upper bound inclusive, so a score
            // of exactly 20000000000 still gets the first tier's labels. moonscore is parsed again
            // for every comparison.
            if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000"))
            {
                moonstoreCashBoost.text = "Instant 3 MILLION";
                moonstoreExtraBoost.text = "Instant 9 MILLION";
                moonstoreCrazyBoost.text = "Instant 1 BILLION";
                moonstoreSuperCrazyBoost.text = "Instant 10 BILLION";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000"))
            {
                moonstoreCashBoost.text = "Instant 300B";
                moonstoreExtraBoost.text = "Instant 900B";
                moonstoreCrazyBoost.text = "Instant 1AA";
                moonstoreSuperCrazyBoost.text = "Instant 10AA";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                moonstoreCashBoost.text = "Instant 300AA";
                moonstoreExtraBoost.text = "Instant 900AA";
                moonstoreCrazyBoost.text = "Instant 100AB";
                moonstoreSuperCrazyBoost.text = "Instant 1AD";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                moonstoreCashBoost.text = "Instant 300AC";
                moonstoreExtraBoost.text = "Instant 900AC";
                moonstoreCrazyBoost.text = "Instant 100AD";
                moonstoreSuperCrazyBoost.text = "Instant 1AE";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000000000"))
            {
                moonstoreCashBoost.text = "Instant 300AE";
                moonstoreExtraBoost.text = "Instant 900AE";
                moonstoreCrazyBoost.text = "Instant 100AF";
                moonstoreSuperCrazyBoost.text = "Instant 1AG";
            }
            // Only one pending moonfirsttime flag is used per store opening, checked from 5 down
            // to 1. The flag found at 1 is moved to 2, so its notification popup shows once. If
            // several flags are at 1, the store has to be opened several times to use them all.
            if (PlayerPrefs.GetInt("moonfirsttime5") == 1)
            {
                moonstoreNofificationIcon.SetActive(false);
                moonstoreNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("moonfirsttime5", 2);
            }
            else if (PlayerPrefs.GetInt("moonfirsttime4") == 1)
            {
                moonstoreNofificationIcon.SetActive(false);
                moonstoreNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("moonfirsttime4", 2);
            }
            else if (PlayerPrefs.GetInt("moonfirsttime3") == 1)
            {
                moonstoreNofificationIcon.SetActive(false);
                moonstoreNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("moonfirsttime3", 2);
            }
            else if (PlayerPrefs.GetInt("moonfirsttime2") == 1)
            {
                moonstoreNofificationIcon.SetActive(false);
                moonstoreNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("moonfirsttime2", 2);
            }
            else if (PlayerPrefs.GetInt("moonfirsttime1") == 1)
            {
                moonstoreNofificationIcon.SetActive(false);
                moonstoreNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("moonfirsttime1", 2);
            }
        }
    }

    /// <summary>
    /// Hides the store notification popup that moonStoreClick can show.
    /// </summary>
    public void moonstoreNofificationIconPopupClose()
    {
        moonstoreNofificationIconPopup.SetActive(false);
    }

    /// <summary>
    /// Hides the moon store panel.
    /// </summary>
    public void moonStoreClose()
    {
        moonstore.SetActive(false);
    }

    //Moon Reputation
    public void moonReputationClick()
    {
        // Opens the moon reputation panel when no moon panel is open. It fills the three exchange
        // rows from the moonExchangeEarthConvertClick stage, shows the earth score in the current
        // language, and may show an interstitial ad. Stage 0 unlocks row one. Stage 1 marks row
        // one COMPLETED and unlocks row two. Stage 2 unlocks row three, and stage 3 marks all rows
        // COMPLETED.
        if (!moonReputation.activeSelf && !moonTerritory.activeSelf && !mooncustomization.activeSelf && !moonstore.activeSelf && 
            !moonpopUp.activeSelf && !customizemoonPopup.activeSelf && !ClaimGiftmoon.activeSelf && !commonPopUpMoon.activeSelf && 
            !moonStorePopUp.activeSelf && !moonOperations.activeSelf && !moonStorePopUp.activeSelf && !moonReputationOrg.activeSelf && !moonfarm.activeSelf
            && !moonfarmUnlockpopup.activeSelf && !moonfbi.activeSelf && !moonfbiRed.activeSelf && !moonfbiGreen.activeSelf && !moonfbiclaimReward.activeSelf && !ExchangeObject.activeSelf)
        {
            moonReputation.SetActive(true);
            // These are separate if statements, but at most one matches because each compares the
            // stage with a different constant. Any other stage value leaves the rows and locks as
            // they were.
            if(PlayerPrefs.GetInt("moonExchangeEarthConvertClick")==0)
            {
                moonreputationBenifit[0].text = "1 AE = 1 MOIN";
                moonreputationBenifit[1].text = string.Empty;
                moonreputationBenifit[2].text = string.Empty;

                moonreputationLock[0].gameObject.SetActive(false);
                moonreputationLock[1].gameObject.SetActive(true);
                moonreputationLock[2].gameObject.SetActive(true);
            }
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                moonreputationBenifit[0].text = "COMPLETED";
                moonreputationBenifit[1].text = "1 AD = 1 MOIN";
                moonreputationBenifit[2].text = string.Empty;

                moonreputationLock[0].gameObject.SetActive(false);
                moonreputationLock[1].gameObject.SetActive(false);
                moonreputationLock[2].gameObject.SetActive(true);
            }
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                moonreputationBenifit[0].text = "COMPLETED";
                moonreputationBenifit[1].text = "COMPLETED";
                moonreputationBenifit[2].text = "1 AB = 1 MOIN";

                moonreputationLock[0].gameObject.SetActive(false);
                moonreputationLock[1].gameObject.SetActive(false);
                moonreputationLock[2].gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                moonreputationBenifit[0].text = "COMPLETED";
                moonreputationBenifit[1].text = "COMPLETED";
                moonreputationBenifit[2].text = "COMPLETED";

                moonreputationLock[0].gameObject.SetActive(false);
                moonreputationLock[1].gameObject.SetActive(false);
                moonreputationLock[2].gameObject.SetActive(false);
            }

            // Only en, es, de, fr, zh, ru, pl and pt update this label; any other language code
            // leaves its earlier text. Unlike the moon score label, the earth score always goes
            // through Calculations, whatever its length.
            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                earthValueinmoonUpgrade.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                earthValueinmoonUpgrade.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                earthValueinmoonUpgrade.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                earthValueinmoonUpgrade.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                earthValueinmoonUpgrade.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                earthValueinmoonUpgrade.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                earthValueinmoonUpgrade.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                earthValueinmoonUpgrade.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The ad gating is the same as for the warp. Here, though, every path that shows an ad
            // resets adBufferTimer to 0, so the timer has to pass 120 again before the next
            // interstitial.
            if(PlayerPrefs.GetInt("purchasednoads") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1 && adBufferTimer > 120)
            {
                if (AdMob.isInterstitialReady())
                {
                    AdMob.displayInterstitial();
                    adBufferTimer = 0;
                }
                else 
                {
                    interstitialAd = new InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                    // Register for ad events
                    interstitialAd.Register(this.gameObject);

                    // Set delegates for interstitial ad events
                    interstitialAd.InterstitialAdDidLoad = delegate () {
                        Debug.Log("Interstitial ad loaded.");
                        interstitialAd.Show();
                        // The reset happens inside the callback because the Audience Network ad is
                        // shown only once loading completes.
                        adBufferTimer = 0;
                    };
                    interstitialAd.InterstitialAdDidFailWithError = delegate (string error) {
                        Debug.Log("Interstitial ad failed to load with error: " + error);
                        // This fallback uses the Unity Ads placement "dailygiftsmoon" instead of
                        // the warp placement.
                        if (Advertisement.IsReady("dailygiftsmoon"))
                        {
                            ShowOptions options = new ShowOptions();
                            Advertisement.Show("dailygiftsmoon", options);
                            adBufferTimer = 0;
                        }
                        else if (IronSource.Agent.isInterstitialReady())
                        {
                            IronSource.Agent.loadInterstitial();
                            ISinterStartBool = false;
                            // In this path ISinterOperBool is the one flag set, unlike the warp
                            // path, which sets ISinterWarpBool.
                            ISinterOperBool = true;
                            ISinterWarpBool = false;
                            adBufferTimer = 0;
                        }
                    };
                    interstitialAd.InterstitialAdWillLogImpression = delegate () {
                        Debug.Log("Interstitial ad logged impression.");
                    };
                    interstitialAd.InterstitialAdDidClick = delegate () {
                        Debug.Log("Interstitial ad clicked.");
                    };

                    // Initiate load of the interstitial ad
                    interstitialAd.LoadAd();
                }
            }
        }
    }
    /// <summary>
    /// Hides the moon reputation panel.
    /// </summary>
    public void moonReputationClose()
    {
        moonReputation.SetActive(false);
    }
}
