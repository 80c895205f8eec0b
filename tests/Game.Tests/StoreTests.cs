/*
 * Exercises the store, purchases, the special deal and ads through GameRun. Billing answers
 * purchases as unpaid until Pay arms it, and arming covers one purchase only, so tests pay right
 * before the click that is meant to succeed. A post-tutorial save shows the special deal popup at
 * start, and StoreClick does nothing while that popup is up, so most tests close it first.
 * Persistence tests quit, edit the save file and start again.
 */
namespace Game.Tests;

/// <summary>
/// The store, purchases (billing answers unpaid unless the test pays), the special deal and its countdown, and ads.
/// </summary>
public class StoreTests
{
    // A save past the tutorial whose next start shows the special deal popup.
    static GameRun Start(params string[] entries) => new GameRun(Save(entries));

    /// <summary>
    /// Builds a post-tutorial save file with the given entries and returns its path.
    /// </summary>
    static string Save(params string[] entries) => GameRun.SaveAfterTutorial(entries);

    /// <summary>
    /// Tells the billing stub to answer the next purchase as paid.
    /// </summary>
    static void Pay(GameRun game) => game.CallStatic("Prime31.IAP", "PayNextPurchase");

    [Fact]
    public void StoreOpensOnlyOverNoPopupShowsTheScoreTierAndClosesAgain()
    {
        // At a score of 50 billion the store shows the 200B cash boost and 10AA super boost tiers.
        // firsttime2 goes from 1 to 2, so the notification popup appears only on this first
        // opening.
        using var game = Start("s gamescore 50000000000", "i tutorialHand 1", "i firsttime2 1");
        Assert.Contains("shown specialDealPopup", game.Output);
        // While the special deal popup is up, StoreClick produces no store output at all.
        Assert.DoesNotContain("store", game.Run("StoreClick"));

        game.Run("specialDealPopupClose");
        string open = game.Run("StoreClick");
        Assert.Contains("shown store", open);
        Assert.Contains("storeCashBoost = Instant 200B", open);
        Assert.Contains("storeSuperCrazyBoost = Instant 10AA", open);
        Assert.Contains("shown storeWatchAdActive", open);
        Assert.Contains("shown storeNofificationIconPopup", open);
        Assert.Contains("pref firsttime2 = 2", open);
        Assert.Contains("hidden storeNofificationIconPopup", game.Run("storeNofificationIconPopupClose"));

        game.Run("StoreTabClick");
        // Closing the store from the tab view must not throw.
        string close = game.Run("StoreClose");
        Assert.Contains("hidden store", close);
        Assert.DoesNotContain("exception:", close);
        Assert.DoesNotContain("storeNofificationIconPopup", game.Run("StoreClick"));
    }

    [Fact]
    public void UnpaidPurchasesAndRestoreGrantNothing()
    {
        using var game = Start();
        game.Run("specialDealPopupClose");
        game.Run("StoreClick");
        // Every purchase button and restore runs unpaid: billing logs a failure or an empty
        // restore, no grant is written, and no purchase or wait popup opens.
        foreach (string button in new[] { "cashBoostClick", "removeAdsClick", "unlockAllCharacterClick", "Deal1Click", "Restoreclick" })
        {
            string bought = game.Run(button);
            Assert.Matches("billing: (purchase .*: failed|restore: nothing)", bought);
            Assert.DoesNotMatch("pref (gamescore|purchasednoads|unlockAllCharacter|starterpack)", bought);
            Assert.DoesNotContain("IAPPopup", bought);
            Assert.DoesNotContain("storewaitPopUp", bought);
        }
    }

