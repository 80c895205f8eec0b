namespace Game.Tests;

/// <summary>The player does Unity's part: small behaviours of the first commit run in it as in Unity.</summary>
public class PlayerTests
{
    [Fact]
    public void TheSpinButtonComesBackAfterItsSecond()
    {
        using var game = new GameRun(GameRun.NewSave());

        string first = game.Run("wait 1");
        Assert.Contains("spinbonusBtnActDeAct.timerlabel = 1", first);
        Assert.Contains("shown spinbonusBtnActDeAct.active", first);
        Assert.Contains("hidden spinbonusBtnActDeAct.deactive", first);
    }
}
