/*
 * Plays the earth's reputation ranks 6 to 9 and operations 8 to 21, and the moon's farm and raid
 * ad buttons, checking the prices, unlocks and scores they save. Each test starts from a save past
 * the tutorial with the special-deal popup closed. Each test starts with a huge score so every
 * purchase goes through, except the one that checks the store opens on too little cash. Purchases
 * run in order on one session, so each click sees the levels and unlocks the earlier ones saved.
 */
namespace Game.Tests;

/// <summary>
/// The button handlers written from their twins: earth reputation ranks 6-9, earth operations 8-21 and the
/// moon's farm and raid ad buttons.
/// </summary>
public class MissingHandlerTests
{
    /// <summary>
    /// Same setup as GameRun.Playing, but without the tutorialHand entry.
    /// </summary>
    static GameRun Start(params string[] entries)
    {
        var game = new GameRun(GameRun.SaveAfterTutorial(entries));
        game.Run("specialDealPopupClose");
        return game;
    }

    [Fact]
    public void RanksSixToNineBuyTheirThreeLevelsAndEachUnlocksTheNextUpToRankEleven()
    {
        using var game = Start("i reputationlock6 1", "s gamescore 100000000000000000000");

        // Rank 7 is still locked, so its button saves nothing.
        Assert.DoesNotContain("pref CandymanClick", game.Run("CandymanClick"));
        string first = game.Run("DeliveryBoyClick");
        // The first level of rank 6 saves the next price of 43,200,000,000, and the second level
        // saves 108,000,000,000, 2.5 times as much.
        Assert.Contains("pref reputationPrice6 = 43200000000", first);
        Assert.Contains("reputationBenifit[6] = 2M", first);
        Assert.Contains("pref reputationPrice6 = 108000000000", game.Run("DeliveryBoyClick"));
        string last = game.Run("DeliveryBoyClick");
        // After the third level, rank 6 shows no price and rank 7 unlocks.
        Assert.Contains("reputationPrice[6] = -", last);
        Assert.Contains("pref reputationlock7 = 1", last);
        Assert.Contains("reputationBenifit[7] = 10M", last);

        // Each rank takes three clicks: the third unlocks the next rank, and the second click of
        // rank 9 also ticks mission 11's task 3.
        foreach (var (rank, next) in new[] { ("CandymanClick", 8), ("PusherClick", 9), ("BagmanClick", 10) })
        {
            game.Run(rank);
            string second = game.Run(rank);
            if (rank == "BagmanClick")
            {
                Assert.Contains("pref completedmission11task3 = 1", second);
            }
            Assert.Contains("pref reputationlock" + next + " = 1", game.Run(rank));
        }
        Assert.Contains("pref SchwagDealerClick = 1", game.Run("SchwagDealerClick"));
    }

    [Fact]
    public void OperationsEightToTwentyOneRaiseHoursOrCapacityAndDoubleTheirPrice()
    {
        using var game = Start("s gamescore 1000000000000000000000000", "i completedmission7 1", "i missiontocomplete83 1");
        string[] names =
        {
            "BackyardNorthernLightsClick", "TrailerSourDieselClick", "TownhousePurpleHazeClick", "BungalowBlueDreamClick",
            "CottageStrawberryCoughClick", "IndustrialStoreageunitAK47Click", "WarehouseHolyGrailKushClick",
            "VillaBobMarleyClick", "CastleMasterKushClick", "MansionPinkKushClick", "FarmTrainWreckClick",
            "UndergroundBunkerTangieClick", "ComplexMobyDickClick", "UndergroundCityACDCClick"
        };

        for (int i = 0; i < names.Length; i++)
        {
            // The buttons are in slot order from 8, so slot parity picks the effect: even slots
            // add hours, odd slots add capacity.
            int slot = i + 8;
            string bought = game.Run(names[i]);
            Assert.Contains("pref operationsLevel" + slot + " = 1", bought);
            Assert.Contains(slot % 2 == 0 ? "pref totalhrs" : "pref totalcapacity", bought);
            if (slot == 8)
            {
                // Slot 8's first purchase doubles its saved price to 30,000,000.
                Assert.Contains("pref operationsPrice8 = 30000000", bought);
                Assert.Contains("pref operationsBenifit8 = 14400000", bought);
                Assert.Contains("pref totalhrs = 10800060", bought);
                Assert.Contains("pref completedmission8task3 = 1", bought);
            }
        }
        // A second purchase of slot 21 saves this price.
        Assert.Contains("pref operationsPrice21 = 2220000000000000000000", game.Run("UndergroundCityACDCClick"));
    }

    [Fact]
    public void TooLittleCashOpensTheStoreAndBuysNeitherARankNorAnOperation()
    {
        using var game = Start("i reputationlock6 1", "s gamescore 1000");

        string rank = game.Run("DeliveryBoyClick");
        Assert.Contains("shown storePopUp", rank);
        // The store opens and no pref is written, so nothing is bought or charged.
        Assert.DoesNotContain("pref", rank);
        game.Run("StorePopUPClose");
        string operation = game.Run("BackyardNorthernLightsClick");
        Assert.Contains("shown storePopUp", operation);
        Assert.DoesNotContain("pref", operation);
    }

    [Fact]
    public void MoonAdsPayTheFarmTwiceHalveTheRaidPenaltyAndDoubleItsBonus()
    {
        using var game = Start("i onetimemoonunlock 1", "i moonFirstPopUP 2", "i tutorialHand 1", "s moonscore 1000",
            "s moonearnedvalue 50", "i moonbongBarValue1 1", "i moonbongPercentageValue1 10",
            "s moonsysString " + DateTime.Now.AddMinutes(5).ToBinary());

        // The moon farm ad pays 2 × 50 + 10 % of 50 = 105 onto 1000.
        Assert.Contains("pref moonscore = 1105", game.Run("magicBallVideoFarmmoonClick"));

        game.Run("moonCommonFbiClicks 5");
        Assert.Contains("shown WatchAdRewardfbiReducedmoon", game.Run("magicBallVideoFBImoonReducedClick"));
        game.Run("WatrchAdRewardfbiReducedmoonClose");
        // Card 5's 40 % penalty on 1105 is 442; halved by the ad it is 221, leaving 884.
        Assert.Contains("pref moonscore = 884", game.Run("moonfbicardRedBtnclick"));
        game.Run("moonRedOkayClick");

        game.Run("moonCommonFbiClicks 2");
        Assert.Contains("shown WatchAdRewardfbiDoublemoon", game.Run("magicBallVideoFBImoonDoubleClick"));
        game.Run("WatrchAdRewardfbiDoublemoonClose");
        // Card 2's quarter of 884 is 221; doubled by the ad it is 442, giving 1326.
        Assert.Contains("pref moonscore = 1326", game.Run("moonfbicardGreenBtnclick"));
    }
}