    [Fact]
    public void PaidCashBoostAddsItsCashOnceAndTheNextPurchaseIsUnpaidAgain()
    {
        using var game = Start();
        game.Run("specialDealPopupClose");
        game.Run("StoreClick");
        Pay(game);
        string bought = game.Run("cashBoostClick");
        // One payment turns the 20,000 score into 2,020,000, shown as $2.02M. The repeat click
        // below is unpaid again, so no score is written.
        Assert.Contains("pref gamescore = 2020000", bought);
        Assert.Contains("gameScoreLabel = $ 2.02M", bought);
        Assert.Contains("shown commonIAPPopupLables[0]", bought);
        Assert.Contains("hidden commonIAPPopup", game.Run("commonIAPPopupClick"));
        Assert.DoesNotContain("pref gamescore", game.Run("cashBoostClick"));
    }

    [Fact]
    public void PaidStarterPackGrantsItsCoinsOnlyTheFirstTime()
    {
        using var game = Start();
        game.Run("specialDealPopupClose");
        game.Run("specialDealPopupClick");
        Pay(game);
        string bought = game.Run("Deal1Click");
        // The starter pack adds 6,000,000 to 20,000 and sets its flag. The second click is also
        // paid but writes no score, because the flag is already set.
        Assert.Contains("pref gamescore = 6020000", bought);
        Assert.Contains("pref starterpackyoutubertycoon = 1", bought);
        Assert.Contains("hidden specialDealPopup", bought);
        Assert.Contains("shown specialDealPopUpLabel[0]", bought);
        Assert.Contains("hidden specialDealPopUpIAP", game.Run("specialDealPopUpIAPClose"));
        Pay(game);
        Assert.DoesNotContain("pref gamescore", game.Run("Deal1Click"));
    }

    [Fact]
    public void BoughtDealsAreNotOfferedAgain()
    {
        string save = Save();
        using (var game = new GameRun(save))
        {
            game.Run("specialDealPopupClose");
            game.Run("specialDealPopupClick");
            Pay(game);
            game.Run("Deal1Click");
            game.Run("quit");
        }
        // As the deal's 48-hour timer does when it runs out: the popup opens again at the next start.
        File.AppendAllLines(save, new[] { "i\tspecialdealofferonetime\t0" });
        using (var game = new GameRun(save))
        {
            // With the first deal bought, the reopened popup offers a single deal and shows
            // deal22normal instead of deal21normal. Buying that deal leaves only deal4 on the
            // third start.
            Assert.Contains("specialDealLabel = Special Deal !", game.Output);
            Assert.Contains("shown deal22normal", game.Output);
            Assert.DoesNotContain("shown deal21normal", game.Output);
            Pay(game);
            game.Run("Deal2Click");
            game.Run("quit");
        }
        File.AppendAllLines(save, new[] { "i\tspecialdealofferonetime\t0" });
        using (var game = new GameRun(save))
        {
            Assert.Contains("shown deal4", game.Output);
            Assert.DoesNotContain("shown deal2", game.Output);
        }
    }

    [Fact]
    public void RestoreGrantsAgainWhatWasPaidFor()
    {
        using var game = GameRun.Playing();
        game.Run("StoreClick");
        Pay(game);
        game.Run("unlockAllAccessoriesClick");
        // Wipes two of the granted unlock keys so the restore below visibly sets them back.
        game.CallStatic("UnityEngine.PlayerPrefs", "SetInt", "tempCustBtn0", 0);
        game.CallStatic("UnityEngine.PlayerPrefs", "SetInt", "moontempCustBtn22", 0);
        // A command between shows the wipe, so the restore's own output shows the keys set again.
        Assert.Contains("pref tempCustBtn0 = 0", game.Run("wait 0.1"));

        string restored = game.Run("Restoreclick");
        // Restore replays the paid accessory purchase and writes both wiped keys as 1 again.
        Assert.Contains("billing: restore unlockallaccessoriesyoutubertycoon: paid (test)", restored);
        Assert.Contains("pref moontempCustBtn22 = 1", restored);
        Assert.Contains("pref tempCustBtn0 = 1", restored);
    }

