/*
 * Drives three full-screen menus of the game: reputation upgrades, operations upgrades and the
 * store. Each time a menu is shown, its labels are filled from values stored in PlayerPrefs. Each
 * menu has an entry method that opens only when no listed panel or popup is active, a tab method
 * that switches directly between sibling menus without that check, and a close method that only
 * deactivates the panel. The reputation and store paths parse the saved "gamescore" as a
 * BigInteger and pick fixed reward captions by score range. Opening operations may also show an
 * interstitial ad, trying AdMob, then Audience Network, then Unity Ads and IronSource, with the
 * shared adBufferTimer field limiting how often.
 */
using System;
using System.Numerics;
using AudienceNetwork;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    #region moneyEnhacer

    /// <summary>
    /// Opens the reputation menu from the main screen and refreshes every row's price, level,
    /// benefit text and lock state from PlayerPrefs before the player interacts with it.
    /// </summary>
    public void ReputationClick()
    {
        // The panel opens only if every listed panel and popup is inactive, so a tap behind an
        // open popup does nothing. activeSelf reads each object's own flag, so a popup switched on
        // under an inactive parent still blocks here.
        if (Reputation.activeSelf == false
            && Territory.activeSelf == false
            && Operations.activeSelf == false
            && customization.activeSelf == false
            && farm.activeSelf == false
            && store.activeSelf == false
            && ClaimGift.activeSelf == false
            && fbi.activeSelf == false
            && commonPopUp.activeSelf == false
            && MagicBallPopUp.activeSelf == false
            && inlinewebView.activeSelf == false
            && autoclickerPopUp.activeSelf == false
            && farmUnlockpopup.activeSelf == false
            && fbiGreen.activeSelf == false
            && fbiRed.activeSelf == false
            && fbiclaimReward.activeSelf == false
            && tutorial.activeSelf == false
            && tutorial1.activeSelf == false
            && tutorial2.activeSelf == false
            && tutorial3.activeSelf == false
            && tutorial5.activeSelf == false
            && QuitApplication.activeSelf == false
            && character.activeSelf == false
            && moonUnlock.activeSelf == false
            && alienShipBubble.activeSelf == false
            && bongPrestiage.activeSelf == false
            && presstigePopUP.activeSelf == false
            && storePopUp.activeSelf == false
            && resetgamepopUp.activeSelf == false
            && resetgameCheatdeathpopUp.activeSelf == false
            && restartGameYesNoPopUp.activeSelf == false
            && specialDealPopup.activeSelf == false
            && customizePopup.activeSelf == false
            && languagePopUp.activeSelf == false
            && mileBonusPopup.activeSelf == false
            && autoclickerPopUpAuto.activeSelf == false
            && watchAdpopup.activeSelf == false
            && luckySpinPopup.activeSelf == false
            && luckySpinBonusPopup.activeSelf == false
            && moreGamesPopup.activeSelf == false
            && noAdPopUp.activeSelf == false
            && noAdPopUpCommon.activeSelf == false
            && leaderboard.activeSelf == false
            )
        {
            // Activated before the labels are written; the loops below then fill the rows of the
            // already visible panel.
            Reputation.SetActive(true);

            // The row count is fixed at 29 rather than taken from an array length, so
            // reputationPrice, reputationLevel and reputationBenifit each need at least 29 entries
            // or this throws IndexOutOfRangeException.
            for (int i = 0; i < 29; i++)
            {
                // Prices are saved as strings under "reputationPrice0" to "reputationPrice28" and
                // pass through Calculations for display, while the level on the next line is shown
                // exactly as saved.
                reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));

                reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);
 
                // bongBarValue0 adds a percentage suffix of five times its value, from 1 giving "
                // + 5 % " up to 4 giving " + 20 % ". A saved benefit of "+300" with value 3
                // displays as "+300 + 15 % ". Any other value, including the 0 that GetInt returns
                // for a missing key, shows the saved text alone.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // A benefit string containing "Completed" anywhere is replaced by exactly
                    // "Completed", so a maxed row never gets a bonus suffix.
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % ";
                    }
                }
                else
                {
                    // With no bonus level the saved text is shown unchanged, including rows whose
                    // text contains "Completed".
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i);
                }
            }
            // This loop runs to reputationLock.Length, not 29, and indexes reputationBenifit with
            // the same i, so reputationBenifit must be at least as long as reputationLock.
            for (int i = 0; i < reputationLock.Length; i++)
            {
                // A stored 1 marks the row as unlocked: the lock overlay is hidden and the benefit
                // label shown. Any other value, including a missing key, keeps the lock visible
                // and the benefit hidden.
                if (PlayerPrefs.GetInt("reputationlock" + i) == 1)
                {
                    reputationLock[i].gameObject.SetActive(false);
                    reputationBenifit[i].gameObject.SetActive(true);
                }
                else
                {
                    reputationLock[i].gameObject.SetActive(true);
                    reputationBenifit[i].gameObject.SetActive(false);
                }
            }
           
            commonReputation();

            // Counts menu openings in PlayerPrefs, so the total persists across sessions.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);

            // Chooses the cash-boost caption by the saved score's range. The bounds are 2×10^10,
            // 2×10^16, 2×10^22 and 2×10^28, each upper bound inclusive. A score of 5×10^12 is
            // above 2×10^10 and at most 2×10^16, so it shows "Instant 200B". BigInteger.Parse
            // throws FormatException if "gamescore" is not a whole number, and a negative score
            // matches no branch and leaves the previous caption in place.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            {
                reputationCashBoost.text = "Instant 2 MILLION";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
            {
                reputationCashBoost.text = "Instant 200B";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200AA";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200AC";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
            {
                // The last tier has no upper bound, so any score above 2×10^28 shows this caption.
                reputationCashBoost.text = "Instant 200AE";
            }
        }
    }

    /// <summary>
    /// Switches to the reputation menu from a sibling tab without the popup guard, hiding
    /// Operations and Territory and repeating the same refresh as ReputationClick.
    /// </summary>
    public void ReputationTabClick()
    {
        Reputation.SetActive(true);
        Operations.SetActive(false);
        Territory.SetActive(false);

        // Same fixed 29-row refresh and bonus-suffix rules as ReputationClick; the two copies must
        // be changed together to keep both entry paths showing the same text.
        for (int i = 0; i < 29; i++)
        {
            reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));

            reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);
            
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % ";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % ";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % ";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % ";
                }
            }
            else
            {
                reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i);
            }
        }
        // Same lock rule: a stored 1 unlocks the row and shows its benefit.
        for (int i = 0; i < reputationLock.Length; i++)
        {
            if (PlayerPrefs.GetInt("reputationlock" + i) == 1)
            {
                reputationLock[i].gameObject.SetActive(false);
                reputationBenifit[i].gameObject.SetActive(true);
            }
            else
            {
                reputationLock[i].gameObject.SetActive(true);
                reputationBenifit[i].gameObject.SetActive(false);
            }
        }
        
        commonReputation();

        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);

        // Same score tiers as ReputationClick, so switching tabs shows the same caption as opening
        // the menu directly.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
        {
            reputationCashBoost.text = "Instant 2 MILLION";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
        {
            reputationCashBoost.text = "Instant 200B";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200AA";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200AC";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200AE";
        }
    }

    /// <summary>
    /// Only hides the panel; row labels keep their text until the next opening refreshes them.
    /// </summary>
    public void ReputationClose()
    {
        Reputation.SetActive(false);
    }

    /// <summary>
    /// Opens the operations menu from the main screen under the same popup guard as
    /// ReputationClick. It refreshes the 29 rows, chooses which purchase offer to show and may then
    /// show an interstitial ad.
    /// </summary>
    public void OperationsClick()
    {
        // Identical guard to ReputationClick: any listed panel or popup that is active blocks
        // opening.
        if (Reputation.activeSelf == false
            && Territory.activeSelf == false
            && Operations.activeSelf == false
            && customization.activeSelf == false
            && farm.activeSelf == false
            && store.activeSelf == false
            && ClaimGift.activeSelf == false
            && fbi.activeSelf == false
            && commonPopUp.activeSelf == false
            && MagicBallPopUp.activeSelf == false
            && inlinewebView.activeSelf == false
            && autoclickerPopUp.activeSelf == false
            && farmUnlockpopup.activeSelf == false
            && fbiGreen.activeSelf == false
            && fbiRed.activeSelf == false
            && fbiclaimReward.activeSelf == false
            && tutorial.activeSelf == false
            && tutorial1.activeSelf == false
            && tutorial2.activeSelf == false
            && tutorial3.activeSelf == false
            && tutorial5.activeSelf == false
            && QuitApplication.activeSelf == false
            && character.activeSelf == false
            && moonUnlock.activeSelf == false
            && alienShipBubble.activeSelf == false
            && bongPrestiage.activeSelf == false
            && presstigePopUP.activeSelf == false
            && storePopUp.activeSelf == false
            && resetgamepopUp.activeSelf == false
            && resetgameCheatdeathpopUp.activeSelf == false
            && restartGameYesNoPopUp.activeSelf == false
            && specialDealPopup.activeSelf == false
            && customizePopup.activeSelf == false
            && languagePopUp.activeSelf == false
            && mileBonusPopup.activeSelf == false
            && autoclickerPopUpAuto.activeSelf == false
            && watchAdpopup.activeSelf == false
            && luckySpinPopup.activeSelf == false
            && luckySpinBonusPopup.activeSelf == false
            && moreGamesPopup.activeSelf == false
            && noAdPopUp.activeSelf == false
            && noAdPopUpCommon.activeSelf == false
            && leaderboard.activeSelf == false
            )
        {
            
              Operations.SetActive(true);
            // OperationsPrice, OperationsBenifit and OperationsLevel each need at least 29
            // entries. Both price and benefit pass through Calculations here, while only the level
            // is shown as saved.
            for (int i = 0; i < 29; i++)
            {
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
                OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
                OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
            }
            commonOperations();
            // systemMemorySize is in megabytes. Above 1900, exactly one of the two offers is
            // shown: the farm production offer once "autoclickerlifeonce" is 1, otherwise the
            // lifetime auto clicker offer. At 1900 MB or less neither object is touched, and both
            // keep whatever state they already had.
            if (SystemInfo.systemMemorySize > 1900)
            {
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                {
                    farmproductioniap.SetActive(true);
                    autoClickerForveriap.SetActive(false);
                }
                else
                {
                    farmproductioniap.SetActive(false);
                    autoClickerForveriap.SetActive(true);
                }
            }

            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);

            // An ad is attempted only when the tutorial is finished, no-ads has not been bought
            // and adBufferTimer exceeds 120. The checks are nested, so any failed test skips all
            // ad work.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
            {
                if (PlayerPrefs.GetInt("purchasednoads") == 0)
                {
                    if (adBufferTimer > 120)
                    {
                        // AdMob is tried first. The timer resets only when an ad is displayed or
                        // requested, so if every network below fails, the timer stays above 120
                        // and the next opening tries again.
                        if (AdMob.isInterstitialReady())
                        {
                            AdMob.displayInterstitial();
                            adBufferTimer = 0;
                        }
                        else
                        {
                            // A new Audience Network interstitial replaces whatever object the
                            // interstitialAd field held before. All handlers are attached before
                            // LoadAd is called, so no callback can fire unhandled.
                            interstitialAd = new InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                            interstitialAd.Register(this.gameObject);
                            // Showing waits until the ad has loaded, and the timer reset here
                            // happens only on a successful load.
                            interstitialAd.InterstitialAdDidLoad = delegate ()
                            {
                                Debug.Log("Interstitial ad loaded.");

                                interstitialAd.Show();

                                adBufferTimer = 0;
                            };
                            // On load failure it falls back to Unity Ads, and if that is not
                            // ready, to IronSource.
                            interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
                            {
                                Debug.Log("Interstitial ad failed to load with error: " + error);

                                if (Advertisement.IsReady("dailygift"))
                                {
                                    ShowOptions options = new ShowOptions();
                                    Advertisement.Show("dailygifts", options);
                                    adBufferTimer = 0;
                                }
                                else
                                {
                                    // IronSource is used only when it reports an interstitial
                                    // ready; if it does not, nothing is shown and the timer is
                                    // left as it was.
                                    if (IronSource.Agent.isInterstitialReady())
                                    {
                                        IronSource.Agent.loadInterstitial();
                                        // Of the three shared IronSource flags, only
                                        // ISinterOperBool is left true; the start and warp flags
                                        // are cleared.
                                        ISinterStartBool = false;
                                        ISinterOperBool = true;
                                        ISinterWarpBool = false;
                                        adBufferTimer = 0;
                                    }
                                }

                            };
                            interstitialAd.InterstitialAdWillLogImpression = delegate ()
                            {
                                Debug.Log("Interstitial ad logged impression.");
                            };
                            interstitialAd.InterstitialAdDidClick = delegate ()
                            {
                                Debug.Log("Interstitial ad clicked.");
                            };
                            // Starts the asynchronous load; nothing is shown until one of the
                            // handlers above runs.
                            interstitialAd.LoadAd();
                        }
                    }

                }
            }
        }
    }

    /// <summary>
    /// Switches into operations from a sibling tab without the popup guard, hiding Reputation and
    /// Territory. It performs the same refresh, offer choice and ad attempt as OperationsClick but
    /// does not increment "menuclickCount".
    /// </summary>
    public void OperationsTabClick()
    {
        Operations.SetActive(true);
        Reputation.SetActive(false);
        Territory.SetActive(false);
        for (int i = 0; i < 29; i++)
        {
            OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
            OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
            OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
        }
        commonOperations();

        // Same 1900 MB threshold as OperationsClick; at exactly 1900 neither offer object is
        // changed.
        if (SystemInfo.systemMemorySize > 1900)
        {
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
            {
                farmproductioniap.SetActive(true);
                autoClickerForveriap.SetActive(false);
            }
            else
            {
                farmproductioniap.SetActive(false);
                autoClickerForveriap.SetActive(true);
            }
        }

        // Same tutorial, no-ads and timer conditions as OperationsClick, with the same AdMob,
        // Audience Network, Unity Ads and IronSource order.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
        {
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                if (adBufferTimer > 120)
                {
                    if (AdMob.isInterstitialReady())
                    {
                        AdMob.displayInterstitial();
                        adBufferTimer = 0;
                    }
                    else
                    {
                        interstitialAd = new InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                        interstitialAd.Register(this.gameObject);
                        interstitialAd.InterstitialAdDidLoad = delegate ()
                        {
                            Debug.Log("Interstitial ad loaded.");

                            interstitialAd.Show();

                            adBufferTimer = 0;
                        };
                        // As in OperationsClick, the fallback runs only after Audience Network
                        // reports a load error.
                        interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
                        {
                            Debug.Log("Interstitial ad failed to load with error: " + error);

                            if (Advertisement.IsReady("dailygifts"))
                            {
                                ShowOptions options = new ShowOptions();
                                Advertisement.Show("dailygifts", options);
                                adBufferTimer = 0;
                            }
                            else
                            {
                                if (IronSource.Agent.isInterstitialReady())
                                {

                                    IronSource.Agent.loadInterstitial();
                                    ISinterStartBool = false;
                                    ISinterOperBool = true;
                                    ISinterWarpBool = false;
                                    adBufferTimer = 0;
                                }
                            }


                        };
                        interstitialAd.InterstitialAdWillLogImpression = delegate ()
                        {
                            Debug.Log("Interstitial ad logged impression.");
                        };
                        interstitialAd.InterstitialAdDidClick = delegate ()
                        {
                            Debug.Log("Interstitial ad clicked.");
                        };
                        interstitialAd.LoadAd();
                    }
                }

            }
        }
    }

    /// <summary>
    /// Only deactivates the operations panel; its labels are rebuilt on the next opening.
    /// </summary>
    public void OperationsClose()
    {
        Operations.SetActive(false);
    }

    /// <summary>
    /// Opens the store from the main screen under the same popup guard. It shows the store list
    /// rather than settings, adapts the layout to low memory, sets the watch-ad button and four
    /// boost captions, and shows at most one new-item notification.
    /// </summary>
    public void StoreClick()
    {
        if (Reputation.activeSelf == false
            && Territory.activeSelf == false
            && Operations.activeSelf == false
            && customization.activeSelf == false
            && farm.activeSelf == false
            && store.activeSelf == false
            && ClaimGift.activeSelf == false
            && fbi.activeSelf == false
            && commonPopUp.activeSelf == false
            && MagicBallPopUp.activeSelf == false
            && inlinewebView.activeSelf == false
            && autoclickerPopUp.activeSelf == false
            && farmUnlockpopup.activeSelf == false
            && fbiGreen.activeSelf == false
            && fbiRed.activeSelf == false
            && fbiclaimReward.activeSelf == false
            && tutorial.activeSelf == false
            && tutorial1.activeSelf == false
            && tutorial2.activeSelf == false
            && tutorial3.activeSelf == false
            && tutorial5.activeSelf == false
            && QuitApplication.activeSelf == false
            && character.activeSelf == false
            && moonUnlock.activeSelf == false
            && alienShipBubble.activeSelf == false
            && bongPrestiage.activeSelf == false
            && presstigePopUP.activeSelf == false
            && storePopUp.activeSelf == false
            && resetgamepopUp.activeSelf == false
            && resetgameCheatdeathpopUp.activeSelf == false
            && restartGameYesNoPopUp.activeSelf == false
            && specialDealPopup.activeSelf == false
            && customizePopup.activeSelf == false
            && languagePopUp.activeSelf == false
            && mileBonusPopup.activeSelf == false
            && autoclickerPopUpAuto.activeSelf == false
            && watchAdpopup.activeSelf == false
            && luckySpinPopup.activeSelf == false
            && luckySpinBonusPopup.activeSelf == false
            && moreGamesPopup.activeSelf == false
            && noAdPopUp.activeSelf == false
            && noAdPopUpCommon.activeSelf == false
            && leaderboard.activeSelf == false
            )
        {
            // The store and settings share this window, so storeScroll and settingScroll are
            // toggled as a pair to leave only the store list visible.
            store.SetActive(true);
            storeScroll.SetActive(true);
            settingScroll.SetActive(false);
            // Below 1900 MB the first two store items are hidden, and items 2 to 6 are moved up
            // into their space at y positions from -980 to -1540 in steps of 140. storeItemsupdate
            // therefore needs at least 7 entries. At exactly 1900 MB the layout is left as it is.
            if (SystemInfo.systemMemorySize < 1900)
            {
                storeItemsupdate[0].SetActive(false);
                storeItemsupdate[1].SetActive(false);
                storeItemsupdate[2].transform.localPosition = new Vector3(0, -980, 0);
                storeItemsupdate[3].transform.localPosition = new Vector3(0, -1120, 0);
                storeItemsupdate[4].transform.localPosition = new Vector3(0, -1260, 0);
                storeItemsupdate[5].transform.localPosition = new Vector3(0, -1400, 0);
                storeItemsupdate[6].transform.localPosition = new Vector3(0, -1540, 0);
            }

            // The active watch-ad button appears only when both magic-ball prefs are 0 and
            // magicbufferbool is false. Otherwise the inactive version is shown, so exactly one of
            // the pair is visible.
            if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
            {
                storeWatchAdActive.SetActive(true);
                storeWatchAdActiveDeactive.SetActive(false);
            }
            else
            {
                storeWatchAdActive.SetActive(false);
                storeWatchAdActiveDeactive.SetActive(true);
            }
            // Uses the same five score ranges as the reputation caption and sets all four boost
            // captions together. A score of 3×10^17 is above 2×10^16 and at most 2×10^22, giving
            // "Instant 200AA", "Instant 600AA", "Instant 100AB" and "Instant 1AD".
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            {
                storeCashBoost.text = "Instant 2 MILLION";
                storeExtraBoost.text = "Instant 6 MILLION";
                storeCrazyBoost.text = "Instant 1 BILLION";
                storeSuperCrazyBoost.text = "Instant 10 BILLION";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
            {
                storeCashBoost.text = "Instant 200B";
                storeExtraBoost.text = "Instant 600B";
                storeCrazyBoost.text = "Instant 1AA";
                storeSuperCrazyBoost.text = "Instant 10AA";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200AA";
                storeExtraBoost.text = "Instant 600AA";
                storeCrazyBoost.text = "Instant 100AB";
                storeSuperCrazyBoost.text = "Instant 1AD";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200AC";
                storeExtraBoost.text = "Instant 600AC";
                storeCrazyBoost.text = "Instant 100AD";
                storeSuperCrazyBoost.text = "Instant 1AE";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200AE";
                storeExtraBoost.text = "Instant 600AE";
                storeCrazyBoost.text = "Instant 100AF";
                storeSuperCrazyBoost.text = "Instant 1AG";
            }


            // Keys are checked from "firsttime5" down to "firsttime1", and only the first one
            // equal to 1 is handled per call. Setting it to 2 stops that key from showing the
            // popup again. If "firsttime3" and "firsttime1" are both 1, one opening consumes
            // firsttime3 and the next consumes firsttime1.
            if (PlayerPrefs.GetInt("firsttime5") == 1)
            {
                // The small store icon is hidden and the larger notification popup shown in its
                // place until storeNofificationIconPopupClose dismisses it.
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime5", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime4") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime4", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime3") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime3", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime2") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime2", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime1") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime1", 2);
            }

            // The shared window title is set to match the store list left visible above.
            storeSettingLabel.text = "Store";

        }
    }

    /// <summary>
    /// Only hides the notification popup; the firsttime key was already advanced when the popup was
    /// shown, so closing it changes no saved state.
    /// </summary>
    public void storeNofificationIconPopupClose()
    {
        storeNofificationIconPopup.SetActive(false);
    }
    /// <summary>
    /// Switches the shared window from settings to the store list without the popup guard. It
    /// repeats the watch-ad, low-memory layout, caption and notification logic of StoreClick but
    /// does not activate the store panel itself.
    /// </summary>
    public void StoreTabClick()
    {
        storeScroll.SetActive(true);
        settingScroll.SetActive(false);
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
        {
            storeWatchAdActive.SetActive(true);
            storeWatchAdActiveDeactive.SetActive(false);
        }
        else
        {
            storeWatchAdActive.SetActive(false);
            storeWatchAdActiveDeactive.SetActive(true);
        }
        // Same low-memory layout as StoreClick. Positions are absolute values, so repeated calls
        // set the same places and do not drift.
        if (SystemInfo.systemMemorySize < 1900)
        {
            storeItemsupdate[0].SetActive(false);
            storeItemsupdate[1].SetActive(false);
            storeItemsupdate[2].transform.localPosition = new Vector3(0, -980, 0);
            storeItemsupdate[3].transform.localPosition = new Vector3(0, -1120, 0);
            storeItemsupdate[4].transform.localPosition = new Vector3(0, -1260, 0);
            storeItemsupdate[5].transform.localPosition = new Vector3(0, -1400, 0);
            storeItemsupdate[6].transform.localPosition = new Vector3(0, -1540, 0);
        }
        // Same five tiers and the same four captions per tier as StoreClick.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
        {
            storeCashBoost.text = "Instant 2 MILLION";
            storeExtraBoost.text = "Instant 6 MILLION";
            storeCrazyBoost.text = "Instant 1 BILLION";
            storeSuperCrazyBoost.text = "Instant 10 BILLION";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
        {
            storeCashBoost.text = "Instant 200B";
            storeExtraBoost.text = "Instant 600B";
            storeCrazyBoost.text = "Instant 1AA";
            storeSuperCrazyBoost.text = "Instant 10AA";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            storeCashBoost.text = "Instant 200AA";
            storeExtraBoost.text = "Instant 600AA";
            storeCrazyBoost.text = "Instant 100AB";
            storeSuperCrazyBoost.text = "Instant 1AD";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            storeCashBoost.text = "Instant 200AC";
            storeExtraBoost.text = "Instant 600AC";
            storeCrazyBoost.text = "Instant 100AD";
            storeSuperCrazyBoost.text = "Instant 1AE";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            storeCashBoost.text = "Instant 200AE";
            storeExtraBoost.text = "Instant 600AE";
            storeCrazyBoost.text = "Instant 100AF";
            storeSuperCrazyBoost.text = "Instant 1AG";
        }

        // Same one-key-per-call notification chain as StoreClick, consuming the highest-numbered
        // pending key.
        if (PlayerPrefs.GetInt("firsttime5") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime5", 2);
        }
        else if (PlayerPrefs.GetInt("firsttime4") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime4", 2);
        }
        else if (PlayerPrefs.GetInt("firsttime3") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime3", 2);
        }
        else if (PlayerPrefs.GetInt("firsttime2") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime2", 2);
        }
        else if (PlayerPrefs.GetInt("firsttime1") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime1", 2);
        }

        storeSettingLabel.text = "Store";
    }

    /// <summary>
    /// Opens the full store from the store popup. It skips the popup guard, which is required
    /// because storePopUp is still active at this point and would make StoreClick do nothing.
    /// </summary>
    public void StorePopUPClick()
    {
        store.SetActive(true);
        // Runs after activating the store, because StoreTabClick fills the list, captions and
        // notification but does not activate the store panel itself.
        StoreTabClick();
        // Closes the popup and every menu that could sit over the store, including missionsPopup,
        // which the guard in StoreClick does not check.
        storePopUp.SetActive(false);
        Reputation.SetActive(false);
        Operations.SetActive(false);
        Territory.SetActive(false);
        missionsPopup.SetActive(false);
        storeSettingLabel.text = "Store";

    }


    /// <summary>
    /// Dismisses the store popup without opening the store or changing any saved state.
    /// </summary>
    public void StorePopUPClose()
    {
        storePopUp.SetActive(false);
    }

    /// <summary>
    /// Hides the store and re-enables UICenterOnChild on element 60 of LeaderBoardObjects. That
    /// array needs at least 61 entries, and that object must carry the component or the line
    /// throws.
    /// </summary>
    public void StoreClose()
    {
        store.SetActive(false);
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
    }

    #endregion
}
