/*
 * Plays the leaderboard, settings, rating and more-games menus on a save past the tutorial,
 * checking the labels, rows and messages each command prints. The offline board ranks the saved
 * score among fixed rows. The online board needs a sign-in, after which the game registers the
 * player with the server whose port StubServer reports, and Register adds other players to that
 * same server, so the board comes back ranked among them. One test stops that server and checks
 * that the game survives an empty answer. Start leaves the special-deal popup open, and most tests
 * close it first because the menus answer only without it.
 */
using System.Text.RegularExpressions;

namespace Game.Tests;

/// <summary>
/// The leaderboard (offline from the saved score, online through the stub server after the Facebook sign-in),
/// the settings menu's share, feedback and Facebook page, the rating popup and the more-games links.
/// </summary>
public class LeaderboardTests
{
    // A save past the tutorial whose start shows the special deal popup; the holiday deal is kept off.
    static GameRun Start(params string[] entries)
    {
        // Unlike GameRun.Playing, this leaves the special-deal popup open; the first leaderboard
        // test depends on that.
        return new GameRun(GameRun.SaveAfterTutorial(entries));
    }

    // Another player registers a score with the stub server, as their own phone would.
    static void Register(GameRun game, string id, string name, string score)
    {
        // The port is read from this run's StubServer, so the request reaches the same server the
        // game talks to.
        int port = (int)game.CallStatic("StubServer", "get_Port");
        using var client = new HttpClient();
        // The call blocks until the server answers, so the score is stored before the next game
        // command runs.
        client.GetStringAsync($"http://127.0.0.1:{port}/tubeTycoon/registeruser.php?userid={id}&username={name}&score={score}")
            .GetAwaiter().GetResult();
    }

    [Fact]
    public void OfflineBoardPlacesTheSavedScoreAmongTheFixedRowsOnlyOverNoPopup()
    {
        using var game = Start("s gamescore 5000000");
        // With the special-deal popup still showing, the leaderboard click opens nothing.
        Assert.DoesNotContain("shown leaderboard", game.Run("leaderboardClick"));

        game.Run("specialDealPopupClose");
        string board = game.Run("leaderboardClick");
        Assert.Contains("shown leaderboard", board);
        Assert.Contains("leaderBoardPlayerScore = 5.00M", board);
        // A score of 5.00M ranks 55th. The player's row, label 60, shows # 55 between fixed rows
        // 53 and 54, and the fixed rows after it move down one rank.
        Assert.Contains("leaderBoardRankLabels[53] = # 54", board);
        Assert.Contains("leaderBoardRankLabels[60] = # 55", board);
        Assert.Contains("leaderBoardRankLabels[54] = # 56", board);
        Assert.Contains("hidden leaderboard", game.Run("leaderboardClose"));
    }

    [Fact]
    public void SignInRegistersThePlayerAndTheBoardComesBackRankedWithTheirRank()
    {
        using var game = Start("s gamescore 5000000");
        game.Run("specialDealPopupClose");
        game.Run("leaderboardClick");
        string signedOut = game.Run("leaderboardOnlineClick");
        Assert.Contains("shown fbLoginBtn", signedOut);
        // Signed out, the online tab offers the sign-in button and starts no loading.
        Assert.DoesNotContain("leadloading", signedOut);

        Register(game, "rival", "Rival", "9000000");
        game.Run("fbLoginBtnClick");
        string online = game.Run("wait 1");
        // The sign-in makes up the player's name, so the test reads it from the username pref and
        // uses it to find the player's row.
        string name = Regex.Match(online, "pref username = (.+)").Groups[1].Value.Trim();
        Assert.NotEmpty(name);
        Assert.Matches("pref userid = [0-9]+", online);
        Assert.Contains("hidden fbLoginBtn", online);
        Assert.Contains("shown leaderboardScrollOnline", online);
        // leaderboardValues holds name and score in turns, two entries a row: Rival with 9.00M
        // fills row 0, and the player with 5.00M fills row 1.
        Assert.Contains("leaderboardValues[0] = Rival", online);
        Assert.Contains("leaderboardValues[1] = 9.00M", online);
        Assert.Contains("leaderboardValues[2] = " + name, online);
        Assert.Contains("leaderboardValues[3] = 5.00M", online);

        // Beyond the first ten, the player's own row shows their rank.
        for (int i = 0; i < 10; i++)
        {
            // Ten players at just over 6M put the player 12th: Rival, then P9 down to P0, then the
            // player.
            Register(game, "p" + i, "P" + i, (6000000 + i).ToString());
        }
        game.Run("leaderboardOfflineClick");
        Assert.Contains("shown leadloading", game.Run("leaderboardOnlineClick"));
        string ranked = game.Run("wait 1");
        // P9, the highest of the ten, fills row 1. The player falls outside the first ten rows, so
        // their own row, object 10 (values 20 and 21), shows with rank # 12.
        Assert.Contains("leaderboardValues[2] = P9", ranked);
        Assert.Contains("shown LeaderBoardObjectsOnline[10]", ranked);
        Assert.Contains("leaderBoardPlayersrank = # 12", ranked);
        Assert.Contains("leaderboardValues[20] = " + name, ranked);
        Assert.Contains("hidden leadloading", ranked);
    }

