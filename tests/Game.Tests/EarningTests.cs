/*
 * Plays the earning side of the game through GameRun. A new save covers the language, name,
 * character and tutorial popups; every other test uses Played, a save past the tutorial with the
 * special deal closed. Commands click, tap, type and wait in game seconds. Assertions read shown
 * and hidden objects, labels and prefs from the text each Run returns, and the income and bird
 * numbers start from the $20,000 these saves hold.
 */
namespace Game.Tests;

/// <summary>Earning cash on the earth: the first run, taps, income and level, the autoclickers and the bonuses.</summary>
public class EarningTests
{
    // A game past the tutorial, with the special deal that a second start opens closed again.
    static GameRun Played(params string[] entries)
    {
        // The caller owns the returned run and disposes it, as each test does with using.
        var game = new GameRun(GameRun.SaveAfterTutorial(entries));
        game.Run("specialDealPopupClose");
        return game;
    }

    /// <summary>
    /// Takes the last gamescore pref in the output and skips the 17-character prefix, so "pref
    /// gamescore = 5001" gives 5001; output with no such line throws from Last.
    /// </summary>
    static long Score(string output) =>
        long.Parse(output.Split('\n').Last(l => l.StartsWith("pref gamescore = ")).Substring(17));

    [Fact]
    public void FirstRunRefusesAnEmptyChannelNameThenTheCharacterIsChosen()
    {
        using var game = new GameRun(GameRun.NewSave());
        Assert.Contains("shown ChannelnamePopUp", game.Run("languagePopUpClose"));

        // An empty name is refused: the popup stays open and no name is saved.
        string empty = game.Run("playerNameOkayClick");
        Assert.DoesNotContain("hidden ChannelnamePopUp", empty);
        Assert.DoesNotContain("pref playername", empty);

        // Only after the label has text does the same OK click pass, set the channel label and
        // open the character chooser.
        game.Run("type playerNameLabel Bob");
        string named = game.Run("playerNameOkayClick");
        Assert.Contains("channelLabel = Bob", named);
        Assert.Contains("pref playername = Bob", named);
        Assert.Contains("shown character", named);

        string chosen = game.Run("charcterFemaleClick");
        Assert.Contains("hidden character", chosen);
        Assert.Contains("pref female = 1", chosen);
    }

    [Fact]
    public void TutorialLeadsFromTheFirstTapsToItsLastStep()
    {
        using var game = new GameRun(GameRun.NewSave());
        game.Run("languagePopUpClose");
        Assert.Contains("shown tutorialHand", game.Run("tutorialCloseClick"));
        // Seven taps plus one second of play move the tutorial to its second step. After that each
        // close opens the next step, in the order 2, 4, 10, 6, and the last close marks the
        // tutorial finished.
        for (int i = 0; i < 7; i++)
        {
            game.Run("tap WeedPacket");
        }
        string step2 = game.Run("wait 1");
        Assert.Contains("hidden tutorialHand", step2);
        Assert.Contains("shown tutorial2", step2);
        Assert.Contains("shown tutorial4", game.Run("tutorial2CloseClick"));
        Assert.Contains("shown tutorial10", game.Run("tutorial4CloseClick"));
        Assert.Contains("shown tutorial6", game.Run("tutorial10CloseClick"));
        Assert.Contains("pref didtutorialfinish = 1", game.Run("tutorial6CloseClick"));
    }

    [Fact]
    public void SkippingTheTutorialAsksFirst()
    {
        using var game = new GameRun(GameRun.NewSave());
        Assert.Contains("shown normalTUTYesNo", game.Run("normaltutorialClick"));
        string no = game.Run("normaltutorialNoClick");
        Assert.Contains("hidden normalTUTYesNo", no);
        Assert.DoesNotContain("didtutorialfinish", no);

        game.Run("normaltutorialClick");
        string yes = game.Run("normaltutorialYesClick");
        // The newline stops this from matching longer names such as tutorialHand or tutorial2.
        Assert.Contains("hidden tutorial\n", yes);
        Assert.Contains("pref didtutorialfinish = 1", yes);
    }

    [Fact]
    public void GenderChangeReopensTheChooserAndTheDefaultsDressTheCharacter()
    {
        using var game = Played();
        Assert.Contains("shown character", game.Run("genderchange"));
        // Each default closes the chooser, shows that gender's first model and hides the other's.
        string female = game.Run("defaultfemale");
        Assert.Contains("hidden character", female);
        Assert.Contains("shown IOSfemales[0]", female);
        Assert.Contains("pref gender = 2", female);

        game.Run("genderchange");
        string male = game.Run("defaultmale");
        Assert.Contains("shown IOSmales[0]", male);
        Assert.Contains("hidden IOSfemales[0]", male);
        Assert.Contains("pref char0 = 1", male);
    }

