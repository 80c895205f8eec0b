/*
 * Runs two GameRun instances over one new save. The first start writes the first-run values, and a
 * tap raises the score from 20,000 to 20,001. After quitting, the second start rewrites none of
 * those values and shows 20,001.
 */
namespace Game.Tests;

/// <summary>The game starts on a fresh save, stores its first-run values, and a second start resumes the save.</summary>
public class StartTests
{
    [Fact]
    public void FirstStartStoresTheFirstRunValuesAndASecondStartResumes()
    {
        string save = GameRun.NewSave();
        using (var game = new GameRun(save))
        {
            Assert.Contains("pref territoriesPrice0 = 800", game.Output);
            Assert.Contains("gameScoreLabel = $ 20,000", game.Output);
            Assert.DoesNotContain("exception:", game.Run("wait 10"));
            game.Run("normaltutorialYesClick");
            game.Run("languagePopUpClose");
            Assert.Contains("gameScoreLabel = $ 20,001", game.Run("tap WeedPacket"));
            game.Run("quit");
        }
        using (var game = new GameRun(save))
        {
            Assert.DoesNotContain("pref territoriesPrice0", game.Output);
            Assert.Contains("gameScoreLabel = $ 20,001", game.Output);
        }
    }

    [Fact]
    public void AnOlderSavesUpdateKeepsItsTerritoryLevels()
    {
        // With firsttime12rd at 0, the start sets the old-user territory flag to 1 and leaves the
        // saved territory level of 5 unwritten.
        using var game = new GameRun(GameRun.SaveAfterTutorial("i firsttime12rd 0", "s territoriesLevel0 5"));
        Assert.Contains("pref territoriesBenifitOldUser0 = 1", game.Output);
        Assert.DoesNotContain("pref territoriesLevel0", game.Output);
    }
}
