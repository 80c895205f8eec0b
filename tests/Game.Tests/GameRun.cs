using System.Reflection;
using System.Runtime.Loader;

namespace Game.Tests;

/// <summary>
/// One run of the game through the player's own Session, in an assembly load context of its own, so that
/// every run starts with the engine's and the game's static state fresh, as a new start of the program does.
/// </summary>
public sealed class GameRun : IDisposable
{
    readonly AssemblyLoadContext context = new AssemblyLoadContext(null, isCollectible: true);
    readonly Assembly game;
    readonly object session;

    public GameRun(string prefsPath)
    {
        game = context.LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "Game.dll"));
        session = Activator.CreateInstance(game.GetType("GamePlayer.Session", true), prefsPath);
        Output = Call("Start");
    }

    /// <summary>What the start printed.</summary>
    public string Output { get; }

    /// <summary>Runs one player command and returns what it printed.</summary>
    public string Run(string line) => Call("Run", line);

    /// <summary>Calls a static method of a type of this run's game (e.g. a test-only switch of a stand-in).</summary>
    public object CallStatic(string type, string method, params object[] args) =>
        game.GetType(type, true).GetMethod(method).Invoke(null, args);

    string Call(string method, params object[] args)
    {
        try
        {
            return (string)session.GetType().GetMethod(method).Invoke(session, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    public void Dispose()
    {
        ((IDisposable)session).Dispose();
        context.Unload();
    }

    /// <summary>
    /// A save past the tutorial and the language popup (made by playing them through), with the given saved
    /// values on top: each entry is "TYPE KEY VALUE", TYPE i for an int, s for a string.
    /// </summary>
    public static string SaveAfterTutorial(params string[] entries)
    {
        string save = NewSave();
        using (var game = new GameRun(save))
        {
            game.Run("normaltutorialYesClick");
            game.Run("languagePopUpClose");
            game.Run("quit");
        }
        // The holiday deal switches on by the date (from day 356 of the year); a test save keeps it off
        // whatever the date, unless an entry says otherwise.
        entries = new[] { "i excuteOnceshowchristmasdeal 1", "i showchristmasdeal 0" }.Concat(entries).ToArray();
        File.AppendAllLines(save, entries.Select(e => string.Join("\t", e.Split(' ', 3))));
        return save;
    }

    /// <summary>
    /// A game on a save past the tutorial and its hand (SaveAfterTutorial with the given entries), with
    /// the special-deal popup that such a save opens at start closed, so the menus answer.
    /// </summary>
    public static GameRun Playing(params string[] entries)
    {
        var game = new GameRun(SaveAfterTutorial(entries.Prepend("i tutorialHand 1").ToArray()));
        game.Run("specialDealPopupClose");
        return game;
    }

    /// <summary>A fresh, empty save file in a folder of its own.</summary>
    public static string NewSave()
    {
        string folder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return Path.Combine(folder, "playerprefs.txt");
    }
}
