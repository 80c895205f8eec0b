/*
 * Walks the five-page game maker that a territory purchase opens. Each page's choice is checked as
 * saved under the territory's index and as shown in the stats panel. The tests then check the
 * view, like and dislike draw, the comment list and its likes, and the same maker on the moon
 * under moon-prefixed keys. Pref reads values that are drawn at random, so tests can check ranges
 * and sums derived from them. Each test builds its own save through Start and disposes the run.
 */
using System.Text.RegularExpressions;

namespace Game.Tests;

/// <summary>Making a new game (a video) for a territory, its views, likes and dislikes, and its comments.</summary>
public class NewGameTests
{
    /// <summary>
    /// Entries pass through unchanged, so the moon stays locked unless a test adds its flags.
    /// </summary>
    static GameRun Start(params string[] entries) => GameRun.Playing(entries);

    /// <summary>
    /// Returns the last match, so repeated updates in one output give the final value. A missing
    /// key makes Last throw, and a value past long's range makes long.Parse throw.
    /// </summary>
    static long Pref(string output, string key) =>
        long.Parse(Regex.Matches(output, "^pref " + key + " = (\\d+)$", RegexOptions.Multiline).Last().Groups[1].Value);

    [Fact]
    public void BuyingATerritoryMakesItsFirstGameThroughAllPages()
    {
        using var game = Start();

        // Buying the first territory saves level 1 and opens the maker at its first page.
        string bought = game.Run("MoscowRussiaClick");
        Assert.Contains("pref territoriesLevel0 = 1", bought);
        Assert.Contains("shown newGamePopup", bought);

        game.Run("type newGamePopupTitleLabelUIn[0] Trip");
        // Platform 2 is saved as EDUCATIONAL along with the title. Later pages map story 2 to VFX,
        // category 0 to LONG and graphics 0 to 4K.
        game.Run("newGamePopupPlatform2Click");
        string titled = game.Run("newGamePopupPage0NextClick");
        Assert.Contains("newGamePopupTitleLabel[1] = TITLE : Trip", titled);
        Assert.Contains("pref newgameiconlabelnames0 = Trip", titled);
        Assert.Contains("pref newgamePlatformNames0 = EDUCATIONAL", titled);
        game.Run("newGamePopupStory2Click");
        Assert.Contains("pref newgameStoryNames0 = VFX", game.Run("newGamePopupPage1NextClick"));
        game.Run("newGamePopupCategory0Click");
        Assert.Contains("pref newgameCategoryNames0 = LONG", game.Run("newGamePopupPage2NextClick"));
        game.Run("newGamePopupGraphics0Click");
        string naming = game.Run("newGamePopupPage3NextClick");
        Assert.Contains("pref newgameGraphicsNames0 = 4K", naming);
        // The last page starts with Next inactive. Thirteen seconds of waiting change nothing, and
        // only picking an icon activates it.
        Assert.Contains("shown newGameNextDeactive[4]", naming);
        Assert.DoesNotContain("NewGamePopUpScript", game.Run("wait 13"));
        Assert.Contains("shown newGameNextActive[4]", game.Run("newGamePopupIcon5Click"));

        // Icon 5 is saved as daily_diy. The loading indicator hides after 5 seconds and the button
        // appears 8 seconds later.
        string made = game.Run("newGamePopupPage4NextClick");
        Assert.Contains("pref newgameiconnames0 = daily_diy", made);
        Assert.Contains("hidden newGamePopup", made);
        Assert.Contains("shown createNewGamePopUp", made);
        string loading = game.Run("wait 5");
        Assert.Contains("hidden NewGamePopUpScript.loadings[0]", loading);
        Assert.DoesNotContain("btnActive", loading);
        Assert.Contains("shown NewGamePopUpScript.btnActive", game.Run("wait 8"));
        Assert.Contains("hidden createNewGamePopUp", game.Run("createNewGamePopUpClose"));

        // The game's stats show what was chosen on each page.
        string stats = game.Run("MoscowRussiaCommentClick");
        Assert.Contains("statsGameName = Trip", stats);
        Assert.Contains("statsStoryName = VFX", stats);
        Assert.Contains("statsGraphicsName = 4K", stats);
    }