    [Fact]
    public void WithTheServerDownTheListStaysEmptyAndTheGameGoesOn()
    {
        using var game = Start("s gamescore 5000000");
        game.Run("specialDealPopupClose");
        game.CallStatic("StubServer", "Stop");
        game.Run("leaderboardClick");
        game.Run("leaderboardOnlineClick");
        string signIn = game.Run("fbLoginBtnClick") + game.Run("wait 1");
        // The sign-in still saves a userid with the server stopped, but no rows or extra player
        // row are filled.
        Assert.Contains("pref userid", signIn);
        Assert.DoesNotContain("leaderboardValues[", signIn);
        Assert.DoesNotContain("LeaderBoardObjectsOnline[10]", signIn);
        // The empty answer reaches the rank's int.Parse (a FormatException, as in Unity, which logs it and
        // goes on); nothing else throws and the board still closes.
        Assert.DoesNotMatch("(?m)exception: (?!FormatException: .* at GameManager.CheckfetchRank$)", signIn);
        Assert.Contains("hidden leaderboard", game.Run("leaderboardClose"));
    }

    [Fact]
    public void HighStarsLeadToTheStoreReviewAndLowStarsToFeedback()
    {
        using var game = Start();
        game.Run("specialDealPopupClose");
        Assert.Contains("shown reviewPopUpZero", game.Run("ReviewPopupClick"));
        // The rating runs in steps: the zero popup, then the first, then a star choice.
        Assert.Contains("shown reviewPopUpOne", game.Run("ReviewPopupZeroClick"));

        // One star leads, after 0.2 seconds, to popup three; four stars lead to popup two and hide
        // three.
        Assert.Contains("shown reviewPopUpStars[1]", game.Run("ReviewPopupStarOneClick"));
        Assert.Contains("shown reviewPopUpthree", game.Run("wait 0.2"));
        Assert.Contains("shown reviewPopUpStars[4]", game.Run("ReviewPopupStarFourClick"));
        string high = game.Run("wait 0.2");
        Assert.Contains("shown reviewPopUptwo", high);
        Assert.Contains("hidden reviewPopUpthree", high);

        string rated = game.Run("rateUs");
        Assert.Contains("social: review page opened", rated);
        Assert.Contains("hidden reviewPopUp", rated);
        // Rating saves reviewgamelaunch = 1 and closes the rating popup.
        Assert.Contains("pref reviewgamelaunch = 1", rated);
    }

    [Fact]
    public void SettingsShareFeedbackAndFacebookPageLightTheirRowAndOpenTheirAddress()
    {
        using var game = Start();
        game.Run("specialDealPopupClose");
        string settings = game.Run("RankingClick");
        Assert.Contains("shown store", settings);
        Assert.Contains("shown settingScroll", settings);
        // Each settings entry lights its own row in rankingTransperntBox: share 7, feedback 4, the
        // page 5.
        Assert.Contains("shown rankingTransperntBox[7]", game.Run("share"));

        string feedback = game.Run("feedback");
        Assert.Contains("url: https://goo.gl/forms/QwvR0XyFyPmj7hG32", feedback);
        Assert.Contains("analytics: feedbackform.earth", feedback);
        Assert.Contains("shown rankingTransperntBox[4]", feedback);
        // Opening feedback clears the row lit before and hides the store.
        Assert.Contains("hidden rankingTransperntBox[7]", feedback);
        Assert.Contains("hidden store", feedback);
        Assert.Contains("social: inline web view closed", game.Run("feedbackClose"));
        // The analytics event fires only on the first feedback opening in a run.
        Assert.DoesNotContain("analytics:", game.Run("feedback"));

        string page = game.Run("connectfb");
        Assert.Contains("url: https://www.facebook.com/torvedex/", page);
        Assert.Contains("shown rankingTransperntBox[5]", page);
    }

    [Fact]
    public void MoreGamesOpensEachGamesAddress()
    {
        using var game = Start();
        game.Run("specialDealPopupClose");
        string popup = game.Run("MoreGames");
        Assert.Contains("shown moreGamesPopup", popup);
        Assert.Contains("shown rankingTransperntBox[0]", popup);
        var links = new Dictionary<string, string>
        {
            ["moreGamesgamedev"] = "http://bit.ly/2rOaJjp",
            ["moreGamesoil"] = "http://bit.ly/2rjP7zl",
            ["moreGamessocialnetwork"] = "http://bit.ly/2qKdV1N",
            ["moreGamespetpugs"] = "http://bit.ly/2qf6o7z",
            ["moreGamesdiamond"] = "http://bit.ly/2uu4zX7",
            ["moreGamesCafe"] = "http://bit.ly/2MoNSoW",
            ["moreGamesoiltycoon2"] = "http://bit.ly/2UIqZSh",
            ["moreGameshomeDesign"] = "http://bit.ly/2QextG8",
            ["moreGamessmartphone"] = "http://bit.ly/2pIzKNX",
        };
        // Each button is run in turn and must print its own address.
        foreach (var link in links)
        {
            Assert.Contains("url: " + link.Value, game.Run(link.Key));
        }
        Assert.Contains("hidden moreGamesPopup", game.Run("moreGamesPopupClose"));
    }
}
