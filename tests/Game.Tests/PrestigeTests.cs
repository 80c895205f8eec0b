/*
 * Drives the prestige screens through GameRun: each test seeds a save with entries, sends
 * commands, and checks the shown/hidden lines and "pref key = value" lines that each Run returns.
 * A perk is bought in two steps. A perk command opens the bong menu and BongMenuYesClick commits
 * it, so spending only appears on the Yes click. Pref pulls single written values out of that text
 * so they can be compared exactly or parsed as numbers.
 */
using System.Text.RegularExpressions;

namespace Game.Tests;

/// <summary>Prestige: the bong panel and its perks, the prestige popup, and the restart for bongs.</summary>
public class PrestigeTests
{
    static GameRun Start(params string[] entries) => GameRun.Playing(entries);

    /// <summary>
    /// Returns the value of the first output line of the form "pref key = value". The key is
    /// escaped so it matches literally, and Multiline makes ^ and $ anchor at each line. When no
    /// such line exists, the failed match yields an empty string.
    /// </summary>
    static string Pref(string output, string key) =>
        Regex.Match(output, "^pref " + Regex.Escape(key) + " = (.*)$", RegexOptions.Multiline).Groups[1].Value;

    [Fact]
    public void PrestigePanelAndPopupShowTheSavedBongsPerksAndTier()
    {
        // A score of two trillion is above the one-trillion target that the popup checks below.
        using var game = Start("i totalbongs 12", "i bongPriceValue0 10", "i bongPercentageValue0 5", "i bongBarValue0 2",
            "s tatalreput 1000", "s gamescore 2000000000000");
        string panel = game.Run("PersitageClick");
        Assert.Contains("shown bongPrestiage", panel);
        Assert.Contains("bongTotalValueLabel = 12", panel);
        Assert.Contains("PrestigePrice[0] = 10", panel);
        Assert.Contains("PrestigeLevelPercent[0] = + 5%", panel);
        Assert.Contains("PrestigeLevelPercent[4] = - 0%", panel);
        // With the seeded reputation of 1000, the per-click prestige value is expected to write
        // 1100.
        Assert.Contains("pref tatalreput = 1100", game.Run("perclickvalueOfprestiage"));
        Assert.Contains("hidden bongPrestiage", game.Run("PersitageClose"));

        string popup = game.Run("promtAtBongPopup");
        Assert.Contains("shown presstigePopUP", popup);
        Assert.Contains("targetpresstigeLabel = $ 1.00T", popup);
        Assert.Contains("bongsYouget = 10", popup);
        Assert.Contains("shown restartGameActive[34]", popup);
        Assert.Contains("hidden presstigePopUP", game.Run("presstigePopUPClose"));
    }

    [Fact]
    public void PrestigePopupOffersNoRestartBelowTheTargetAndCompletesAfterAllTen()
    {
        // 999,999,999,999 is one below the one-trillion target, so only the inactive restart
        // button may appear.
        using (var game = Start("s gamescore 999999999999"))
        {
            string popup = game.Run("promtAtBongPopup");
            Assert.Contains("shown restartGameDactive", popup);
            Assert.DoesNotContain("shown restartGameActive", popup);
        }
        // Marks ten restart entries as done, built as "i restart{n}Click 1". With all of them set,
        // the prestige popup gives way to the completion popup, and closing that popup also hides
        // the prestige popup.
        var done = new[] { 1, 2, 5, 11, 17, 20, 23, 26, 32, 35 }.Select(n => $"i restart{n}Click 1").ToArray();
        using (var game = Start(done))
        {
            Assert.Contains("shown prestigeCompletePopup", game.Run("promtAtBongPopup"));
            string close = game.Run("prestigeCompletePopupClose");
            Assert.Contains("hidden prestigeCompletePopup", close);
            Assert.Contains("hidden presstigePopUP", close);
        }
    }

    [Fact]
    public void BuyingAPerkSpendsBongsAndRaisesItsBarAndPercentage()
    {
        using var game = Start("i totalbongs 12");
        game.Run("PersitageClick");
        // The menu prices this perk at 5, so the Yes click below takes 12 bongs down to 7.
        Assert.Contains("bongmenupicevalue = 5", game.Run("FriendsWithTheBoss"));
        string buy = game.Run("BongMenuYesClick");
        Assert.Contains("pref totalbongs = 7", buy);
        Assert.Contains("bongTotalValueLabel = 7", buy);
        Assert.Contains("pref bongBarValue0 = 1", buy);
        Assert.Contains("PrestigeLevelPercent[0] = + 5%", buy);
        Assert.Contains("PrestigePrice[0] = 10", buy);
        Assert.Contains("hidden bongmenupopup", buy);
    }

