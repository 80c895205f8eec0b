/*
 * Checks the reputation, territory and operation upgrade panels through GameRun commands. Each buy
 * is expected to take its price off gamescore, write the new level and price, and update the
 * income labels. A buy the score cannot cover opens the store popup instead and writes nothing.
 * Tab commands swap one panel for another, and the ranking command opens the settings inside the
 * store screen.
 */
namespace Game.Tests;

/// <summary>The earth upgrades: reputation ranks, territories, operations, and the ranking (settings) screen.</summary>
public class UpgradeTests
{
    static GameRun Start(params string[] entries) => GameRun.Playing(entries);

    [Fact]
    public void RankBuysChargeRepriceUnlockTheNextRankAndRaiseTapIncome()
    {
        using var game = Start("s gamescore 3000");

        string open = game.Run("ReputationClick");
        Assert.Contains("shown Reputation", open);
        Assert.Contains("reputationPrice[0] = 400", open);
        string first = game.Run("StudentClick");
        // From 3000, the first rank buy costs 400, leaves 2600 and raises the price to 800. The
        // second costs 800 and leaves 1800. It finishes the rank so its price shows -, unlocks the
        // next rank and sets tap income to $5, which the tap below turns into 1805.
        Assert.Contains("pref gamescore = 2600", first);
        Assert.Contains("pref reputationLevel0 = 2", first);
        Assert.Contains("pref reputationPrice0 = 800", first);
        string last = game.Run("StudentClick");
        Assert.Contains("pref gamescore = 1800", last);
        Assert.Contains("reputationPrice[0] = -", last);
        Assert.Contains("pref reputationlock1 = 1", last);
        Assert.Contains("terrotoryLabel = $ 5", last);
        Assert.Contains("hidden Reputation", game.Run("ReputationClose"));

        Assert.Contains("pref gamescore = 1805", game.Run("tap WeedPacket"));
    }

    [Fact]
    public void ShortRankBuyOpensTheStoreAndALockedRankDoesNothing()
    {
        using var game = Start("s gamescore 3000", "i StudentClick 2", "i reputationlock1 1");

        // LocalHippy is still locked, so its click brings neither a store popup nor any write.
        // Junkie is short of funds at 3000 and opens the store.
        string locked = game.Run("LocalHippyClick");
        Assert.DoesNotContain("storePopUp", locked);
        Assert.DoesNotContain("pref ", locked);
        string shortBuy = game.Run("JunkieClick");
        Assert.Contains("shown storePopUp", shortBuy);
        Assert.DoesNotContain("pref ", shortBuy);
    }

    [Fact]
    public void StartOpensTheRankAfterAFinishedOneAndRepricesItOnce()
    {
        // With firsttime4rd at 0, the first rank done and the next bought once, the start writes
        // reputationlock1 as 1 and reprices that rank at 12560.
        using var game = Start("i firsttime4rd 0", "i StudentClick 2", "i JunkieClick 1", "i reputationlock1 0");

        Assert.Contains("pref reputationlock1 = 1", game.Output);
        Assert.Contains("pref reputationPrice1 = 12560", game.Output);
    }

