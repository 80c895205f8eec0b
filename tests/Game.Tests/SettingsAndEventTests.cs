/*
 * Covers sound, music, language, quitting, the timed event, the cheat report, the tap label and
 * the extras, running GameRun over saves made past the tutorial. Tests that check persistence run
 * two GameRun instances over the same save path. The first one quits so its values reach the file,
 * and the test then asserts on the second start's output or on the file's tab-separated lines.
 */
namespace Game.Tests;

/// <summary>
/// Settings (sound, language), quitting, the timed event against the stub world clock and without it,
/// the cheat report, the floating tap label and the extras.
/// </summary>
public class SettingsAndEventTests
{
    /// <summary>
    /// Starts a game on the save and closes the special deal popup that a post-tutorial save shows
    /// at start, so later commands reach the main screen; the caller disposes the returned game.
    /// </summary>
    static GameRun Open(string save)
    {
        var game = new GameRun(save);
        game.Run("specialDealPopupClose");
        return game;
    }

    [Fact]
    public void SoundOffIsSavedAndTheSettingsShowItAfterARestart()
    {
        string save = GameRun.SaveAfterTutorial();
        using (var game = Open(save))
        {
            // Turning sound off writes 1 and brings up the Soundon button; turning it back on
            // writes 0 and swaps the buttons back.
            string off = game.Run("SoundOff");
            Assert.Contains("pref sound = 1", off);
            Assert.Contains("shown Soundon", off);
            string on = game.Run("SoundOn");
            Assert.Contains("pref sound = 0", on);
            Assert.Contains("hidden Soundon", on);
            Assert.Contains("shown Soundoff", on);
            // Sound is turned off again before quitting so the second start has the off state to
            // show.
            game.Run("SoundOff");
            game.Run("quit");
        }
        using (var game = Open(save))
        {
            string settings = game.Run("RankingClick");
            Assert.Contains("shown Soundon", settings);
            Assert.DoesNotContain("shown Soundoff", settings);
        }
    }

    [Fact]
    public void MusicOffIsSavedTheSettingsShowItAfterARestartAndMusicOnUndoesIt()
    {
        string save = GameRun.SaveAfterTutorial();
        using (var game = Open(save))
        {
            string off = game.Run("MusicOff");
            Assert.Contains("pref music = 1", off);
            Assert.Contains("shown Musicon", off);
            game.Run("quit");
        }
        // The save file holds one tab-separated line per value, and quitting has written music as
        // 1.
        Assert.Contains("i\tmusic\t1", File.ReadAllLines(save));
        using (var game = Open(save))
        {
            string settings = game.Run("RankingClick");
            Assert.Contains("shown Musicon", settings);
            Assert.DoesNotContain("shown Musicoff", settings);
            string on = game.Run("MusicOn");
            Assert.Contains("pref music = 0", on);
            Assert.Contains("shown Musicoff", on);
        }
    }

    [Fact]
    public void ALanguageWordsTheLabelsAndSurvivesARestart()
    {
        string save = GameRun.SaveAfterTutorial();
        using (var game = Open(save))
        {
            string spanish = game.Run("spanishClick");
            Assert.Contains("shown languagePopUpPopUP", spanish);
            Assert.Contains("shown LanguageTransperntBox[1]", spanish);
            Assert.Contains("hidden languagePopUpPopUP", game.Run("languagePopUpPopUPClose"));
            // Spanish gives the prestige level label its own wording with the level appended.
            // After the restart, choosing German moves the highlight from box 1 to box 2, and the
            // label then reads the other wording.
            Assert.Contains("prestigelevelLabelflower = SU NIVEL Prestige1", game.Run("PersitageClick"));
            game.Run("quit");
        }
        using (var game = Open(save))
        {
            Assert.Contains("shown LanguageTransperntBox[1]", game.Run("languagePopUpClick"));
            string german = game.Run("germanClick");
            Assert.Contains("hidden LanguageTransperntBox[1]", german);
            Assert.Contains("shown LanguageTransperntBox[2]", german);
            game.Run("languagePopUpPopUPClose");
            game.Run("languagePopUpClose");
            Assert.Contains("prestigelevelLabelflower = Prestige LEVEL1", game.Run("PersitageClick"));
        }
    }