    [Fact]
    public void TapAddsThePerTapValueButNothingWhileAPanelIsOpen()
    {
        using var game = Played("s gamescore 5000");
        string tap = game.Run("tap WeedPacket");
        // The per-tap value is 1 here, so 5000 becomes 5001, shown with a thousands separator.
        Assert.Contains("gameScoreLabel = $ 5,001", tap);
        Assert.Contains("pref gamescore = 5001", tap);

        game.Run("genderchange");
        // With the chooser open, the tap writes no score at all.
        Assert.DoesNotContain("gamescore", game.Run("tap WeedPacket"));
    }

    [Fact]
    public void IncomeIsAddedEverySecondAndRaisesTheLevel()
    {
        using var game = Played("s territorytotal 100", "s levelindicate 9000", "i tutorialHand 1");
        // Income of 100 a second takes $20,000 to $20,100 in one second. The level is still 1 at
        // 19 s and has become 2 by 21 s, which also shows the gift claim.
        Assert.Contains("gameScoreLabel = $ 20,100", game.Run("wait 1"));
        Assert.DoesNotContain("gamelevel", game.Run("wait 18"));

        string level = game.Run("wait 2");
        Assert.Contains("gameLevelLabel = 2", level);
        Assert.Contains("pref gamelevel = 2", level);
        Assert.Contains("shown ClaimGift", level);
    }

    /// <summary>
    /// Each case starts one second after the click and then waits 62 or 32 more seconds for its
    /// pref to drop to 0. Four seconds later the timer is hidden and no score is added.
    /// </summary>
    [Theory]
    [InlineData("autoclickerOkayClick", "autoclicker", 62)]
    [InlineData("autoclickerOkayAutoClick", "autoclickerauto", 32)]
    public void TimedAutoclickerTapsWhileItRunsAndStopsWhenItEnds(string okay, string key, int seconds)
    {
        using var game = Played("i tutorialHand 1");
        string start = game.Run(okay);
        Assert.Contains("shown autoclickertime", start);
        Assert.Contains("pref " + key + " = 1", start);
        Assert.DoesNotContain("exception:", start);
        Assert.Contains("pref gamescore", game.Run("wait 1"));

        Assert.Contains("pref " + key + " = 0", game.Run("wait " + seconds));
        string after = game.Run("wait 4");
        Assert.Contains("hidden autoclickertime", after);
        Assert.DoesNotContain("gamescore", after);
    }

    [Fact]
    public void DoubleAutoclickerStartsOnATapAndEndsAfterTenSeconds()
    {
        using var game = Played("i tutorialHand 1");
        Assert.Contains("shown Label2xTimerImage", game.Run("autoclickerthreeOkayClick"));
        string taps = "";
        for (int i = 0; i < 6; i++)
        {
            taps = game.Run("tap WeedPacket");
        }
        // Once a tap has started it, every tenth of a second adds the per-tap value twice.
        Assert.Equal(Score(taps) + 20, Score(game.Run("wait 1")));

        // Ten seconds on, the pref is 0, the image is hidden and later waits add nothing.
        string end = game.Run("wait 10");
        Assert.Contains("pref autoclickerthree = 0", end);
        Assert.Contains("hidden Label2xTimerImage", end);
        Assert.DoesNotContain("gamescore", game.Run("wait 2"));
    }

    [Fact]
    public void LifetimeAutoclickerRunsWhileSwitchedOn()
    {
        using var game = Played("i autoclickerlifeonce 1", "i tutorialHand 1");
        // The click named autoClickerOffClick writes autoclickerlifeon = 1 and starts the taps;
        // autoClickerOnClick stops them.
        Assert.Contains("pref autoclickerlifeon = 1", game.Run("autoClickerOffClick"));
        Assert.Contains("pref gamescore", game.Run("wait 1"));

        string off = game.Run("autoClickerOnClick");
        Assert.Contains("hidden autoClickLifeOn", off);
        Assert.DoesNotContain("gamescore", game.Run("wait 2"));
    }