    [Fact]
    public void TerritoryBuysRaiseIncomePerSecondAndStartItsVideoTimer()
    {
        using var game = Start("s gamescore 3000", "s territoriesPrice15 100", "s territoriesBenifit15 10");

        Assert.Contains("shown Territory", game.Run("TeritoryClick"));
        // MoscowRussia costs 800 out of 3000, doubles its price to 1600 and pays $1 per second.
        // The name popup opened by the first buy is filled in and paged through before the second
        // buy.
        string first = game.Run("MoscowRussiaClick");
        Assert.Contains("pref gamescore = 2200", first);
        Assert.Contains("pref territoriesLevel0 = 1", first);
        Assert.Contains("pref territoriesPrice0 = 1600", first);
        Assert.Contains("territoryLabel = $ 1 / Sec", first);
        Assert.Contains("shown newGamePopup", first);
        game.Run("type newGamePopupTitleLabelUIn[0] Zork");
        for (int page = 0; page < 5; page++)
        {
            game.Run("newGamePopupPage" + page + "NextClick");
        }
        string second = game.Run("MoscowRussiaClick");
        // The second buy leaves 600, and 30 seconds of waiting then add 90, which matches the
        // territorytotal of 3 per second.
        Assert.Contains("pref gamescore = 600", second);
        Assert.Contains("pref territorytotal = 3", second);

        string later = game.Run("wait 30");
        Assert.Contains("pref gamescore = 690", later);
        Assert.Contains("pref MoscowRussiaCount = 1", later);
        Assert.Contains("shown TerritoryNotifyObjects[0]", later);

        // 690 cannot cover the next MoscowRussia price, so the store opens. Slot 15 was seeded at
        // 100 so TarijaBolivia can still be bought afterwards.
        string shortBuy = game.Run("MoscowRussiaClick");
        Assert.Contains("shown storePopUp", shortBuy);
        Assert.DoesNotContain("pref gamescore", shortBuy);
        game.Run("StorePopUPClose");
        Assert.Contains("pref territoriesBenifitDisLikes15 = 20", game.Run("TarijaBoliviaClick"));
        Assert.Contains("hidden Territory", game.Run("TeritoryClose"));
    }

    [Fact]
    public void OperationBuysRaiseFarmHoursAndCapacityAndAShortOneOpensTheStore()
    {
        using var game = Start("s gamescore 2000");

        Assert.Contains("shown Operations", game.Run("OperationsClick"));
        string first = game.Run("CarTrunkBlueberryHazeClick");
        // From 2000 the first operation costs 400 and the second 800, leaving 800 with the price
        // at 1600 and total hours at 1460.
        Assert.Contains("pref gamescore = 1600", first);
        Assert.Contains("pref operationsLevel0 = 1", first);
        Assert.Contains("farmTotalHours = $ 660/Hr", first);
        string second = game.Run("CarTrunkBlueberryHazeClick");
        Assert.Contains("pref gamescore = 800", second);
        Assert.Contains("pref operationsPrice0 = 1600", second);
        Assert.Contains("pref totalhrs = 1460", second);
        Assert.Contains("pref totalcapacity = 4600", game.Run("CabineCinderella99Click"));

        string shortBuy = game.Run("CarTrunkBlueberryHazeClick");
        Assert.Contains("shown storePopUp", shortBuy);
        Assert.DoesNotContain("pref gamescore", shortBuy);
        game.Run("StorePopUPClose");
        Assert.Contains("hidden Operations", game.Run("OperationsClose"));
    }

    [Fact]
    public void TabsShowOnePanelAtATime()
    {
        using var game = Start();

        game.Run("ReputationClick");
        string territory = game.Run("TeritoryTabClick");
        Assert.Contains("hidden Reputation", territory);
        Assert.Contains("shown Territory", territory);
        string operations = game.Run("OperationsTabClick");
        Assert.Contains("hidden Territory", operations);
        Assert.Contains("shown Operations", operations);
        string reputation = game.Run("ReputationTabClick");
        Assert.Contains("hidden Operations", reputation);
        Assert.Contains("shown Reputation", reputation);
    }

    [Fact]
    public void RankingOpensTheSettingsFromTheMenuOrFromAPanelsTab()
    {
        using var game = Start();

        // From the menu, ranking opens the store screen with the settings scroll. With the
        // Reputation panel open, only the ranking tab does that, hiding the panel.
        string ranking = game.Run("RankingClick");
        Assert.Contains("shown store", ranking);
        Assert.Contains("shown settingScroll", ranking);
        Assert.Contains("storeSettingLabel = Settings", ranking);
        game.Run("StoreClose");

        game.Run("ReputationClick");
        Assert.DoesNotContain("shown store", game.Run("RankingClick"));
        string tab = game.Run("RankingTabClick");
        Assert.Contains("hidden Reputation", tab);
        Assert.Contains("shown store", tab);
    }
}
