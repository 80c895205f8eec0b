/*
 * Drives the game through GameRun command strings and checks the text each Run prints. Output
 * holds "pref key = value" lines for saved values, "shown" and "hidden" lines for panels, and
 * label assignments. Every test starts from a save built by Start, which puts the moon defaults
 * ahead of the caller's entries. The test then sends clicks and waits, and asserts on each Run's
 * output or, for what the start printed, on game.Output. Pref reads numbers whose exact value
 * varies. Each test disposes its own GameRun.
 */
using System.Text.RegularExpressions;

namespace Game.Tests;

/// <summary>The moon's farm (collect, hourly and time-away earnings), its FBI raid, its store and its customize panel.</summary>
public class MoonFarmFbiStoreTests
{
    // A save past the tutorial with the moon unlocked and its first popup seen. The moon farm starts empty with
    // its clock stamped ahead, so the start adds no time away (a clock gone back adds nothing).
    static GameRun Start(params string[] entries)
    {
        // The caller's entries follow these defaults. The time-away test relies on its own later
        // moonsysString taking effect over the one set here, and moonearnedvalue starts at 0
        // unless a test supplies another.
        string[] moon = { "i onetimemoonunlock 1", "i moonFirstPopUP 2", "s moonearnedvalue 0",
            "s moonsysString " + DateTime.Now.AddMinutes(5).ToBinary() };
        return GameRun.Playing(moon.Concat(entries).ToArray());
    }

    /// <summary>
    /// Takes the last matching line, so when one output updates a key several times it returns the
    /// final value. The pattern accepts only digits, so a negative or absent value makes Last
    /// throw. A number past long's range makes long.Parse throw.
    /// </summary>
    static long Pref(string output, string key) =>
        long.Parse(Regex.Matches(output, "^pref " + key + " = (\\d+)$", RegexOptions.Multiline).Last().Groups[1].Value);

    [Fact]
    public void MoonFarmCollectsItsEarningsIntoTheMoonScoreAndLeadsToOperations()
    {
        using var game = Start("s moonscore 1000", "s moonearnedvalue 40");

        // The unlock popup appears within the first second of play and is closed before the farm
        // panel is checked.
        Assert.Contains("shown moonfarmUnlockpopup", game.Run("wait 1"));
        Assert.Contains("hidden moonfarmUnlockpopup", game.Run("moonfarmUnlockclose"));
        Assert.Contains("shown moonfarm", game.Run("moonFarmClick"));
        Assert.Contains("hidden moonfarm", game.Run("moonFarmClose"));
        // The increase button leads from the farm to the operations panel, which is closed again
        // before the collect step.
        string operations = game.Run("moonincreaseFarmClick");
        Assert.Contains("shown moonOperations", operations);
        game.Run("moonOperationsClose");

        game.Run("moonFarmClick");
        string collect = game.Run("mooncollectFarmClick");
        // Collect adds the stored 40 to the moon score (1000 + 40 = 1040) and shows it with a
        // thousands separator. It then zeroes the farm and closes it.
        Assert.Contains("pref moonscore = 1040", collect);
        Assert.Contains("moonScoreLabel = M 1,040", collect);
        Assert.Contains("pref moonearnedvalue = 0", collect);
        Assert.Contains("hidden moonfarm", collect);
    }

    [Fact]
    public void MoonFarmEarnsEachGameHourAndForTimeAwayUpToItsCapacity()
    {
        using (var game = Start("s moonearnedvalue 40"))
        {
            // With the clock ahead there is no time away, so only the game hour completed after
            // 3601 seconds adds one: 40 becomes 41.
            Assert.Contains("pref moonearnedvalue = 41", game.Run("wait 3601"));
        }
        // Thirty hours away, with 6000 hours and a capacity of 2000.
        using (var game = Start("s moontotalhrs 6000", "s moontotalcapacity 2000", "s moonsysString " + DateTime.Now.AddHours(-30).ToBinary()))
        {
            // The start credits time away without the cap and lands on 3000 or 3001. The next tick
            // clamps it to the 2000 capacity and shows the farm notification.
            Assert.InRange(Pref(game.Output, "moonearnedvalue"), 3000, 3001);
            string next = game.Run("wait 1");
            Assert.Contains("pref moonearnedvalue = 2000", next);
            Assert.Contains("shown moonfarmNotification", next);
            // A pause and resume right after adds nothing to the farm value.
            game.Run("pause");
            Assert.DoesNotContain("pref moonearnedvalue", game.Run("resume"));
        }
    }

