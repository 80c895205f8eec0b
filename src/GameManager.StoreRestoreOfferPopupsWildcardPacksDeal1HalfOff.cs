/*
 * Handles the in-game store for GameManager: restoring earlier purchases, closing IAP popups,
 * buying wildcard packs and buying a half-price starter deal. A restore maps each product id the
 * store reports onto PlayerPrefs flags, unlocks and banner teardown. The wildcard purchases add to
 * a stored count, and the starter deal adds a one-time boost to the saved score. All state passes
 * through PlayerPrefs keys such as purchasednoads, unlockAllCharacter, the autoclicker flags,
 * wildcards, gamescore and one flag per product, plus scene objects held by GameManager. Each
 * purchase method shows storewaitPopUp before calling the store and hides it in both the success
 * and the failure branch of the callback.
 */
using UnityEngine;
using System;
using System.Numerics;
using Prime31;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Starts a store restore and registers a callback that turns each reported product id into
    /// local unlocks. The rest of the method runs straight after the callback is registered, not
    /// inside it: it resets the store boxes and then asks GoogleIAB for inventory on a fixed list
    /// of SKUs.
    /// </summary>
    public void Restoreclick()
    {
        // Logs the restore attempt to Unity Analytics before any store call, so the event is
        // counted even if the restore later fails.
        Analytics.CustomEvent("restore.earth");
        // The callback receives one product id and compares it with every known product in turn.
        // Each check is a separate if, not else-if, so a single id can fire more than one branch.
        IAP.restoreCompletedTransactions(productId =>
        {
            Debug.Log("restored purchased product: " + productId);

            // Matching uses Contains, not equality. Any id that includes this text as a substring
            // also enters the branch.
            if (productId.Contains("unlockallaccessoriesyoutubertycoon"))
            {
                //All Achievements unlock
                for (int i = 1; i < 31; i++)
                {
                    // Writes currentlevel1 through currentlevel30 and mooncurrentlevel1 through
                    // mooncurrentlevel30 as 1, because the loop runs i = 1 to 30 inclusive. Index
                    // 0 is not written.
                    PlayerPrefs.SetInt("currentlevel" + i, 1);
                    PlayerPrefs.SetInt("mooncurrentlevel" + i, 1);
                }
                // These three calls run only after all sixty level flags have been saved.
                commonClaimReward();
                earthPropsActivate();
                MoonPropsActivate();

                //All Accessories unlock in Studio
                for (int i = 0; i < 26; i++)
                {
                    // Sets tempCustBtn0 through tempCustBtn25, which is 26 studio accessory keys.
                    PlayerPrefs.SetInt("tempCustBtn" + i, 1);
                }
                //All Accessories unlock in Moon
                for (int i = 0; i < 23; i++)
                {
                    // Sets moontempCustBtn0 through moontempCustBtn22, which is 23 moon accessory
                    // keys. This count is separate from the studio loop and may differ from it.
                    PlayerPrefs.SetInt("moontempCustBtn" + i, 1);
                }

                //Accessory ShowAd Button Hide
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    // Hides every watch-ad button on the studio accessory panel, since those
                    // accessories are now owned.
                    customizeShowAdObjects[i].SetActive(false);
                }

                //MoonAccessory ShowAd Button Hide
                for (int i = 0; i < mooncustomizeShowAdObjects.Length; i++)
                {
                    // Hides the matching watch-ad buttons on the moon accessory panel.
                    mooncustomizeShowAdObjects[i].SetActive(false);
                }

                //Hide+Reset Label
                for (int i = 0; i < claimgiftLabel.Length; i++)
                {
                    // Hides every claim-gift label first, so that exactly one label is visible
                    // once the next lines run.
                    claimgiftLabel[i].gameObject.SetActive(false);
                }

                PlayerPrefs.SetInt("dontreset", 1);
                // Shows the label at index 2 + 27 = 29. The claimgiftLabel array must therefore
                // hold at least 30 entries, or this line throws IndexOutOfRangeException.
                claimgiftLabel[2 + 27].gameObject.SetActive(true);

                //Hide Benifit Label
                for (int i = 0; i < claimgiftBenifitLabel.Length; i++)
                {
                    claimgiftBenifitLabel[i].gameObject.SetActive(false);
                }

                // Hides the benefit panel after its labels are hidden, then applies the earth
                // bonus props.
                claimgiftbenifit.SetActive(false);
                earthPropsBonusActivate();
            }

            //Remove Ads
            if (productId.Contains("removeadsyoutubertycoon"))
            {
                // This is the ad-removal pattern repeated in almost every branch: save
                // purchasednoads = 1, then destroy the IronSource and AdMob banners. The
                // AdViewTest banner is destroyed only when facebookNoBannerBool is false, so when
                // that flag is true its singleton instance is never touched.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
            }

            //Cheat Death = Autoclicker Life On
            if (productId.Contains("cheatdeathyoutubertycoon"))
            {
                // Sets two autoclicker keys, autoclickerlifeonce and autoclickerlifeon, and
                // removes ads as well.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
            }

            //All Characters
            if (productId.Contains("unlockallcharacteryoutubertycoon"))
            {
                // Grants all characters by setting unlockAllCharacter and the four watchad1 to
                // watchad4 keys. commonCharecter runs after all five keys are written.
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();

                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
            }

            //Starter Pack
            if (productId.Contains("starterpackyoutubertycoon"))
            {
                // Removes ads only. The product's own flag is written last, under a key named
                // exactly like the product id.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("starterpackyoutubertycoon", 1);
            }

            //Challanger's Pack = Best Deal
            if (productId.Contains("bestdealpackyoutubertycoon"))
            {
                // Combines the autoclicker grant, ad removal and the full character unlock, then
                // records its own product flag.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
                PlayerPrefs.SetInt("bestdealpackyoutubertycoon", 1);
            }

            //smartpack
            if (productId.Contains("starterpacknactubetycoon"))
            {
                // These ad-removal branches differ only in the product flag each one records.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("starterpacknactubetycoon", 1);
            }

            //best deal
            if (productId.Contains("bestdealnactubetycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("bestdealnactubetycoon", 1);
            }

            //amazing deal
            if (productId.Contains("amazingstarterpacktubetycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("amazingstarterpacktubetycoon", 1);
            }

            //amazing double deal
            if (productId.Contains("amazingdoubledealtubetycoon"))
            {
                // Sets the autoclicker keys, the character keys and its own product flag, and
                // removes ads.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                PlayerPrefs.SetInt("amazingdoubledealtubetycoon", 1);
            }

            //ultra deal
            if (productId.Contains("ultradoubledealoiltycoonbf"))
            {
                // Removes ads but stores no product-specific flag.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
            }

            //starter 50% off
            if (productId.Contains("starterpack50offtubetycoon"))
            {
                // Records starterpack50offtubetycoon, the same key that Deal150offClick checks.
                // Once a restore has run, a later successful purchase in that method skips the
                // score boost.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("starterpack50offtubetycoon", 1);
            }

            //best deal 50% off
            if (productId.Contains("bestdeal50offtubetycoon"))
            {
                // Same grants as the best-deal pack: autoclicker, ad removal and all characters,
                // plus its own flag.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
                PlayerPrefs.SetInt("bestdeal50offtubetycoon", 1);
            }

            //starter 50% off
            if (productId.Contains("starterpack50offnactubetycoon"))
            {
                // Another ad-removal branch that records its own product flag.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("starterpack50offnactubetycoon", 1);
            }

            //bestdeal 50% off
            if (productId.Contains("bestdealpack50offnactubetycoon"))
            {
                // The comment above this branch names one deal while the branch tests another id.
                // Go by the tested string.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("bestdealpack50offnactubetycoon", 1);
            }

            //amazing deal 50% off
            if (productId.Contains("ultradoubledealtubetycoon2"))
            {
                // The id tested here is ultradoubledealtubetycoon2, whatever the comment above
                // says.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("ultradoubledealtubetycoon2", 1);
            }

            //auto clicker only
            if (productId.Contains("autoclickerdealtubetycoon"))
            {
                // Autoclicker and ad removal only. No product flag is stored.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
            }

            //only all character
            if (productId.Contains("unlockallcharacters50offtubetycoon"))
            {
                // Unlocks all characters and removes ads. No product flag is stored.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
            }

            //only doubel balance boost
            if (productId.Contains("crazyboostdealtubetycoon"))
            {
                // Removes ads and records crazyboostdealtubetycoon. Any boost effect would come
                // from code that reads that flag.
                PlayerPrefs.SetInt("purchasednoads", 1);
                IronSource.Agent.destroyBanner();
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("crazyboostdealtubetycoon", 1);
            }

            //only character skins
            if (productId.Contains("easycharacterskinstubetycoon"))
            {
                // Because Contains matches substrings, an id of easycharacterskinstubetycoon50off
                // also enters this branch. It then enters the 50off branch further down too, and
                // the keys from both are written.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
            }

            //only character skins
            if (productId.Contains("easycharacterskinsnactubetycoon"))
            {
                // Likewise, easycharacterskinsnactubetycoon50off matches here as well as in its
                // own 50off branch.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
            }

            //dec deal
            if (productId.Contains("christmasspecialtubetycoon"))
            {
                // The five deal branches from here on remove ads and record their own product
                // flag. Each of them is also entered by its 50off variant, for the same substring
                // reason.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("christmasspecialtubetycoon", 1);
            }
            //dec deal
            if (productId.Contains("christmascrazydealtubetycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("christmascrazydealtubetycoon", 1);
            }
            //dec deal
            if (productId.Contains("christmassupercrazyboosttubetycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("christmassupercrazyboosttubetycoon", 1);
            }
            //dec deal
            if (productId.Contains("doublespecialdealtubetycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("doublespecialdealtubetycoon", 1);
            }
            //dec deal
            if (productId.Contains("coolchristmasdealtubetycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("coolchristmasdealtubetycoon", 1);
            }

            //dec deal 50off
            if (productId.Contains("easycharacterskinstubetycoon50off"))
            {
                // Runs in addition to the non-50off branch above it whenever this id is restored.
                // Writing the same keys twice leaves them at 1.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
            }

            //dec deal 50off
            if (productId.Contains("easycharacterskinsnactubetycoon50off"))
            {
                // Character unlock and ad removal for the 50off variant, with no autoclicker keys.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
            }

            //dec deal 50off
            if (productId.Contains("christmasspecialtubetycoon50off"))
            {
                // From here to the end of the callback, each 50off branch removes ads and records
                // its own full-length product flag.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("christmasspecialtubetycoon50off", 1);
            }

            //dec deal 50off
            if (productId.Contains("christmascrazydealtubetycoon50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("christmascrazydealtubetycoon50off", 1);
            }

            //dec deal 50off
            if (productId.Contains("christmassupercrazyboosttubetycoon50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("christmassupercrazyboosttubetycoon50off", 1);
            }

            //dec deal 50off
            if (productId.Contains("doublespecialdealtubetycoon50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("doublespecialdealtubetycoon50off", 1);
            }

            //dec deal 50off
            if (productId.Contains("coolchristmasdealtubetycoon50off"))
            {
                // This is the last branch. A restored id that matches none of the checks is only
                // logged.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                IronSource.Agent.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("coolchristmasdealtubetycoon50off", 1);
            }
        });
        // Runs as soon as the restore is requested, whether or not any product has been reported
        // yet. All transparent store boxes are hidden.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        // Only box 9 is shown again. storeTransperntBox must therefore hold at least 10 entries.
        storeTransperntBox[9].gameObject.SetActive(true);

        // This SKU list is separate from the ids the restore callback checks. The two lists do not
        // match entry for entry, so a product added to one must be added to the other by hand.
        string[] skus = {
            "unlockallaccessoriesyoutubertycoon", "removeadsyoutubertycoon","cheatdeathyoutubertycoon","unlockallcharacteryoutubertycoon",
            "starterpackyoutubertycoon", "bestdealpackyoutubertycoon", "amazingstarterpacktubetycoon", "amazingdealtubetycoon","amazingdoubledealtubetycoon",
            "starterpacknactubetycoon", "bestdealnactubetycoon","starterpack50offtubetycoon", "bestdeal50offtubetycoon","starterpack50offnactubetycoon",
            "bestdealpack50offnactubetycoon","ultradoubledealtubetycoon2","autoclickerdealtubetycoon","unlockallcharacters50offtubetycoon",
            "crazyboostdealtubetycoon","easycharacterskinstubetycoon","easycharacterskinsnactubetycoon","christmasspecialtubetycoon","christmascrazydealtubetycoon",
            "christmassupercrazyboosttubetycoon","doublespecialdealtubetycoon","coolchristmasdealtubetycoon",
            "easycharacterskinstubetycoon50off","easycharacterskinsnactubetycoon50off","christmasspecialtubetycoon50off","christmascrazydealtubetycoon50off",
            "christmassupercrazyboosttubetycoon50off","doublespecialdealtubetycoon50off","coolchristmasdealtubetycoon50off"
        };
        // Sends the whole list to GoogleIAB in a single inventory query.
        GoogleIAB.queryInventory(skus);
    }

    /// <summary>
    /// This method and the three below it each close one IAP popup by deactivating its GameObject.
    /// Calling one again while the popup is already hidden has no further effect.
    /// </summary>
    public void commonIAPPopupClick()
    {
        commonIAPPopup.SetActive(false);
    }

    public void farmProductionIAPPopupClick()
    {
        farmProductionIAPPopup.SetActive(false);
    }

    public void doublePerSecIAPPopupClick()
    {
        doublePerSecIAPPopup.SetActive(false);
    }

    public void doubleBalanceIAPPopupClick()
    {
        doubleBalanceIAPPopup.SetActive(false);
    }

    /// <summary>
    /// Buys a consumable pack of 5 wildcards. Being consumable, it can be bought repeatedly, and
    /// each success adds 5 more.
    /// </summary>
    public void fbicard5pcsclick()
    {
        // The wait popup goes up before the asynchronous purchase call. Both branches of the
        // callback take it down again.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("5pcs.earth");
        string productId = "fivepcswildcardyoutubertycoon";

        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Reads the saved count and adds 5, for example 3 + 5 = 8, then saves it. The
                // label is rebuilt from PlayerPrefs, so it shows "X 8".
                int temp = PlayerPrefs.GetInt("wildcards") + 5;
                PlayerPrefs.SetInt("wildcards", temp);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                storewaitPopUp.SetActive(false);
                // Any successful wildcard purchase also turns off ads, using the same banner
                // teardown as the restore branches.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("5pcs.earth.success");
            }
            // A failure logs the store's error, closes the wait popup and records the unsuccess
            // event. No wildcards are added.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("5pcs.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Same flow as the 5-piece pack, but for a 20-wildcard product.
    /// </summary>
    public void fbicard20pcsclick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("20pcs.earth");
        string productId = "twentypcswildcardyoutubertycoon";

        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Adds 20 to the saved count, so 8 becomes 28 and the label then reads "X 28".
                int temp = PlayerPrefs.GetInt("wildcards") + 20;
                PlayerPrefs.SetInt("wildcards", temp);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                storewaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                Analytics.CustomEvent("20pcs.earth.success");
            }
            // On failure the count is left unchanged and only the popup and analytics are updated.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("20pcs.earth.unsuccess");
            }
        });
    }

    //click on start pack popup $$
    public void Deal150offClick()
    {
        // specialDealPopupCommon runs before the wait popup is shown and before the store call.
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpack.earth");
        string productId = "starterpack50offtubetycoon";
        // Uses the non-consumable purchase call, so the store treats this deal as a one-time
        // product.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The score boost and the deal popups are granted only while the
                // starterpack50offtubetycoon flag is still 0. That flag is set to 1 at the end of
                // this block, and also by a restore, so a repeat success skips the block. Ad
                // removal below still runs every time.
                if (PlayerPrefs.GetInt("starterpack50offtubetycoon") == 0)
                {
                    // Chooses a bonus tier from the saved score, which must parse as an integer or
                    // BigInteger.Parse throws. Every tier re-reads and re-parses the same string.
                    // A score below zero matches no tier and is left unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // Lowest tier, for a score from 0 to 20000000000. For example, a score of
                        // 1000 becomes 6000000 + 1000 = 6001000.
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        // For a score above 20000000000 up to 20000000000000000. For example,
                        // 25000000000 + 600000000000 = 625000000000.
                        extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        // For a score above 20000000000000000 up to 20000000000000000000000, the
                        // bonus is 600000000000000000.
                        extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // For a score above 20000000000000000000000 up to
                        // 20000000000000000000000000000, the bonus is 600000000000000000000000.
                        extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Top tier, with no upper bound. Each higher tier uses a larger fixed
                        // bonus.
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }

                    // Chooses the formatter by the digit count of the saved score string. For
                    // example, 6001000 has 7 characters, so it goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    //plus Autoclicker...
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Opens the autoclicker popup and the IAP special-deal popup, so both objects
                    // are active at once.
                    autoclickerPopUp.SetActive(true);
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        // Hides every special-deal label, then shows only index 0. That array must
                        // therefore have at least one entry.
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[0].SetActive(true);
                    // Recording the flag here, inside the guarded block, is what stops the boost
                    // from being granted twice.
                    PlayerPrefs.SetInt("starterpack50offtubetycoon", 1);
                }
                // These keys and the banner teardown run on every success, not just the first.
                PlayerPrefs.SetInt("purchasednoads", 1);
                PlayerPrefs.SetInt("starterpackBrought", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();
                // Closes the deal popup and the wait popup only after all rewards have been saved.
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack.earth.success");
            }
            // On failure no flag or score is changed. The wait popup is hidden and the unsuccess
            // event is logged.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack.earth.unsuccess");
            }
        });
    }
}
