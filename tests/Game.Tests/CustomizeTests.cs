/*
 * Drives the customize panel through a GameRun built from a save past the tutorial. Each test
 * sends clicks, waits, pause and resume, then checks the text each Run call returns for shown and
 * hidden objects, label values and written prefs. Extra save entries and direct PlayerPrefs writes
 * set up unlocks and ad timestamps, and Prime31.IAP is told to pay so a purchase can succeed.
 */
namespace Game.Tests;

/// <summary>The customize panel: profile badges, backgrounds, props with their watch-ad cooldown, characters.</summary>
public class CustomizeTests
{
    [Fact]
    public void PanelOpensOnlyOverNoPopupSwitchesTabsAndReopensOnTheLastTab()
    {
        using var game = new GameRun(GameRun.SaveAfterTutorial());

        // The save opens with the special deal popup up, so the customize click opens nothing;
        // once that popup closes, the menu click opens the panel on the characters tab.
        Assert.DoesNotContain("shown customization", game.Run("CustomizeClick"));
        game.Run("specialDealPopupClose");
        string chars = game.Run("CustomizeMenuClick");
        Assert.Contains("shown customizeCharScroll", chars);
        Assert.Contains("hidden custNotifyObject", chars);
        Assert.DoesNotContain("exception:", chars);
        // The notification is hidden at once, but its one-time pref is written as 2 only on the
        // next second of play.
        Assert.Contains("pref onetimecustNotifyObject = 2", game.Run("wait 1"));
        Assert.Contains("shown customizeBackgroundsScroll", game.Run("CustomizeScrollBGClick"));
        Assert.Contains("hidden customization", game.Run("CustomizeClose"));
        // Backgrounds was the last tab, so the reopened panel keeps it and prints no switch to it.
        string again = game.Run("CustomizeMenuClick");
        Assert.Contains("shown customization", again);
        Assert.DoesNotContain("customizeBackgroundsScroll", again);
    }

    [Fact]
    public void AnUnlockedBadgeIsEquippedAndSavedALockedBackgroundOpensTheStore()
    {
        // This test relies on the extra int pref to make the second badge unlocked.
        using var game = new GameRun(GameRun.SaveAfterTutorial("i currentlevel4 1"));
        game.Run("CustomizeScrollPBClick");

        // Equipping badge 2 turns slot 0's label back to Equip and slot 1's to Equipped, clears
        // badge 1's pref and saves the badge's name.
        string badge = game.Run("profileBabges2Click");
        Assert.Contains("CustomizePrice[0] = Equip", badge);
        Assert.Contains("CustomizePrice[1] = Equipped", badge);
        Assert.Contains("shown profilebadges[1]", badge);
        Assert.Contains("pref profileBabges1 = 0", badge);
        Assert.Contains("pref profileBabges2 = 1", badge);
        Assert.Contains("pref profilebadgename = Wannabe", badge);

        game.Run("CustomizeScrollBGClick");
        // A locked background equips nothing: it closes the panel and opens the store.
        string locked = game.Run("Bgs2Click");
        Assert.Contains("hidden customization", locked);
        Assert.Contains("shown store", locked);
        Assert.DoesNotContain("profileBabgesBGs", locked);
    }

    [Fact]
    public void PropsVideoUnlocksTheNextPropAndTheAdComesBackAfterTheHour()
    {
        using var game = new GameRun(GameRun.SaveAfterTutorial());
        game.Run("PropsScrollClick");

        // One watched video unlocks the next prop, turns the ad button off for the cooldown and
        // grants one lucky spin, whose popup follows the prop popup.
        string video = game.Run("CustomizeVideoClick");
        Assert.Contains("ad: admob rewarded video watched", video);
        Assert.Contains("pref tempCustBtn0 = 1", video);
        Assert.Contains("pref currentlevel2 = 1", video);
        Assert.Contains("pref customizeShowAdBtn = 0", video);
        Assert.Contains("shown customizePopup", video);
        Assert.Contains("shown activateobjects[0]", video);
        Assert.Contains("pref totalspins = 1", video);
        Assert.Contains("shown luckySpinPopup", game.Run("customizePopupClose"));

        // The cooldown is an hour: after 3599 s the button is still off, and 3 more seconds (3602
        // in all) bring it back.
        Assert.DoesNotContain("pref customizeShowAdBtn = 1", game.Run("wait 3599"));
        Assert.Contains("pref customizeShowAdBtn = 1", game.Run("wait 3"));
        Assert.Contains("shown customizeShowAdObjects[1]", game.Run("PropsScrollClick"));
    }