    [Fact]
    public void InterstitialsAndTheBannerShowUntilRemoveAdsIsBought()
    {
        string save = Save();
        using (var game = new GameRun(save))
        {
            // Before remove ads is bought, a banner shows at start, an interstitial comes after 4
            // seconds, and another comes right after Escape opens the quit popup. Once
            // purchasednoads is 1, the second start logs no ad line at any of these points.
            Assert.Contains("ad: audience network banner", game.Output);
            game.Run("specialDealPopupClose");
            Assert.Contains("ad: admob interstitial shown", game.Run("wait 4"));
            Assert.Contains("shown QuitApplication", game.Run("key Escape"));
            Assert.Contains("ad: ironsource interstitial operations shown", game.Run("wait 0.1"));
            game.Run("applicationQuitYesClose");
            Pay(game);
            Assert.Contains("pref purchasednoads = 1", game.Run("removeAdsClick"));
            game.Run("quit");
        }
        using (var game = new GameRun(save))
        {
            Assert.DoesNotContain("ad:", game.Output);
            Assert.DoesNotContain("ad:", game.Run("wait 4"));
            game.Run("key Escape");
            Assert.DoesNotContain("ad:", game.Run("wait 0.1"));
        }
    }

    [Fact]
    public void MagicBallAdPaysItsRewardThenWaitsOutItsBuffer()
    {
        using var game = Start("s gamescore 1000000", "i autoclickerlifeonce 1");
        game.Run("specialDealPopupClose");
        string offer = game.Run("MagicBallClick");
        Assert.Contains("magicballLabel = Earn $ 100K for Watching!", offer);
        Assert.DoesNotContain("exception:", offer);
        // Watching pays 100K, taking 1,000,000 to 1,100,000. The ball then stays closed and the
        // store shows the inactive watch-ad button until 301 seconds of waiting write the buffer
        // back to 0.
        string watched = game.Run("magicBallVideoClick");
        Assert.Contains("ad: admob rewarded video watched", watched);
        Assert.Contains("pref gamescore = 1100000", watched);
        Assert.Contains("watchAdpopupLabel = you earned $ 100K", watched);
        Assert.Contains("hidden watchAdpopup", game.Run("watchAdpopupClose"));

        Assert.DoesNotContain("MagicBallPopUp", game.Run("MagicBallClick"));
        Assert.Contains("shown storeWatchAdActiveDeactive", game.Run("StoreClick"));
        game.Run("StoreClose");
        Assert.Contains("pref magicballshowadbuffer = 0", game.Run("wait 301"));
        Assert.Contains("shown MagicBallPopUp", game.Run("MagicBallClick"));
    }

    [Fact]
    public void SpecialDealCountsDownCatchesUpAcrossAPauseAndExpires()
    {
        using var game = Start();
        // Closing the popup starts the countdown at 01:00:00:00, and two seconds later it reads
        // 00:23:59:5 followed by any digit.
        Assert.Contains("specialDealLabel = Two Special Deals !", game.Output);
        string closed = game.Run("specialDealPopupClose");
        Assert.Contains("shown specialDealObject", closed);
        Assert.Contains("CountDownTimerRoom2.submarinePopUpLabel = 01:00:00:00", closed);
        Assert.Contains("CountDownTimerRoom2.submarinePopUpLabel = 00:23:59:5", game.Run("wait 2"));

        game.Run("pause");
        // 86395 seconds is one day less 5 seconds, stored as DateTime.ToBinary text while paused.
        // On resume the countdown catches up to its last seconds, and within the 5-second wait it
        // expires, hides the deal and writes the timer as 0.
        string dayAgo = DateTime.Now.AddSeconds(-86395).ToBinary().ToString();
        game.CallStatic("UnityEngine.PlayerPrefs", "SetString", "sysStringSpecialfood", dayAgo);
        game.Run("resume");
        Assert.Contains("CountDownTimerRoom2.submarinePopUpLabel = 00:00:00:0", game.Run("wait 0.1"));
        string expired = game.Run("wait 5");
        Assert.Contains("hidden specialDealObject", expired);
        Assert.Contains("pref specialfoodtimer = 0", expired);
    }
}