    [Fact]
    public void ANewGamesMoonFarmStartsEmptyAndOpens()
    {
        using var game = GameRun.Playing();
        // With no moon entries at all, the capacity label reads 0 of 100, and opening the farm
        // must not throw.
        Assert.Contains("moonfarmTotalCapacity = M 0 / 100", game.Output);
        string farm = game.Run("moonFarmClick");
        Assert.Contains("shown moonfarm", farm);
        Assert.DoesNotContain("exception:", farm);
    }

    [Fact]
    public void MoonRaidOpensAtItsThresholdAndThePenaltyTakesItsShareOfTheMoonScore()
    {
        // The moon score equals moonfbiride1, so arriving on the moon opens the raid within 1.5
        // seconds.
        using var game = Start("s moonscore 300000000000000000", "s moonfbiride1 300000000000000000", "i wildcards 4");
        game.Run("moonClick");
        string raid = game.Run("wait 1.5");
        Assert.Contains("shown moonfbi", raid);
        Assert.Contains("shown moonfbiScene1", raid);

        // Drawing card 3 moves to the second scene and clears moontrackfbi. The wildcard scene
        // then opens and closes through its back button.
        string drawn = game.Run("moonfbicard3click");
        Assert.Contains("shown moonfbiScene2", drawn);
        Assert.Contains("pref moontrackfbi = 0", drawn);
        Assert.Contains("shown moonfbiScene3", game.Run("moonfbicardwildCardclick"));
        Assert.Contains("hidden moonfbiScene3", game.Run("moonfbicardgobackclick"));

        // After choosing card 1, the red button takes the penalty: 300000000000000000 drops to
        // 90000000000000000, so 30 percent of the score remains.
        game.Run("moonCommonFbiClicks 1");
        string red = game.Run("moonfbicardRedBtnclick");
        Assert.Contains("pref moonscore = 90000000000000000", red);
        Assert.Contains("shown moonfbiRed", red);
        Assert.Contains("hidden moonfbi", game.Run("moonRedOkayClick"));
    }

    [Fact]
    public void MoonRaidGreenButtonSpendsWildcardsOnlyWhenThereAreEnoughAndCardsTwoAndThreeEndIt()
    {
        using var game = Start("s moonscore 1000", "i wildcards 4");

        // Card 1 with four wildcards is refused: the third scene stays up and no wildcard count is
        // saved.
        game.Run("moonCommonFbiClicks 1");
        string tooFew = game.Run("moonfbicardGreenBtnclick");
        Assert.Contains("shown moonfbiScene3", tooFew);
        Assert.DoesNotContain("pref wildcards", tooFew);

        // Card 4 costs two wildcards here (4 becomes 2) and opens the green result.
        game.Run("moonCommonFbiClicks 4");
        string paid = game.Run("moonfbicardGreenBtnclick");
        Assert.Contains("pref wildcards = 2", paid);
        Assert.Contains("shown moonfbiGreen", paid);
        game.Run("moongreenOkayClick");

        // Card 2 pays a quarter of the moon score as a bonus: 1000 becomes 1250.
        game.Run("moonCommonFbiClicks 2");
        string bonus = game.Run("moonfbicardGreenBtnclick");
        Assert.Contains("pref moonscore = 1250", bonus);
        Assert.Contains("shown moonfbiclaimReward", bonus);
        Assert.Contains("hidden moonfbiclaimReward", game.Run("moongreenOkayClaimClick"));

        // Card 3 ends the raid by clearing moontrackfbi3 without touching the score.
        game.Run("moonCommonFbiClicks 3");
        string free = game.Run("moonfbicardGreenBtnclick");
        Assert.Contains("pref moontrackfbi3 = 0", free);
        Assert.DoesNotContain("pref moonscore", free);
    }

