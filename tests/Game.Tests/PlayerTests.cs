namespace Game.Tests;

/// <summary>The player does Unity's part: small behaviours of the first commit run in it as in Unity.</summary>
public class PlayerTests
{
    [Fact]
    public void NewGamePopupFillsOverTwelveSecondsAndTheSpinTimerCounts()
    {
        using var game = new GameRun(GameRun.NewSave());

        string first = game.Run("wait 1");
        Assert.Contains("spinbonusBtnActDeActFBI.timerlabel = 2", first);
        Assert.Contains("spinbonusBtnActDeActFBI.timerlabel = 1", game.Run("wait 1"));
        string third = game.Run("wait 1");
        Assert.Contains("spinbonusBtnActDeActFBI.timerlabel = 3", third);
        Assert.Contains("shown spinbonusBtnActDeActFBI.active", third);
        Assert.Contains("shown NewGamePopUpScript.loadings[1]", third);

        string rest = game.Run("wait 8");
        Assert.DoesNotContain("NewGamePopUpScript.btnActive", rest);
        string end = game.Run("wait 1.1");
        Assert.Contains("shown NewGamePopUpScript.btnActive", end);
        Assert.Contains("hidden NewGamePopUpScript.btnDeactive", end);
        Assert.Contains("shown NewGamePopUpScript.loadings[11]", end);
    }
}
