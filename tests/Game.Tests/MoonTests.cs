/*
 * Checks the moon's economy through GameRun commands. Covered are the locked offer and its unlock,
 * the trip there and back, and rank and video purchases paid in moon cash. Also covered are
 * per-second income, operations that add farm hours, and the exchange of earth cash for moon cash.
 * Tests that need the moon start from OnTheMoon, which marks the first popups as seen and finishes
 * the trip before returning. Each assertion reads one Run's printed "pref", "shown", "hidden" and
 * label lines.
 */
namespace Game.Tests;

/// <summary>The moon: unlock and travel, ranks, videos (territories), operations and the exchange.</summary>
public class MoonTests
{
    /// <summary>
    /// No moon defaults are added, so the moon stays locked unless a test's entries unlock it.
    /// </summary>
    static GameRun Start(params string[] entries) => GameRun.Playing(entries);

    // A save already on the moon once (first popups seen, farm unlocked), travelled to it.
    static GameRun OnTheMoon(params string[] entries)
    {
        // The moon flags go after the caller's entries, and the 1.1 second wait lets the trip
        // finish before the game is returned. The caller disposes it.
        var game = Start(entries.Concat(new[] { "i onetimemoonunlock 1", "i moonFirstPopUP 2", "i moonoperationsunlock 1" }).ToArray());
        game.Run("moonClick");
        game.Run("wait 1.1");
        return game;
    }

    [Fact]
    public void LockedMoonShowsTheOfferAndTheAlienShipUnlocksIt()
    {
        using var game = Start();

        string locked = game.Run("moonClick");
        // A click while locked logs the locked popup and opens the offer without unlocking.
        Assert.Contains("analytics: lockedmoonpopup.earth", locked);
        Assert.Contains("shown moonUnlock", locked);
        Assert.DoesNotContain("pref onetimemoonunlock", locked);
        Assert.Contains("hidden moonUnlock", game.Run("moonClose"));

        // With the three level counters unset, the alien ship plays its effect but unlocks
        // nothing.
        Assert.Contains("shown puff", game.Run("alienpopupOkayClick"));
        Assert.DoesNotContain("pref onetimemoonunlock", game.Run("wait 0.3"));
        game.Run("moonClose");

        // Once each counter is set to 3 through PlayerPrefs, the same click unlocks the moon and
        // shows its icon 0.3 seconds later.
        foreach (string counter in new[] { "UnlockreputationLevel28", "UnlockterritoriesLevel28", "UnlockoperationsLevel28" })
        {
            game.CallStatic("UnityEngine.PlayerPrefs", "SetString", counter, "3");
        }
        Assert.Contains("pref onetimemoonunlock = 1", game.Run("alienpopupOkayClick"));
        Assert.Contains("shown mooniconUnlock", game.Run("wait 0.3"));
    }

    [Fact]
    public void UnlockingTravelsToTheMoonNamesTheChannelAndComesBack()
    {
        // With all three counters met, the moon click itself unlocks and starts the trip.
        using var game = Start("s UnlockreputationLevel28 3", "s UnlockterritoriesLevel28 3", "s UnlockoperationsLevel28 3");

        string warp = game.Run("moonClick");
        Assert.Contains("pref onetimemoonunlock = 1", warp);
        Assert.Contains("hidden earthObject", warp);
        string arrived = game.Run("wait 1.1");
        Assert.Contains("shown moonObject", arrived);
        Assert.Contains("hidden mainPanelnew", arrived);
        Assert.Contains("shown moonpopUp", arrived);

        game.Run("alienfirstpopupOkayClick");
        Assert.Contains("shown moonChannelnamePopUp", game.Run("wait 1"));
        // An empty channel name is refused and the popup stays up. A typed name is saved and
        // closes it.
        game.Run("type moonplayerNameLabel");
        Assert.DoesNotContain("moonChannelnamePopUp", game.Run("moonplayerNameOkayClick"));
        game.Run("type moonplayerNameLabel Zork");
        string named = game.Run("moonplayerNameOkayClick");
        Assert.Contains("pref moonplayername = Zork", named);
        Assert.Contains("hidden moonChannelnamePopUp", named);

        Assert.Contains("hidden moonObject", game.Run("earthClick"));
        Assert.Contains("shown earthObject", game.Run("wait 1.1"));
    }

    [Fact]
    public void RankBuysChargeMoonCashAndAShortOrLockedOneBuysNothing()
    {
        using var game = OnTheMoon("s moonscore 1000");

        // The first rank costs 300, so 1000 becomes 700 and the price rises to 600. The second buy
        // leaves 100, and the price becomes 1500.
        Assert.Contains("moonreputationPriceOrg[0] = 300", game.Run("moonReputationOrgClick"));
        string first = game.Run("moonStudentClick");
        Assert.Contains("pref moonscore = 700", first);
        Assert.Contains("pref moonreputationLevel0 = 1", first);
        Assert.Contains("pref moonreputationPrice0 = 600", first);
        string second = game.Run("moonStudentClick");
        Assert.Contains("pref moonscore = 100", second);
        Assert.Contains("pref moonreputationPrice0 = 1500", second);

        // The third buy costs 1500 against 100, so the store popup opens and no moon cash is
        // saved.
        string shortBuy = game.Run("moonStudentClick");
        Assert.Contains("shown moonStorePopUp", shortBuy);
        Assert.DoesNotContain("pref moonscore", shortBuy);
        game.Run("moonStorePopUPClose");
        // The next rank is locked, so its click neither buys nor opens the store popup.
        Assert.DoesNotContain("moonStorePopUp", game.Run("moonJunkieClick"));
    }

