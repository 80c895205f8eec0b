/*
 * Plays the earth's farm and raid through GameRun sessions and checks the saved values and shown
 * or hidden objects that each command prints. Every test starts from Start, a save past the
 * tutorial whose stored timestamp sits ahead of the clock, so no time-away earnings are added.
 * Farm tests trace the score through collects, waits and the ad. Raid tests pick a card, read
 * which one came up from its trackfbi pref, and follow that card's penalty or bonus. Commands run
 * in order on one session, so each assertion sees the prefs left by the commands before it.
 */
using System.Text.RegularExpressions;

namespace Game.Tests;

/// <summary>The earth's farm (collect, hourly and time-away earnings, the ad) and the FBI raid (cards, wildcards, ads).</summary>
public class FarmAndFbiTests
{
    // No time away unless a test saves its own timestamp: one ahead of the clock adds nothing at the start.
    static GameRun Start(params string[] entries)
    {
        // The ahead timestamp is the first entry, and a test's own sysString is written after it;
        // the time-away test only passes if that later line is the one read.
        string ahead = "s sysString " + DateTime.Now.AddMinutes(10).ToBinary();
        return GameRun.Playing(entries.Prepend(ahead).ToArray());
    }

    /// <summary>
    /// Takes the last "pref KEY = N" line, not the first, so a key written several times during
    /// start yields its final value; it throws if the key never appears.
    /// </summary>
    static long Pref(string output, string key) =>
        long.Parse(Regex.Matches(output, "^pref " + key + " = (\\d+)$", RegexOptions.Multiline).Last().Groups[1].Value);

    [Fact]
    public void CollectingBeforeAndAfterAnHourPaysTheEarnedValueWithThePrestigeBonus()
    {
        // The score starts at 20000 here: collecting 40 with the 5 % bonus adds 42 and gives
        // 20042.
        using var game = Start("s totalhrs 6000", "s totalcapacity 1000", "s earnedvalue 40",
            "i bongBarValue1 1", "i bongPercentageValue1 5");

        Assert.Contains("shown farm", game.Run("FarmClick"));
        string first = game.Run("collectFarmClick");
        Assert.Contains("pref gamescore = 20042", first);
        Assert.Contains("farmTotalCapacity = $ 0 / 1.00K + 5 % ", first);
        Assert.Contains("hidden farm", first);

        // One hour with totalhrs 6000 brings earnedvalue to 100, and collecting it with the bonus
        // adds 105: 20042 + 105 = 20147.
        Assert.Contains("pref earnedvalue = 100", game.Run("wait 3601"));
        Assert.Contains("pref gamescore = 20147", game.Run("collectFarmClick"));

        // Setting bongBarValue1 to 0 turns the bonus off, so the next hour's 100 is paid as is:
        // 20147 + 100 = 20247.
        game.CallStatic("UnityEngine.PlayerPrefs", "SetInt", "bongBarValue1", 0);
        game.Run("wait 3601");
        Assert.Contains("pref gamescore = 20247", game.Run("collectFarmClick"));
    }

    [Fact]
    public void TimeAwayAccruesWhenTheGameGetsTheFocusAndEarningsStopAtCapacity()
    {
        // Thirty hours away at 100 an hour earn about 3000 at start, above the 2000 capacity; the
        // first tick then caps earnedvalue at 2000.
        using var game = Start("s totalhrs 6000", "s totalcapacity 2000",
            "s sysString " + DateTime.Now.AddHours(-30).ToBinary());

        Assert.InRange(Pref(game.Output, "earnedvalue"), 3000, 3001);
        string next = game.Run("wait 1");
        Assert.Contains("pref earnedvalue = 2000", next);
        Assert.Contains("shown farmNotification", next);
        Assert.Contains("shown watchAnAdFarm", game.Run("FarmClick"));

        game.Run("pause");
        string back = game.Run("resume");
        // Pausing and resuming must not add the thirty hours again: either no new earnedvalue is
        // printed, or it stays under 2100.
        Assert.True(!back.Contains("pref earnedvalue") || Pref(back, "earnedvalue") < 2100);
    }

    [Fact]
    public void FarmButtonsCloseAndGoToOperations()
    {
        using var game = Start();

        game.Run("FarmClick");
        Assert.Contains("hidden farm", game.Run("FarmClose"));
        game.Run("FarmClick");
        string ops = game.Run("increaseFarmClick");
        Assert.Contains("hidden farm", ops);
        Assert.Contains("shown Operations", ops);
    }

    [Fact]
    public void FarmAdPaysTheEarningsTwiceWithTheBonus()
    {
        using var game = Start("s earnedvalue 50", "i bongBarValue1 1", "i bongPercentageValue1 10");

        // The ad pays twice the earnings plus the 10 % bonus on one of them: 2 × 50 + 5 = 105. It
        // adds this to the score, 20000 + 105 = 20105, and clears earnedvalue.
        string ad = game.Run("magicBallVideoFarmClick");
        Assert.Contains("pref gamescore = 20105", ad);
        Assert.Contains("watchAdpopupLabel = you earned $ 105", ad);
        Assert.Contains("pref earnedvalue = 0", ad);
    }