    [Fact]
    public void AnEmptyTitleIsRefusedAndALockedTerritoryOpensNoGame()
    {
        // The first territory is owned and the cash is 100, too little to buy the second.
        using var game = Start("s territoriesLevel0 1", "s gamescore 100");

        Assert.Contains("shown newGamePopup", game.Run("NewGameIcon0Click"));
        // Next with an empty title shows the no-label popup, leaves the pages as they are and
        // saves no name.
        string refused = game.Run("newGamePopupPage0NextClick");
        Assert.Contains("shown newGameNoLabelPopUp", refused);
        Assert.DoesNotContain("newGamePopupPages[0]", refused);
        Assert.DoesNotContain("pref newgameiconlabelnames0", refused);
        Assert.Contains("hidden newGameNoLabelPopUp", game.Run("newGameNoLabelPopUpClose"));
        game.Run("newGamePopupPagesClose");

        // Territory 1 is not bought: its icon goes to the purchase, which the cash can't pay.
        string locked = game.Run("NewGameIcon1Click");
        Assert.DoesNotContain("newGamePopup", locked);
        Assert.DoesNotContain("pref territoriesLevel1", locked);
    }

    [Fact]
    public void ViewsLikesAndDislikesGrowByOneDrawOnlyForBoughtTerritories()
    {
        // Territory 0 is owned, with the old-user flag and starting counts of 5 views, 3 likes and
        // 2 dislikes.
        using var game = Start("s territoriesLevel0 1", "s territoriesBenifitOldUser0 1",
            "s territoriesBenifitViews0 5", "s territoriesBenifitLikes0 3", "s territoriesBenifitDisLikes0 2");
        game.Run("TeritoryTabClick");

        string shown = game.Run("viewlikedislike0Click");
        Assert.Contains("shown viewlikedislikepopup", shown);
        // The draw is the number of views added, between 100 and 1049. Likes grow by half of it
        // and dislikes by a tenth, rounded down. With a draw of 300 the counts become 305 views,
        // 153 likes and 32 dislikes.
        long draw = Pref(shown, "territoriesBenifitViews0") - 5;
        Assert.InRange(draw, 100, 1049);
        Assert.Equal(3 + draw / 2, Pref(shown, "territoriesBenifitLikes0"));
        Assert.Equal(2 + draw / 10, Pref(shown, "territoriesBenifitDisLikes0"));
        Assert.Contains("territoriesLikes = " + (3 + draw / 2), shown);

        // Territory 1 isn't owned, so its popup shows zero views.
        Assert.Contains("territoriesViews = 0", game.Run("viewlikedislike1Click"));
        Assert.Contains("hidden viewlikedislikepopup", game.Run("viewlikedislikepopupClose"));
    }

    [Fact]
    public void CommentsListOnTheReviewTabAndALikePaysAndUsesOneUp()
    {
        // The first territory is owned and holds two waiting comments.
        using var game = Start("s territoriesLevel0 1", "i MoscowRussiaCount 2");

        string stats = game.Run("MoscowRussiaCommentClick");
        Assert.Contains("shown territoryCommentPopUP", stats);
        Assert.Contains("shown StatsObject", stats);
        string review = game.Run("ReviewClick");
        // With two comments, the review tab lists tab 1 but not tab 2, and slot 18 shows a player
        // name followed by Says.
        Assert.Contains("shown CommentPopUpactiveTabs[1]", review);
        Assert.DoesNotContain("CommentPopUpactiveTabs[2]", review);
        Assert.Contains("pref MoscowRussiaTotalCount = 2", review);
        Assert.Matches("commentPlayernameLabel\\[18\\] = \\S+ Says :", review);

        // Liking comment 18 lowers the count to 1, clears its saved name and marks it clicked. The
        // pay lands between 2 and 100 above 20000, the cash the test takes as the start.
        string liked = game.Run("commentLike18Click");
        Assert.Contains("pref MoscowRussiaCount = 1", liked);
        // The appended newline lets the empty saved name match even when its line ends the output.
        Assert.Contains("pref MoscowRussiaSaveName18 = \n", liked + "\n");
        Assert.Contains("pref commentClicked18 = 1", liked);
        Assert.InRange(Pref(liked, "gamescore") - 20000, 2, 100);

        // Closing resets the clicked mark without throwing. The liked comment is then gone, so
        // liking slot 18 again changes no count.
        string closed = game.Run("territoryCommentPopUPClose");
        Assert.DoesNotContain("exception", closed);
        Assert.Contains("hidden territoryCommentPopUP", closed);
        Assert.Contains("pref commentClicked18 = 0", closed);
        Assert.DoesNotContain("MoscowRussiaCount", game.Run("commentLike18Click"));
    }