    [Fact]
    public void EscapeOpensTheQuitPopupAndYesQuitsSavingTheGame()
    {
        string save = GameRun.SaveAfterTutorial();
        using (var game = Open(save))
        {
            // Escape opens the quit popup, which can be closed without quitting. The second Escape
            // followed by Yes quits and writes the sound setting to the save.
            string escape = game.Run("key Escape");
            Assert.Contains("shown QuitApplication", escape);
            Assert.Contains("hidden QuitApplication", game.Run("applicationQuitYesClose"));
            game.Run("SoundOff");
            game.Run("key Escape");
            game.Run("applicationQuitYesClick");
        }
        Assert.Contains("i\tsound\t1", File.ReadAllLines(save));
    }

    [Fact]
    public void TheWorldClockEndsARunningEventOutsideItsYear()
    {
        // The save starts with the event running at prestige level 2, so the live popup and the
        // event object show at start. The stub server's reply then carries the current UTC year,
        // and the event is switched off.
        using var game = new GameRun(GameRun.SaveAfterTutorial("i prestigelevel 2", "i eventStarted 1"));
        Assert.Contains("shown EventLivePopup", game.Output);
        Assert.Contains("shown phpInteraction.eventObject", game.Output);
        string fetched = game.Run("specialDealPopupClose");
        Assert.Contains("\"currentDateTime\":\"" + DateTime.UtcNow.Year, fetched);
        Assert.Contains("pref eventStarted = 0", fetched);
        Assert.Contains("hidden phpInteraction.eventPar", fetched);
        string shown = game.Run("wait 0.1");
        Assert.Contains("hidden phpInteraction.eventObject", shown);
        Assert.Contains("shown phpInteraction.eventGray", shown);
    }

    [Fact]
    public void WithoutTheServerTheEventKeepsItsSavedState()
    {
        using var game = Open(GameRun.SaveAfterTutorial("i prestigelevel 2"));
        // With the stub server stopped and eventStarted set directly, 62 seconds of waiting must
        // leave the flag unchanged and the event object shown.
        game.CallStatic("StubServer", "Stop");
        game.CallStatic("UnityEngine.PlayerPrefs", "SetInt", "eventStarted", 1);
        string later = game.Run("wait 62");
        Assert.DoesNotContain("pref eventStarted = 0", later);
        Assert.Contains("shown phpInteraction.eventObject", later);
        Assert.Contains("hidden phpInteraction.eventGray", later);
    }

    [Fact]
    public void TheCheatReportShowsOnItsLabels()
    {
        using var game = Open(GameRun.SaveAfterTutorial());
        Assert.Contains("cheat.injectText1 = Injection Detected!", game.Run("OnInjectionDetected"));
        Assert.Contains("cheat.injectText2 = Injection Detected! Cause: speed", game.Run("OnInjectionDetectedWithCause speed"));
    }

    [Fact]
    public void TheTapLabelFloatsAndGoesAndTheDotsTurnWithoutTouchingIt()
    {
        using var game = Open(GameRun.SaveAfterTutorial());
        Assert.Contains("shown labels[0](Clone)", game.Run("tap WeedPacket"));
        // Within 0.2 seconds the clone label gets no update while the dot animation moves on; 0.2
        // seconds later the clone is hidden.
        string soon = game.Run("wait 0.2");
        Assert.DoesNotContain("labels[0](Clone)", soon);
        Assert.Contains("shown DotAnimation.labels[1]", soon);
        Assert.Contains("hidden labels[0](Clone)", game.Run("wait 0.2"));
        // Output is read before the extra second runs, so the magicwaveClose hide counts whether
        // it was logged already or appears during that second.
        Assert.Contains("hidden magicwaveClose", game.Output + game.Run("wait 1"));
    }

    [Fact]
    public void TheExtrasAddScoreAndOpenTheRaid()
    {
        using var game = Open(GameRun.SaveAfterTutorial());
        // The expected score ends in the 20,000 that a post-tutorial save starts with, so the
        // extra is added to the score rather than replacing it.
        Assert.Contains("pref gamescore = 90000000000000000000000000000020000", game.Run("tempSMALLExtra"));
        string raid = game.Run("tempFBI");
        Assert.Contains("shown fbi", raid);
        Assert.Contains("shown FBIwaitPopUp", raid);
        // The two timer extras are only checked for not throwing.
        Assert.DoesNotContain("exception:", game.Run("updateExtra") + game.Run("FuntimerExtra"));
    }
}