    [Fact]
    public void MoonStoreShowsItsTierAndNoticeAndClosesAgain()
    {
        // A moon score of 30000000000 makes the cash boost read Instant 300B. With moonfirsttime2
        // at 1, the store shows its notice and saves 2.
        using var game = Start("s moonscore 30000000000", "i moonfirsttime2 1");

        string store = game.Run("moonStoreClick");
        Assert.Contains("shown moonstore", store);
        Assert.Contains("moonstoreCashBoost = Instant 300B", store);
        Assert.Contains("shown moonstoreNofificationIconPopup", store);
        Assert.Contains("pref moonfirsttime2 = 2", store);
        Assert.Contains("hidden moonstoreNofificationIconPopup", game.Run("moonstoreNofificationIconPopupClose"));
        Assert.Contains("hidden moonstore", game.Run("moonStoreClose"));
        // The store also opens through the popup route.
        Assert.Contains("shown moonstore", game.Run("moonStorePopUPClick"));
    }

    [Fact]
    public void MoonStorePurchasesGrantNothingUnpaidAndOnlyThePaidOneGrants()
    {
        using var game = Start("s moonscore 1000", "i wildcards 4");

        // Every product is tried while billing is unavailable, and none may change moon cash,
        // wildcards or moonterritoriesBenifit.
        foreach (string buy in new[] { "mooncashBoostClick", "moonextraBoostClick", "mooncrazyBoostClick", "moonsuperCrazyBoostClick",
            "moindoubleBalanceClick", "moindoubleMoneyPerSecondClick", "moonfbicard5pcsclick", "moonfbicard20pcsclick" })
        {
            string unpaid = game.Run(buy);
            Assert.Contains("failed: billing unavailable", unpaid);
            Assert.DoesNotContain("pref moonscore", unpaid);
            Assert.DoesNotContain("pref wildcards", unpaid);
            Assert.DoesNotContain("pref moonterritoriesBenifit", unpaid);
        }

        // PayNextPurchase pays only the purchase that follows it. The cash boost adds 3000000 to
        // 1000 and turns on moonnoFbiOnpurchase.
        game.CallStatic("Prime31.IAP", "PayNextPurchase");
        string paid = game.Run("mooncashBoostClick");
        Assert.Contains("pref moonscore = 3001000", paid);
        Assert.Contains("pref moonnoFbiOnpurchase = 1", paid);
        Assert.Contains("shown mooncommonIAPPopup", paid);
        Assert.Contains("hidden mooncommonIAPPopup", game.Run("mooncommonIAPPopupClick"));

        game.CallStatic("Prime31.IAP", "PayNextPurchase");
        // The five-card pack adds five wildcards, so 4 becomes 9. The double balance after it is
        // unpaid again and grants nothing.
        Assert.Contains("pref wildcards = 9", game.Run("moonfbicard5pcsclick"));
        Assert.DoesNotContain("pref moonscore", game.Run("moindoubleBalanceClick"));
    }