    [Fact]
    public void TheCommentANewGameGetsAfterThirtySecondsIsLiked()
    {
        using var game = Start();
        // The maker is skipped to its last page without choices, and 31 seconds bring the first
        // comment.
        game.Run("MoscowRussiaClick");
        game.Run("newGamePopupPage4NextClick");
        string waited = game.Run("wait 31");
        Assert.Contains("pref MoscowRussiaCount = 1", waited);

        game.Run("MoscowRussiaCommentClick");
        Assert.Contains("shown CommentPopUpactiveTabs[0]", game.Run("ReviewClick"));
        // Liking it pays between 2 and 100 over the cash read after the wait, then empties the
        // list and hides tab 0.
        string liked = game.Run("commentLike0Click");
        Assert.Contains("pref MoscowRussiaCount = 0", liked);
        Assert.Contains("hidden CommentPopUpactiveTabs[0]", liked);
        Assert.InRange(Pref(liked, "gamescore") - Pref(waited, "gamescore"), 2, 100);
    }

    [Fact]
    public void EachTerritorysStatsShowItsOwnViewsLikesAndDislikes()
    {
        // Two owned earth territories and two owned moon territories hold different counts, so
        // each stats panel must read its own index.
        using var game = Start("s territoriesLevel0 1", "s territoriesLevel1 1", "s territoriesBenifitViews0 5",
            "s territoriesBenifitViews1 7000", "s territoriesBenifitLikes1 3500", "s territoriesBenifitDisLikes1 700",
            "i onetimemoonunlock 1", "i moonFirstPopUP 2", "i moonoperationsunlock 1", "s moonterritoriesLevel0 1",
            "s moonterritoriesLevel1 1", "s moonterritoriesBenifitViews0 5", "s moonterritoriesBenifitViews1 9000");

        string second = game.Run("SanJoseCostaRicaCommentClick");
        // Counts of a thousand or more show as K with two decimals, while 700 stays as it is.
        Assert.Contains("statsViews = 7.00K", second);
        Assert.Contains("statsLikes = 3.50K", second);
        Assert.Contains("statsDisLikes = 700", second);
        game.Run("territoryCommentPopUPClose");
        Assert.Contains("statsViews = 5", game.Run("MoscowRussiaCommentClick"));

        game.Run("territoryCommentPopUPClose");
        game.Run("moonClick");
        game.Run("wait 1.1");
        // The moon stats panel reads the moon counts, so 9000 shows as 9.00K.
        Assert.Contains("moonstatsViews = 9.00K", game.Run("moonSanJoseCostaRicaCommentClick"));
    }

    [Fact]
    public void ATerritoryWithoutCommentsShowsTheEmptyPopup()
    {
        using var game = Start("s territoriesLevel0 1");

        game.Run("MoscowRussiaCommentClick");
        // With no comments, the review tab opens the empty popup, which closes through its own
        // button.
        Assert.Contains("shown territoryCommentPopUPNoComment", game.Run("ReviewClick"));
        Assert.Contains("hidden territoryCommentPopUPNoComment", game.Run("territoryCommentPopUPNewClose"));
    }

    [Fact]
    public void AMoonGameSavesEachPagesOwnChoice()
    {
        // The first moon territory is already owned, so its icon opens the maker with an UPDATE
        // label.
        using var game = Start("i onetimemoonunlock 1", "i moonFirstPopUP 2", "i moonoperationsunlock 1",
            "s moonterritoriesLevel0 1");
        game.Run("moonClick");
        game.Run("wait 1.1");

        Assert.Contains("moonnewGameUpdateNextLabel = UPDATE", game.Run("moonNewGameIcon0Click"));
        game.Run("type moonnewGamePopupTitleLabelUIn[0] Zorp");
        Assert.Contains("pref moonnewgameiconlabelnames0 = Zorp", game.Run("moonnewGamePopupPage0NextClick"));
        // Story 0 is saved as 2D ANIMATION, category 1 as MEDIUM, graphics 3 as HD and icon 3 as
        // alien_fashion, each under index 0.
        game.Run("moonnewGamePopupStory0Click");
        Assert.Contains("pref moonnewgameStoryNames0 = 2D ANIMATION", game.Run("moonnewGamePopupPage1NextClick"));
        game.Run("moonnewGamePopupCategory1Click");
        Assert.Contains("pref moonnewgameCategoryNames0 = MEDIUM", game.Run("moonnewGamePopupPage2NextClick"));
        game.Run("moonnewGamePopupGraphics3Click");
        Assert.Contains("pref moonnewgameGraphicsNames0 = HD", game.Run("moonnewGamePopupPage3NextClick"));
        game.Run("moonnewGamePopupIcon3Click");
        // Finishing the last page saves the icon and opens the update icon popup.
        string made = game.Run("moonnewGamePopupPage4NextClick");
        Assert.Contains("pref moonnewgameiconnames0 = alien_fashion", made);
        Assert.Contains("shown moonnewGameUpdateIconPopUp", made);
    }
}