    [Fact]
    public void RaidOpensWhenItsScoreIsReachedAndAPickRunsToItsResult()
    {
        using var game = Start("s gamescore 1000", "s earnedvalue 100", "s FBIscore 950", "s fbiride1 1000");

        Assert.DoesNotContain("shown fbi", game.Run("wait 1"));
        // Collecting lifts the score from 1000 to 1100, over the raid's fbiride1 mark of 1000; the
        // raid opens half a second later, and its spin button stays inactive while the wait popup
        // shows.
        game.Run("collectFarmClick");
        string raid = game.Run("wait 0.5");
        Assert.Contains("shown fbi\n", raid);
        Assert.Contains("shown FBIwaitPopUp", raid);
        Assert.Contains("shown spinbonusBtnActDeActFBI.deactive", raid);

        // While that popup shows, a card click does nothing: no second scene opens and no trackfbi
        // is saved.
        string blocked = game.Run("fbicard1click");
        Assert.DoesNotContain("fbiScene2", blocked);
        Assert.DoesNotContain("trackfbi", blocked);

        Assert.Contains("shown spinbonusBtnActDeActFBI.active", game.Run("wait 3"));
        game.Run("FBIwaitPopUpClick");
        string pick = game.Run("fbicard1click");
        Assert.Contains("shown fbiScene2", pick);
        // The card drawn is random, so the test reads its number from the trackfbi pref set to 1
        // and checks only that card's outcome.
        int card = int.Parse(Regex.Match(pick, "pref trackfbi(\\d) = 1").Groups[1].Value);
        // Red cards take a share of the score. Card 5 at 40 %, for example, turns 1100 into 1100 −
        // 440 = 660.
        var penalty = new Dictionary<int, long> { [1] = 70, [4] = 20, [5] = 40 };
        if (penalty.ContainsKey(card))
        {
            string red = game.Run("fbicardRedBtnclick");
            Assert.Contains("pref gamescore = " + (1100 - 1100 * penalty[card] / 100), red);
            Assert.Contains("shown fbiRed", red);
            Assert.Contains("hidden fbi\n", game.Run("RedOkayClick"));
        }
        else if (card == 2)
        {
            string green = game.Run("fbicardGreenBtnclick");
            // Card 2 pays a quarter of the score: 1100 + 275 = 1375.
            Assert.Contains("pref gamescore = 1375", green);
            Assert.Contains("shown fbiclaimReward", green);
            Assert.Contains("hidden fbi\n", game.Run("greenOkayClaimClick"));
        }
        else
        {
            Assert.Contains("hidden fbi\n", game.Run("fbicardGreenBtnclick"));
        }
    }

    [Fact]
    public void WildcardsPayTheCardOnlyWhenThereAreEnough()
    {
        // CommonFbiClicks opens the raid on a chosen card without a draw. With 4 wildcards, card 1
        // is out of reach, so the score scene opens and no wildcard is spent.
        using var game = Start("s gamescore 1000", "i wildcards 4");

        game.Run("CommonFbiClicks 1");
        string few = game.Run("fbicardGreenBtnclick");
        Assert.Contains("shown fbiScene3", few);
        Assert.DoesNotContain("pref wildcards", few);
        Assert.DoesNotContain("pref trackfbi1 = 0", few);
        Assert.Contains("shown fbiScene2", game.Run("fbicardgobackclick"));

        game.Run("CommonFbiClicks 4");
        string enough = game.Run("fbicardGreenBtnclick");
        // Card 4 costs 2 of the 4 wildcards and pays the card in place of any score change.
        Assert.Contains("pref wildcards = 2", enough);
        Assert.Contains("shown fbiGreen", enough);
        Assert.DoesNotContain("pref gamescore", enough);
        Assert.Contains("hidden fbiGreen", game.Run("greenOkayClick"));
    }

    [Fact]
    public void RaidAdsHalveThePenaltyAndDoubleTheBonus()
    {
        using var game = Start("s gamescore 1000");

        game.Run("CommonFbiClicks 5");
        // The ad halves card 5's 40 % penalty on 1000, from 400 to 200, so the red button leaves
        // 800.
        Assert.Contains("CREDITS -200", game.Run("magicBallVideoFBIearthReducedClick"));
        Assert.Contains("hidden WatchAdRewardfbiReduced", game.Run("WatrchAdRewardfbiReducedClose"));
        Assert.Contains("pref gamescore = 800", game.Run("fbicardRedBtnclick"));
        game.Run("RedOkayClick");

        game.Run("CommonFbiClicks 2");
        // Card 2's quarter of 800 is 200; the ad doubles it to 400, so the green button brings the
        // score to 1200.
        Assert.Contains("CREDITS +400", game.Run("magicBallVideoFBIearthDoubleClick"));
        Assert.Contains("hidden WatchAdRewardfbiDouble", game.Run("WatrchAdRewardfbiDoubleClose"));
        Assert.Contains("pref gamescore = 1200", game.Run("fbicardGreenBtnclick"));
    }

    [Fact]
    public void TappingThePacketSpeedsTheCharacterAnimationUp()
    {
        using var game = Start();

        // The first tap moves the character from the 1x animation to the 2x.
        string one = game.Run("tap WeedPacket");
        Assert.Contains("hidden earthChar1XAnim[0]", one);
        Assert.Contains("shown earthChar2XAnim[0]", one);
        for (int i = 0; i < 4; i++)
        {
            game.Run("tap WeedPacket");
        }
        // The sixth tap reaches the 3x animation; two idle seconds drop it back to 1x.
        Assert.Contains("shown earthChar3XAnim[0]", game.Run("tap WeedPacket"));
        Assert.Contains("shown earthChar1XAnim[0]", game.Run("wait 2"));
    }
}
