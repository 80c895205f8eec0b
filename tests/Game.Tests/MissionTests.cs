/*
 * Plays the mission system and the level gift on the earth and the moon, checking the task ticks,
 * popups, rewards and unlocks that commands print. Start prepends gamelevel 2 to a save past the
 * tutorial with the special deal closed. Tasks get done either by playing (Taps sends packet taps)
 * or by paying a skip. Once all three tasks of a mission are ticked, the reward popup offers the
 * claim, which pays, moves to the next mission and can offer the next finished one. The gift tests
 * reach a new level by waiting and check that the gift blocks taps until it is claimed.
 */
namespace Game.Tests;

/// <summary>Missions (tasks done by playing or skipped, the reward popup, the claim) and the level gift on the earth and the moon.</summary>
public class MissionTests
{
    // A save past the tutorial at game level 2, where the missions run, with the special deal closed.
    static GameRun Start(params string[] entries)
    {
        // The test's own entries are written after gamelevel 2, so one that sets gamelevel again,
        // as the gift tests do, is the value those tests see.
        return GameRun.Playing(entries.Prepend("i gamelevel 2").ToArray());
    }

    /// <summary>
    /// Returns all the taps' output joined, so one assertion can find a line printed by any tap.
    /// </summary>
    static string Taps(GameRun game, int count)
    {
        string all = "";
        for (int i = 0; i < count; i++)
        {
            all += game.Run("tap WeedPacket");
        }
        return all;
    }

    [Fact]
    public void HundredTapsInTwoMinutesFinishTheLastTaskAndOpenTheReward()
    {
        // With tasks 2 and 3 already done, only the tap task is left.
        using var game = Start("s gamescore 20000", "i completedmission1task2 1", "i completedmission1task3 1");

        string first = game.Run("wait 1");
        Assert.Contains("pref missionrewardtext1 = 30000", first);
        Assert.Contains("shown missionsIcon", first);

        // 101 taps within the two minutes tick task 1 and show the task popup.
        string taps = Taps(game, 101);
        Assert.Contains("pref completedmission1task1 = 1", taps);
        Assert.Contains("missionPopupLabel = Click 100 times in 2 minutes", taps);
        Assert.Contains("shown missioniconPopup", taps);
        Assert.Contains("hidden missioniconPopup", game.Run("missioniconPopupClick"));

        // Three seconds after the last task, the reward popup opens for mission 1.
        string reward = game.Run("wait 3");
        Assert.Contains("hidden missionPopup", reward);
        Assert.Contains("missionrewardLabel = you finished mission 1", reward);
        Assert.Contains("shown missionsPopup", reward);
        Assert.Contains("shown missionOpenBtn", reward);
    }

    [Fact]
    public void TheIconOpensTheMissionListAndATaskDoneByPlayingShowsDone()
    {
        using var game = Start();
        // Mission 1's skip price shows as $ 30.00K.
        Assert.Contains("missionPriceLabel[0] = Skip for\\n$ 30.00K", game.Run("wait 1"));

        string list = game.Run("missionsClick");
        Assert.Contains("shown missionsmission", list);
        Assert.Contains("missionmissionLabel = mission 1", list);
        Assert.Contains("missionLabel[0] = Click 100 times in 2 minutes", list);
        Assert.Contains("shown missionSkipBtn[0]", list);

        // After the taps, the list marks task 1 done and hides its skip button.
        Taps(game, 101);
        string done = game.Run("missionsClick");
        Assert.Contains("shown missionCorrect[0]", done);
        Assert.Contains("hidden missionSkipBtn[0]", done);
    }

    [Fact]
    public void TapsTooSlowDoNotFinishTheTask()
    {
        using var game = Start();

        game.Run("tap WeedPacket");
        // The first tap's window runs out during the 121-second wait, so the hundred taps after it
        // do not tick the task.
        game.Run("wait 121");
        string taps = Taps(game, 100) + game.Run("wait 2");
        Assert.DoesNotContain("completedmission1task1", taps);
        Assert.DoesNotContain("shown missionPopup", taps);
    }

    [Fact]
    public void SkipPaysItsPriceAndTicksTheTaskButTooLittleCashOpensTheStore()
    {
        using var game = Start("i rewardfirsttime 1", "s gamescore 1500", "s missionrewardtext1 1000", "s missionrewardtext3 1000");

        string skip = game.Run("missions3skipbuttonclick");
        // Skipping task 3 costs missionrewardtext3, 1000, which takes the score from 1500 to 500.
        Assert.Contains("pref gamescore = 500", skip);
        Assert.Contains("pref completedmission1task3 = 1", skip);
        Assert.Contains("missionmissionLabel = mission 1", skip);
        Assert.Contains("shown missionCorrect[2]", skip);
        Assert.Contains("shown missionSkipBtn[0]", skip);

        // Task 1's skip also costs 1000, more than the 500 left, so the store opens and nothing is
        // paid or ticked.
        string poor = game.Run("missions1skipbuttonclick");
        Assert.Contains("shown storePopUp", poor);
        Assert.DoesNotContain("pref gamescore", poor);
        Assert.DoesNotContain("completedmission1task1", poor);
    }