    [Fact]
    public void TheAdCooldownCountsTheTimeAwayAcrossPauseAndResume()
    {
        using var game = new GameRun(GameRun.SaveAfterTutorial());
        game.Run("CustomizeVideoClick");
        game.Run("pause");
        // Two hours pass while the game is paused: the timestamp the pause saved moves back.
        string twoHoursAgo = DateTime.Now.AddHours(-2).ToBinary().ToString();
        // The stamp is written between pause and resume as a DateTime.ToBinary decimal string, so
        // resume finds it two hours old.
        game.CallStatic("UnityEngine.PlayerPrefs", "SetString", "sysStringcustomizewatchad", twoHoursAgo);
        game.Run("resume");

        Assert.Contains("pref customizeShowAdBtn = 1", game.Run("wait 1"));
        Assert.Contains("shown customizeShowAdObjects[1]", game.Run("PropsScrollClick"));
    }

    [Fact]
    public void TheAdCooldownGoesOnAcrossARestart()
    {
        string tenMinutesAgo = DateTime.Now.AddMinutes(-10).ToBinary().ToString();
        // Each entry is a type letter, a key and a value. The stamp lies 600 s back, more than the
        // saved timer of 590, and the first second of play already shows the button.
        string save = GameRun.SaveAfterTutorial("i customizewatchadtimer 590", "s sysStringcustomizewatchad " + tenMinutesAgo);
        using var game = new GameRun(save);

        Assert.Contains("pref customizeShowAdBtn = 1", game.Run("wait 1"));
    }

    [Fact]
    public void WithEveryCharacterUnlockedThePickIsShownAndSaved()
    {
        // With the all-characters pref set, a click equips at once: the label says Equipped, the
        // character's pref becomes 1 and the gender pref follows the pick.
        using var game = new GameRun(GameRun.SaveAfterTutorial("i unlockAllCharacter 1"));

        string mareeza = game.Run("MareezaClick");
        Assert.Contains("shown IOSMareeza[0]", mareeza);
        Assert.Contains("IOSCustomizePriceChar[33] = Equipped", mareeza);
        Assert.Contains("shown IOSCustomizeTransperntBoxChar[33]", mareeza);
        Assert.Contains("pref char33 = 1", mareeza);
        Assert.Contains("pref gender = 2", mareeza);
        // Picking another character hides the first one and clears its pref.
        string funkops = game.Run("funkopsClick");
        Assert.Contains("hidden IOSMareeza[0]", funkops);
        Assert.Contains("shown IOSfunkops[0]", funkops);
        Assert.Contains("pref char33 = 0", funkops);
        Assert.Contains("pref char50 = 1", funkops);

        Assert.Contains("shown CharactersInfo[50]", game.Run("CharactersInfo50Click"));
        Assert.Contains("hidden customizeShowBig", game.Run("CharactersInfoClose"));
    }

    [Fact]
    public void ALockedCharacterOpensTheUnlockOfferThatOnlyAPaymentGrants()
    {
        using var game = new GameRun(GameRun.SaveAfterTutorial());

        // Without a payment the click tries the unlock-all purchase, which fails and writes no
        // char or unlock pref.
        string unpaid = game.Run("HobocopClick");
        Assert.Contains("billing: purchase unlockallcharacteryoutubertycoon: failed", unpaid);
        Assert.DoesNotContain("pref char9", unpaid);
        Assert.DoesNotContain("unlockAllCharacter", unpaid);

        // After PayNextPurchase, the first click only buys the unlock-all pref; the second one
        // equips Hobocop as char9.
        game.CallStatic("Prime31.IAP", "PayNextPurchase");
        Assert.Contains("pref unlockAllCharacter = 1", game.Run("HobocopClick"));
        Assert.Contains("pref char9 = 1", game.Run("HobocopClick"));
    }

    [Fact]
    public void AWatchAdCharacterIsUnlockedAndEquippedByItsVideo()
    {
        using var game = new GameRun(GameRun.SaveAfterTutorial());

        // The watch-ad character plays a Unity Ads video, sets its watchad pref and is equipped as
        // char2 without any purchase.
        string fatman = game.Run("FatmanClick");
        Assert.Contains("ad: unity ads unlockcharacter watched", fatman);
        Assert.Contains("pref watchad1 = 1", fatman);
        Assert.Contains("pref char2 = 1", fatman);
        Assert.Contains("shown IOSFatman[0]", fatman);
        Assert.Contains("IOSCustomizePriceChar[2] = Equipped", fatman);
    }
}