    [Fact]
    public void VideoBuyRaisesIncomeAndItsTimerCountsANewVideo()
    {
        using var game = OnTheMoon("s moonscore 1000");

        game.Run("moonReputationOrgClick");
        Assert.Contains("shown moonTerritory", game.Run("moonTerrotriesTabClick"));
        // The first video costs 400, so 1000 becomes 600. It sets the price to 800, pays 1 per
        // second and opens the game maker.
        string buy = game.Run("FunnyInteractionswithAliensClick");
        Assert.Contains("pref moonscore = 600", buy);
        Assert.Contains("pref moonterritoriesLevel0 = 1", buy);
        Assert.Contains("pref moonterritoriesPrice0 = 800", buy);
        Assert.Contains("moonterritoryLabel = M 1/Sec", buy);
        Assert.Contains("shown moonnewGamePopup", buy);

        game.Run("type moonnewGamePopupTitleLabelUIn[0] Greys");
        // All five pages are passed, with the title typed first.
        for (int page = 0; page < 5; page++)
        {
            game.Run("moonnewGamePopupPage" + page + "NextClick");
        }
        // Thirty seconds at 1 per second raise 600 to 630 and bring a new comment for the
        // territory.
        string later = game.Run("wait 30");
        Assert.Contains("pref moonMoscowRussiaCount = 1", later);
        Assert.Contains("shown moonTerritoryNotifyObjects[0]", later);
        Assert.Contains("pref moonscore = 630", later);

        // The second video costs more than the 630 left, so only the store popup opens.
        string shortBuy = game.Run("CowAbductionVideosClick");
        Assert.Contains("shown moonStorePopUp", shortBuy);
        Assert.DoesNotContain("pref moonscore", shortBuy);
    }

    [Fact]
    public void MoonIncomeIsThePerSecondTotalNotTheRunningTotal()
    {
        // Income comes from the 5 per second in moonterritorytotal, not from the 1000 running
        // total in moontotalterritoryLabel.
        using var game = OnTheMoon("s moonscore 0", "s moonterritorytotal 5", "s moontotalterritoryLabel 1000");

        // The travel's first second already paid 5.
        string two = game.Run("wait 2");
        // Two more seconds add 10 to the 5 already paid, ending at exactly 15. The running total
        // grows by the same 15, to 1015.
        Assert.Equal("pref moonscore = 15", two.Split('\n').Last(l => l.StartsWith("pref moonscore")).Trim());
        Assert.Contains("moontotalterritoryLabel = 1015", two);
    }

    [Fact]
    public void OperationBuyRaisesFarmHoursAndAShortOneOpensTheStore()
    {
        using var game = OnTheMoon("s moonscore 1000");

        Assert.Contains("shown moonOperations", game.Run("moonOperationsClick"));
        // The first operation costs 600, so 1000 becomes 400. It adds 300 farm hours and sets the
        // next price to 1200, which the 400 left can't pay.
        string buy = game.Run("moonCarTrunkBlueberryHazeClick");
        Assert.Contains("pref moonscore = 400", buy);
        Assert.Contains("pref moontotalhrs = 300", buy);
        Assert.Contains("pref moonoperationsPrice0 = 1200", buy);
        Assert.Contains("moonfarmTotalHours = M 300/Hr", buy);

        string shortBuy = game.Run("moonCarTrunkBlueberryHazeClick");
        Assert.Contains("shown moonStorePopUp", shortBuy);
        Assert.DoesNotContain("pref moonscore", shortBuy);
        Assert.Contains("hidden moonOperations", game.Run("moonOperationsClose"));
    }

    [Fact]
    public void ExchangeUpgradeLowersTheRateAndAConversionTradesEarthCashForMoonCash()
    {
        // The earth score is far past long's range, so its saved value is compared as text rather
        // than through a number.
        using var game = OnTheMoon("s gamescore 2400000000000000000000000000000000000");

        Assert.Contains("moonreputationBenifit[0] = 1 AE = 1 MOIN", game.Run("moonReputationClick"));
        // The first exchange upgrade takes 1000000000000000000000000000000000000 of earth cash and
        // sets moonExchangeEarthConvertClick to 1. The next upgrade costs more than is left and
        // opens the no-money popup.
        string upgrade = game.Run("RentAnApartment");
        Assert.Contains("pref gamescore = 1400000000000000000000000000000000000", upgrade);
        Assert.Contains("pref moonExchangeEarthConvertClick = 1", upgrade);
        string shortBuy = game.Run("PrivateVehicle");
        Assert.Contains("shown ExchangeNoMomeyPopUP", shortBuy);
        Assert.DoesNotContain("pref gamescore", shortBuy);
        Assert.Contains("hidden ExchangeNoMomeyPopUP", game.Run("ExchangeNoMomeyPopUPClose"));
        game.Run("moonReputationClose");

        string open = game.Run("moonExchangeClick");
        Assert.Contains("shown ExchangeObject", open);
        Assert.Contains("coinconvertLabel = $ 1 AE", open);
        // A conversion at the shown amount takes 1000000000000000000000000000 of earth cash and
        // saves a moon score of 109. The up arrow then raises the amount label to $ 10 AE.
        string convert = game.Run("moonExchangeConvetClick");
        Assert.Contains("pref moonscore = 109", convert);
        Assert.Contains("pref gamescore = 1399999999000000000000000000000000000", convert);
        Assert.Contains("coinconvertLabel = $ 10 AE", game.Run("moonExchangeConvetUPClick"));
        Assert.Contains("hidden ExchangeObject", game.Run("moonExchangeClose"));
    }
}
