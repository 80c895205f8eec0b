namespace Game.Tests;

/// <summary>The player does Unity's part: small behaviours of the first commit run in it as in Unity.</summary>
public class PlayerTests
{
    [Fact]
    public void NewGamePopupFillsOverTwelveSecondsAndTheSpinButtonComesBack()
    {
        using var game = new GameRun(GameRun.NewSave());

        string first = game.Run("wait 1");
        Assert.Contains("spinbonusBtnActDeAct.timerlabel = 1", first);
        Assert.Contains("shown spinbonusBtnActDeAct.active", first);
        Assert.Contains("hidden spinbonusBtnActDeAct.deactive", first);
        game.Run("wait 1");
        Assert.Contains("shown NewGamePopUpScript.loadings[1]", game.Run("wait 1"));

        string rest = game.Run("wait 8");
        Assert.DoesNotContain("NewGamePopUpScript.btnActive", rest);
        string end = game.Run("wait 1.1");
        Assert.Contains("shown NewGamePopUpScript.btnActive", end);
        Assert.Contains("hidden NewGamePopUpScript.btnDeactive", end);
        Assert.Contains("shown NewGamePopUpScript.loadings[11]", end);
    }
}