    [Fact]
    public void ReductionPerksCutTerritoryReputationAndOperationPrices()
    {
        using var game = Start("i totalbongs 15");
        game.Run("GoodRelationshipWithTheGangs");
        Assert.Contains("pref territoriesPrice0 = 760", game.Run("BongMenuYesClick"));
        game.Run("PowerOfBosssGirl");
        Assert.Contains("pref reputationPrice1 = 5966", game.Run("BongMenuYesClick"));
        game.Run("FriendsInTheGovernment");
        string ops = game.Run("BongMenuYesClick");
        Assert.Contains("pref operationsPrice0 = 380", ops);
        Assert.Contains("pref operationsPrice1 = 741", ops);
        Assert.Contains("pref operationsPrice2 = 1140", ops);
        Assert.Contains("PrestigeLevelPercent[6] = - 5%", ops);
    }

    [Fact]
    public void TooFewBongsADeclinedPerkOrAFullBarBuysNothing()
    {
        // Seven bongs cannot cover the slot-3 price of 10, and the slot-2 bar is already full at
        // 4, so neither perk opens the menu. The Yes click after each one must therefore write no
        // bong total.
        using var game = Start("i totalbongs 7", "i bongPriceValue3 10", "i bongBarValue2 4");
        game.Run("PersitageClick");
        Assert.DoesNotContain("shown bongmenupopup", game.Run("HighDemand"));
        Assert.DoesNotContain("pref totalbongs", game.Run("BongMenuYesClick"));
        Assert.DoesNotContain("shown bongmenupopup", game.Run("WeedLegalization"));
        Assert.DoesNotContain("pref totalbongs", game.Run("BongMenuYesClick"));
        Assert.Contains("shown bongmenupopup", game.Run("BudFarmersClub"));
        // Declining drops the pending perk, so the next Yes click buys nothing even though this
        // perk was affordable.
        game.Run("BongMenuNoClick");
        Assert.DoesNotContain("pref totalbongs", game.Run("BongMenuYesClick"));
    }

    [Fact]
    public void RestartForBongsStartsOverAndKeepsBongsPerksAndPrestigeLevel()
    {
        using var game = Start("s gamescore 2000000000000", "i totalbongs 3", "i prestigelevel 1", "i StudentClick 1",
            "s territoriesLevel0 3", "i bongBarValue4 1", "i bongPercentageValue4 5");
        string reward = Pref(game.Run("promtAtBongPopup"), "finalprestigebongvalue9");
        Assert.Contains("shown restartGameYesNoPopUp", game.Run("restart35Click"));
        string restart = game.Run("ResetYesClick");
        // The new score is the reward read from the popup plus 5000, and 3 saved bongs plus the 10
        // earned make 13.
        Assert.Equal((System.Numerics.BigInteger.Parse(reward) + 5000).ToString(), Pref(restart, "gamescore"));
        Assert.Equal("13", Pref(restart, "totalbongs"));
        Assert.Equal("2", Pref(restart, "prestigelevel"));
        // Rank progress is wiped, while the slot-4 perk at 5% survives the restart and still
        // prices the first territory at 760.
        Assert.Equal("0", Pref(restart, "StudentClick"));
        Assert.Equal("760", Pref(restart, "territoriesPrice0"));
        Assert.Contains("BongsEarnedLabel = 10", restart);
        Assert.Contains("shown resetgamepopUp", restart);
        Assert.Contains("hidden resetgamepopUp", game.Run("resetgamepopUpClose"));
    }

    [Fact]
    public void ACancelledOrAlreadyGrantedRestartGrantsNothing()
    {
        using var game = Start("s gamescore 2000000000000");
        game.Run("promtAtBongPopup");
        game.Run("restart35Click");
        // Declining resets the pending restart flag to 0, so the following Yes click grants no
        // bongs.
        Assert.Contains("pref restartYes35Click = 0", game.Run("ResetNoClick"));
        Assert.DoesNotContain("pref totalbongs", game.Run("ResetYesClick"));
        game.Run("restart35Click");
        // Only after the restart is reopened does Yes grant the 10 bongs, and a second Yes right
        // after it grants nothing.
        Assert.Contains("pref totalbongs = 10", game.Run("ResetYesClick"));
        Assert.DoesNotContain("pref totalbongs", game.Run("ResetYesClick"));
    }

    [Fact]
    public void PaidCheatDeathGrantsTheBongsWithoutARestart()
    {
        using var game = Start("s gamescore 2000000000000", "i StudentClick 1");
        game.Run("promtAtBongPopup");
        // Arms billing to answer the next purchase as paid, so the cheat-death purchase goes
        // through.
        game.CallStatic("Prime31.IAP", "PayNextPurchase");
        string cheat = game.Run("CheatDeathClick");
        Assert.Contains("shown resetgameCheatdeathpopUp", cheat);
        Assert.Equal("10", Pref(cheat, "totalbongs"));
        Assert.DoesNotContain("pref StudentClick", cheat);
        Assert.Contains("hidden resetgameCheatdeathpopUp", game.Run("resetgamepopCheatUpClose"));
    }
}