    [Fact]
    public void LifetimeAutoclickerTapsAgainAfterATimedOneEnds()
    {
        using var game = Played("i autoclickerlifeonce 1", "i autoclickerlifeon 1", "i tutorialHand 1");
        Assert.Contains("pref gamescore", game.Run("wait 1"));
        // A timed autoclicker started on top of the lifetime one ends after 62 s, and within four
        // more seconds the lifetime one is scoring again.
        game.Run("autoclickerOkayClick");
        Assert.Contains("pref autoclicker = 0", game.Run("wait 62"));
        Assert.Contains("pref gamescore", game.Run("wait 4"));
    }

    [Fact]
    public void BirdComesAfterTwentySixQuietSecondsAndPaysOnTap()
    {
        using var game = Played("i tutorialHand 1");
        // The bird has not come by 25 s and is shown by 27 s.
        Assert.DoesNotContain("pegionObject", game.Run("wait 25"));
        Assert.Contains("shown pegionObject", game.Run("wait 2"));

        // An even roll pays 2.5% of the cash, an odd one 5%.
        string paid = game.Run("birdButtonClick");
        // On $20,000, 2.5% makes 20,500 and 5% makes 21,000; the white bird then shows and is
        // hidden again within 2.1 s.
        Assert.Matches("pref gamescore = (20500|21000)\n", paid);
        Assert.Contains("shown pegionWhite", paid);
        Assert.Contains("hidden pegionWhite", game.Run("wait 2.1"));
    }

    [Fact]
    public void AlienShipFliesInOnlyOnceTheUpgradesAreThere()
    {
        using (var game = Played())
        {
            // Without the three level-28 upgrades, no ship appears in 245 s.
            Assert.DoesNotContain("alienShip", game.Run("wait 245"));
        }
        using (var game = Played("s UnlockreputationLevel28 3", "s UnlockterritoriesLevel28 3", "s UnlockoperationsLevel28 3"))
        {
            // Output holds what the start printed, and the newline keeps alienShipBubble from
            // matching. The bubble comes between 200 and 245 s.
            Assert.Contains("shown alienShip\n", game.Output);
            Assert.DoesNotContain("alienShipBubble", game.Run("wait 200"));
            Assert.Contains("shown alienShipBubble", game.Run("wait 45"));
        }
    }

    [Fact]
    public void LuckySpinPopupUsesUpSpinsAndGivingUpEndsThem()
    {
        using var game = Played("i totalspins 2");
        // Two saved spins open the popup at start; closing it uses one spin and leaves the popup
        // up.
        Assert.Contains("shown luckySpinPopup", game.Output);
        string spun = game.Run("spinObjectPopupClose");
        Assert.Contains("pref totalspins = 1", spun);
        Assert.DoesNotContain("luckySpinPopup", spun);

        Assert.Contains("shown spinObjectTerminatePopup", game.Run("spinObjectTerminatePopupClose"));
        // Giving up takes the yes of the confirm popup; it sets the spins to 0 and writes
        // spin2level.
        string gaveUp = game.Run("spinObjectTerminatePopupYesClose");
        Assert.Contains("hidden luckySpinPopup", gaveUp);
        Assert.Contains("pref totalspins = 0", gaveUp);
        Assert.Contains("pref spin2level = 1", gaveUp);
    }

    [Fact]
    public void MileBonusHandsOverToTheBonusSpin()
    {
        using var game = Played();
        // Closing the mile bonus opens the bonus spin; the No on its confirm returns to the spin,
        // and the spin's own close then hides it.
        Assert.Contains("shown luckySpinBonusPopup", game.Run("mileBonusPopupLabelClose"));
        Assert.Contains("shown spinObjectTerminateBonusPopup", game.Run("spinObjectTerminateBonusPopupClose"));
        Assert.Contains("hidden spinObjectTerminateBonusPopup", game.Run("spinObjectTerminatePopupBonusNoClose"));
        Assert.Contains("hidden luckySpinBonusPopup", game.Run("spinObjectBonusPopupClose"));
    }

    [Fact]
    public void BackgroundIsRerolledEverySixtyOneSeconds()
    {
        using var game = Played();
        // Nothing changes in the first 59 s. Each 61 s wait is one reroll, tried up to ten times
        // until a background line appears; if none appears, Single finds no match and fails.
        Assert.DoesNotContain("BGColorBgs", game.Run("wait 59"));
        // A reroll may pick the background already shown; a few rerolls change it.
        string changed = "";
        for (int i = 0; i < 10 && !changed.Contains("BGColorBgs"); i++)
        {
            changed = game.Run("wait 61");
        }
        Assert.Single(changed.Split('\n'), l => l.StartsWith("shown BGColorBgs["));
    }
}