    [Fact]
    public void ClaimPaysTheMissionMovesToTheNextAndOffersTheNextFinishedOne()
    {
        using var game = Start("i rewardfirsttime 1", "s gamescore 10000000", "s missionrewardtext3 1000000",
            "i completedmission1task1 1", "i completedmission1task2 1",
            "i completedmission2task1 1", "i completedmission2task2 1", "i completedmission2task3 1");

        // Skipping the last task of mission 1 costs 1,000,000, leaving 9,000,000; the reward popup
        // follows three seconds later.
        game.Run("missions3skipbuttonclick");
        Assert.Contains("missionrewardLabel = you finished mission 1", game.Run("wait 3"));
        Assert.Contains("hidden missionOpenBtn", game.Run("missionOpenBtnClick"));
        Assert.Contains("shown missionClaimBtn", game.Run("wait 1"));

        string claim = game.Run("missionsclaimReward");
        // The claim raises the score from 9,000,000 to 10,800,000 and marks mission 1 done.
        Assert.Contains("pref gamescore = 10800000", claim);
        Assert.Contains("pref completedmission1 = 1", claim);
        Assert.Contains("missionmissionLabel = mission 2", claim);
        Assert.Contains("missionLabel[0] = Patience, no clicks for 30\\nseconds", claim);
        Assert.Contains("hidden missionsPopup", claim);
        Assert.Contains("pref missionNexttimerbuffer = 60", claim);

        // Mission 2's tasks were all set done, so one second later its reward popup opens too.
        string next = game.Run("wait 1");
        Assert.Contains("missionrewardLabel = you finished mission 2", next);
        Assert.Contains("shown missionsPopup", next);
        Assert.Contains("hidden missionsPopup", game.Run("missionsClose"));
    }

    [Fact]
    public void ClaimBeforeTheThreeTasksAreDonePaysNothing()
    {
        using var game = Start("s gamescore 10000000", "i completedmission1task1 1", "i completedmission1task2 1");

        // With task 3 undone, the claim saves nothing and mission 1 stays.
        string claim = game.Run("missionsclaimReward");
        Assert.DoesNotContain("pref gamescore", claim);
        Assert.DoesNotContain("pref completedmission1 ", claim);
        Assert.Contains("missionmissionLabel = mission 1", claim);
    }

    [Fact]
    public void LevelGiftBlocksTapsUntilClaimedThenOpensTheProps()
    {
        using var game = Start("i gamelevel 1", "s territorytotal 100", "s levelindicate 9950");

        // Twenty-one seconds raise the level to 2 and open the gift; tempCustBtn0 = 1 records that
        // this level's gift was given.
        string level = game.Run("wait 21");
        Assert.Contains("pref gamelevel = 2", level);
        Assert.Contains("shown ClaimGift", level);
        Assert.Contains("pref tempCustBtn0 = 1", level);
        // While the gift shows, a tap earns nothing.
        Assert.DoesNotContain("pref gamescore", game.Run("tap WeedPacket"));

        string claim = game.Run("ClaimRewardClick");
        Assert.Contains("hidden ClaimGift", claim);
        Assert.Contains("shown customizePropsTab", claim);
        game.Run("CustomizeClose");
        // After claiming and closing the props tab, taps pay again.
        Assert.Contains("pref gamescore", game.Run("tap WeedPacket"));
    }

    [Fact]
    public void GiftOpensOnlyOncePerLevelAndABackgroundLevelOpensTheBackgrounds()
    {
        // With tempCustBtn0 already set, reaching level 2 opens no gift.
        using (var given = Start("i gamelevel 1", "s territorytotal 100", "s levelindicate 9950", "i tempCustBtn0 1"))
        {
            string level = given.Run("wait 21");
            Assert.Contains("pref gamelevel = 2", level);
            Assert.DoesNotContain("ClaimGift", level);
        }

        // With levelindicate at 5,000,000, the gift's claim opens the backgrounds tab in place of
        // the props.
        using var game = Start("s levelindicate 5000000");
        string claim = game.Run("ClaimRewardClick");
        Assert.Contains("hidden ClaimGift", claim);
        Assert.Contains("shown customizeBackgroundsTab", claim);
    }

    [Fact]
    public void MoonGiftOpensAtTheNextMoonLevelAndTheClaimOpensTheProps()
    {
        using var game = Start("i gamelevel 1", "i onetimemoonunlock 1", "i moonFirstPopUP 2", "i moonoperationsunlock 1",
            "s moonterritorytotal 100", "s moonlevelindicate 10000");
        game.Run("moonClick");
        // This second of waiting follows the move to the moon, before the 21 seconds that raise
        // the moon level.
        game.Run("wait 1.1");

        string level = game.Run("wait 21");
        Assert.Contains("claimgiftmoonLabel = You reached level 2", level);
        Assert.Contains("shown ClaimGiftmoon", level);
        // moontempCustBtn0 = 1 records the moon gift as given, as tempCustBtn0 does on the earth.
        Assert.Contains("pref moontempCustBtn0 = 1", level);

        string claim = game.Run("ClaimRewardMoonClick");
        Assert.Contains("hidden ClaimGiftmoon", claim);
        Assert.Contains("shown mooncustomizePropsTab", claim);
    }
}