    [Fact]
    public void MoonCustomizeEquipsUnlockedBadgesAndBackgroundsAndALockedOneOpensTheStore()
    {
        // Three moon levels are saved as unlocked, and the start output must show
        // activateobjectsMoon[20] and never mention [21].
        using var game = Start("i mooncurrentlevel8 1", "i mooncurrentlevel4 1", "i mooncurrentlevel25 1");
        Assert.Contains("shown activateobjectsMoon[20]", game.Output);
        Assert.DoesNotContain("activateobjectsMoon[21]", game.Output);

        string open = game.Run("ClaimRewardMoonClick");
        Assert.Contains("shown mooncustomization", open);
        Assert.Contains("shown mooncustomizePropsTab", open);

        // Equipping badge 2 marks slot 1 Equipped, resets slot 0 to Equip and saves the choice.
        // Background 2 does the same for slot 1 of the backgrounds and saves moonprofileBabgesBGs1
        // as 0.
        string badge = game.Run("profileBabges2MoonClick");
        Assert.Contains("moonCustomizePrice[1] = Equipped", badge);
        Assert.Contains("moonCustomizePrice[0] = Equip", badge);
        Assert.Contains("pref moonprofileBabges2 = 1", badge);
        string background = game.Run("Bgs2MoonClick");
        Assert.Contains("moonCustomizePriceBGs[1] = Equipped", background);
        Assert.Contains("pref moonprofileBabgesBGs1 = 0", background);

        // Badge 3 is locked, so the click closes customization and opens the store without saving
        // a choice.
        string locked = game.Run("profileBabges3MoonClick");
        Assert.Contains("hidden mooncustomization", locked);
        Assert.Contains("shown moonstore", locked);
        Assert.DoesNotContain("pref moonprofileBabges3", locked);
    }

    [Fact]
    public void MoonCustomizeVideoUnlocksTheNextPropAndStartsAnHourCooldownThatTimeAwayEnds()
    {
        // With no cooldown running, the video offer appears after the first second.
        using (var game = Start("i mooncustomizewatchadtimer 0"))
        {
            game.Run("wait 1.1");
            Assert.Contains("shown mooncustomizeShowAdObjects[0]", game.Run("moonCustomizeScrollPropsClick"));
            // The video unlocks the next prop level, records it in moontempCustBtn0, hides the ad
            // button and starts the cooldown. The cooldown reads 3599 a second later, so it starts
            // at 3600, and the offer is then gone.
            string video = game.Run("CustomizemoonVideoClick");
            Assert.Contains("pref mooncurrentlevel2 = 1", video);
            Assert.Contains("pref moontempCustBtn0 = 1", video);
            Assert.Contains("pref mooncustomizeShowAdBtn = 0", video);
            Assert.Contains("shown customizemoonPopup", video);
            Assert.Contains("shown activateobjectsMoon[0]", video);
            Assert.Contains("pref mooncustomizewatchadtimer = 3599", game.Run("wait 1"));
            Assert.DoesNotContain("shown mooncustomizeShowAdObjects", game.Run("moonCustomizeScrollPropsClick"));
        }
        // A cooldown of 3600 whose stamp is one hour and five seconds old runs out while away. The
        // offer returns, now for the second prop, since the first is already taken.
        using (var game = Start("i mooncustomizeShowAdBtn 0", "i moontempCustBtn0 1", "i mooncustomizewatchadtimer 3600",
            "s sysStringmooncustomizewatchad " + DateTime.Now.AddHours(-1).AddSeconds(-5).ToBinary()))
        {
            game.Run("wait 1");
            Assert.Contains("shown mooncustomizeShowAdObjects[1]", game.Run("moonCustomizeScrollPropsClick"));
        }
    }

    [Fact]
    public void AfterAMoonCustomizeVideoThePopupAndThePanelCloseAndThePlayerTravelsBackToTheEarth()
    {
        // After the video popup closes, customization closes with it and can still be reopened and
        // closed. The earth trip still works, with the earth shown within 1.5 seconds.
        using var game = Start("i mooncustomizewatchadtimer 0");
        game.Run("moonClick");
        game.Run("wait 1.1");
        game.Run("moonCustomizeScrollPropsClick");
        Assert.Contains("shown customizemoonPopup", game.Run("CustomizemoonVideoClick"));

        string close = game.Run("customizemoonPopupClose");
        Assert.Contains("hidden customizemoonPopup", close);
        Assert.Contains("hidden mooncustomization", close);
        Assert.Contains("shown mooncustomization", game.Run("ClaimRewardMoonClick"));
        Assert.Contains("hidden mooncustomization", game.Run("moonCustomizeClose"));
        Assert.Contains("hidden moonObject", game.Run("earthClick"));
        Assert.Contains("shown earthObject", game.Run("wait 1.5"));
    }
}
