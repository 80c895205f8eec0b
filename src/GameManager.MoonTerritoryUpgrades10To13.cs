/*
 * Buys one level of moon territories 10 to 13, with one public handler per territory, and all four
 * follow the same sequence keyed by their index. Each handler reads the moon score and that
 * territory's price from PlayerPrefs as decimal strings and parses them as BigInteger. If the
 * score covers the price, the handler spends it; otherwise it only opens the store popup. A
 * purchase raises the level, adds the current per-second benefit to the shared moon territory
 * total and to the views, likes and dislikes tallies, then raises the benefit by a fixed step and
 * doubles the price. The four handlers share the same PlayerPrefs keys, labels and arrays, and
 * each purchase ends by calling commonmoonTerritories.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles a purchase for territory index 10, while its analytics key and purchase flag use the
	/// number 11, one higher than the array index. The score, price, level, total and benefit keys
	/// must hold integer strings: PlayerPrefs.GetString returns an empty string for a missing key,
	/// and BigInteger.Parse throws on empty or non-numeric text.
	/// </summary>
	public void AlienGadgetsShowClick()
	{
		// An exact match counts as affordable: a score of 500 against a price of 500 buys the
		// level and leaves a score of 0 instead of opening the store.
		if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice10")))
		{
			// mynumber is a field, so the remaining score stays on the instance after this call as
			// well as being written back to PlayerPrefs.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice10"));
			PlayerPrefs.SetString("moonscore", mynumber.ToString());
			// Picks the formatter by the character count of the stored score: 999999 has six
			// characters and goes to CalculationBelow, while 1000000 has seven and goes to
			// Calculations. The check above keeps the result at zero or more, so no minus sign
			// adds to the length.
			if (PlayerPrefs.GetString("moonscore").Length <= 6)
			{
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
			}
			else
			{
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
			}
			// The level lives as a string and the label is filled by re-reading PlayerPrefs, so
			// the label always shows the persisted value.
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel10")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel10", newLevel.ToString());
			moonterritoriesLevel[10].text = PlayerPrefs.GetString("moonterritoriesLevel10");
			// PlayerPrefs.GetInt returns 0 for a key never set, so each level's custom event is
			// sent once. For example, reaching level 3 sends T11.moon.lvl_3, and the flag written
			// next stops it from being sent again on any later pass through level 3.
			if (PlayerPrefs.GetInt("T11.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel10")) == 0)
			{
				Analytics.CustomEvent("T11.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel10"));
				PlayerPrefs.SetInt("T11.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel10"), 1);
			}
			// The total and the three tallies below must use the benefit before the raise further
			// down; moving that step earlier would credit the next level's benefit. With a benefit
			// of 500, the total gains 500, views 2500, likes 1500 and dislikes 1000.
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit10"));
			PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
			moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";
			// Marks this territory as bought at least once, stored as the string "1" rather than
			// an int.
			PlayerPrefs.SetString("moonterritoriesBenifitOldUser10", "1");
			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews10")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit10")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("moonterritoriesBenifitViews10", newViews.ToString());
			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes10")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit10")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("moonterritoriesBenifitLikes10", newLikes.ToString());
			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes10")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesBenifitDisLikes10", newDislikes.ToString());
			// The benefit grows linearly by a fixed step per level: 500 becomes 72720, then
			// 144940.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit10")) + BigInteger.Parse("72220");
			PlayerPrefs.SetString("moonterritoriesBenifit10", newBenefit.ToString());
			moonterritoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit10"));
			// The price doubles on every level, so after n purchases it is the starting price
			// times 2 to the n. For example, 1000 becomes 2000, then 4000; BigInteger lets it grow
			// without overflow.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice10", newPrice.ToString());
			moonterritoriesPrice[10].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice10"));
			// Runs the territories tab click only on this territory's first purchase, guarded by
			// its own flag.
			if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch10") == 0)
			{
				moonTerrotriesTabClick();
				PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch10", 1);
			}
			// Opens the new-video popup only when viewforthenewuser is 1 and this territory's
			// first-comment flag is still 0. The flag is set at the end of the block, so this
			// setup happens once per territory.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonBronxNewYorkFirstComment") == 0)
			{
				// Shows page 0 and hides pages 1 to 4, so the popup always starts on its first
				// page; moonnewGamePopupPages needs at least five entries.
				moonnewGamePopup.SetActive(true);
				moonnewGamePopupPages[0].SetActive(true);
				moonnewGamePopupPages[1].SetActive(false);
				moonnewGamePopupPages[2].SetActive(false);
				moonnewGamePopupPages[3].SetActive(false);
				moonnewGamePopupPages[4].SetActive(false);
				// Hides every page-zero overlay and then reactivates the first, leaving exactly
				// one active whatever was shown before.
				for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
				{
					moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
				}
				moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
				// Presets the video type to collection videos and clears the title input and every
				// title label, so no earlier entry carries into this popup.
				moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
				moontempNewGamePlatformName = "COLLECTION VIDEOS";
				moontempNewGamePlatformIcon = "icon_collection_videos";
				for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++)
				{
					moonnewGamePopupTitleLabel[j].text = string.Empty;
				}
				// Marks slot 10 in the popup and videos arrays and tells both countdown timer
				// singletons that the popup has no value yet; both instances must exist by this
				// point.
				moonnewGamePopupBool[10] = true;
				moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
				CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
				// Schedules moonBronxNewYork by name, first after one second and then every
				// second. The name must match a method on this component, and the repeat runs
				// until it is cancelled.
				InvokeRepeating("moonBronxNewYork", 1f, 1f);
				moonvideosVLDBool[10] = true;
				moononeTimeCreateNewGame = true;
				moonnewGameUpdateNextLabel.text = "NEXT";
				moonnewGamePopupPagesBtn.SetActive(false);
				// Gives slot 10 a placeholder thumbnail and title until the player fills in the
				// popup.
				moonnewGamePopupTerritories1Sprite[10].spriteName = "new_video_thumbnail";
				moonnewGamePopupTerritoriesLabel[10].text = "Untittled";
				PlayerPrefs.SetInt("moonBronxNewYorkFirstComment", 1);
			}
			// Turns off the highlight box on the first 29 territories and then shows only this
			// one, so moonterritoriesTransperntBox needs at least 29 entries.
			for (int k = 0; k < 29; k++)
			{
				moonterritoriesTransperntBox[k].gameObject.SetActive(false);
			}
			moonterritoriesTransperntBox[10].gameObject.SetActive(true);
			// Records ownership under number 11 before commonmoonTerritories runs, so that shared
			// routine already sees this purchase.
			PlayerPrefs.SetInt("moonterritorypurchase11", 1);
			commonmoonTerritories();
		}
		else
		{
			// When the score is short, nothing is spent, stored or relabelled; only the store
			// popup opens.
			moonStorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Repeats the index 10 sequence for territory index 11. It uses the 11 keys, T12 analytics
	/// events, moonNewDelhiIndia as the repeating method and a benefit step of 2250000.
	/// </summary>
	public void AlienPetVideosClick()
	{
		// An exact match counts as affordable here too, and moonterritoriesPrice11 must already
		// hold an integer string.
		if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice11")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice11"));
			PlayerPrefs.SetString("moonscore", mynumber.ToString());
			if (PlayerPrefs.GetString("moonscore").Length <= 6)
			{
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
			}
			else
			{
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
			}
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel11")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel11", newLevel.ToString());
			moonterritoriesLevel[11].text = PlayerPrefs.GetString("moonterritoriesLevel11");
			// Sends one event per level reached, for example T12.moon.lvl_4 the first time level 4
			// is bought.
			if (PlayerPrefs.GetInt("T12.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel11")) == 0)
			{
				Analytics.CustomEvent("T12.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel11"));
				PlayerPrefs.SetInt("T12.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel11"), 1);
			}
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit11"));
			PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
			moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";
			PlayerPrefs.SetString("moonterritoriesBenifitOldUser11", "1");
			// Uses the benefit before it is raised: with a benefit of 2250000, views gain
			// 11250000, likes 6750000 and dislikes 4500000.
			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews11")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit11")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("moonterritoriesBenifitViews11", newViews.ToString());
			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes11")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit11")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("moonterritoriesBenifitLikes11", newLikes.ToString());
			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes11")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesBenifitDisLikes11", newDislikes.ToString());
			// Starting from 0, the benefit becomes 2250000 after one purchase and 4500000 after
			// two.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit11")) + BigInteger.Parse("2250000");
			PlayerPrefs.SetString("moonterritoriesBenifit11", newBenefit.ToString());
			moonterritoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit11"));
			// The price doubles here as well: 5000 becomes 10000, then 20000.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice11", newPrice.ToString());
			moonterritoriesPrice[11].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice11"));
			if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch11") == 0)
			{
				moonTerrotriesTabClick();
				PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch11", 1);
			}
			// Has its own first-comment flag, so the popup can open once for this territory even
			// after another territory has shown it.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonNewDelhiIndiaFirstComment") == 0)
			{
				moonnewGamePopup.SetActive(true);
				moonnewGamePopupPages[0].SetActive(true);
				moonnewGamePopupPages[1].SetActive(false);
				moonnewGamePopupPages[2].SetActive(false);
				moonnewGamePopupPages[3].SetActive(false);
				moonnewGamePopupPages[4].SetActive(false);
				for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
				{
					moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
				}
				moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
				moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
				moontempNewGamePlatformName = "COLLECTION VIDEOS";
				moontempNewGamePlatformIcon = "icon_collection_videos";
				for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++)
				{
					moonnewGamePopupTitleLabel[j].text = string.Empty;
				}
				moonnewGamePopupBool[11] = true;
				moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
				CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
				// Starts a separate once-per-second repeat of moonNewDelhiIndia, independent of
				// any repeat started by the other handlers.
				InvokeRepeating("moonNewDelhiIndia", 1f, 1f);
				moonvideosVLDBool[11] = true;
				moononeTimeCreateNewGame = true;
				moonnewGameUpdateNextLabel.text = "NEXT";
				moonnewGamePopupPagesBtn.SetActive(false);
				moonnewGamePopupTerritories1Sprite[11].spriteName = "new_video_thumbnail";
				moonnewGamePopupTerritoriesLabel[11].text = "Untittled";
				PlayerPrefs.SetInt("moonNewDelhiIndiaFirstComment", 1);
			}
			// Needs at least 29 highlight boxes and leaves only box 11 visible.
			for (int k = 0; k < 29; k++)
			{
				moonterritoriesTransperntBox[k].gameObject.SetActive(false);
			}
			moonterritoriesTransperntBox[11].gameObject.SetActive(true);
			// Sets the ownership flag numbered 12, one above the index, before the shared
			// territory routine runs.
			PlayerPrefs.SetInt("moonterritorypurchase12", 1);
			commonmoonTerritories();
		}
		else
		{
			moonStorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Repeats the same sequence for territory index 12. It uses the 12 keys, T13 analytics events,
	/// moonBerlinGermany as the repeating method and a benefit step of 9720000.
	/// </summary>
	public void AlienCookingShowClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice12")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice12"));
			PlayerPrefs.SetString("moonscore", mynumber.ToString());
			// The same six-character threshold applies: a score of 250000 uses CalculationBelow
			// and 2500000 uses Calculations.
			if (PlayerPrefs.GetString("moonscore").Length <= 6)
			{
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
			}
			else
			{
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
			}
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel12")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel12", newLevel.ToString());
			moonterritoriesLevel[12].text = PlayerPrefs.GetString("moonterritoriesLevel12");
			if (PlayerPrefs.GetInt("T13.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel12")) == 0)
			{
				Analytics.CustomEvent("T13.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel12"));
				PlayerPrefs.SetInt("T13.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel12"), 1);
			}
			// A benefit of 9720000 read here adds 9720000 to the total and, below, 48600000 views,
			// 29160000 likes and 19440000 dislikes.
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit12"));
			PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
			moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";
			PlayerPrefs.SetString("moonterritoriesBenifitOldUser12", "1");
			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews12")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit12")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("moonterritoriesBenifitViews12", newViews.ToString());
			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes12")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit12")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("moonterritoriesBenifitLikes12", newLikes.ToString());
			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes12")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesBenifitDisLikes12", newDislikes.ToString());
			// Raises the benefit only after the tallies are credited: 9720000 becomes 19440000.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit12")) + BigInteger.Parse("9720000");
			PlayerPrefs.SetString("moonterritoriesBenifit12", newBenefit.ToString());
			moonterritoriesBenifit[12].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit12"));
			// Doubles the price after the score has been charged, so the next click costs twice
			// what this one did.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice12", newPrice.ToString());
			moonterritoriesPrice[12].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice12"));
			if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch12") == 0)
			{
				moonTerrotriesTabClick();
				PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch12", 1);
			}
			// Uses the moonBerlinGermanyFirstComment flag, so this popup setup runs at most once
			// for this territory.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonBerlinGermanyFirstComment") == 0)
			{
				moonnewGamePopup.SetActive(true);
				moonnewGamePopupPages[0].SetActive(true);
				moonnewGamePopupPages[1].SetActive(false);
				moonnewGamePopupPages[2].SetActive(false);
				moonnewGamePopupPages[3].SetActive(false);
				moonnewGamePopupPages[4].SetActive(false);
				for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
				{
					moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
				}
				moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
				moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
				moontempNewGamePlatformName = "COLLECTION VIDEOS";
				moontempNewGamePlatformIcon = "icon_collection_videos";
				for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++)
				{
					moonnewGamePopupTitleLabel[j].text = string.Empty;
				}
				moonnewGamePopupBool[12] = true;
				moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
				CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
				// Schedules moonBerlinGermany once per second, starting one second from now.
				InvokeRepeating("moonBerlinGermany", 1f, 1f);
				moonvideosVLDBool[12] = true;
				moononeTimeCreateNewGame = true;
				moonnewGameUpdateNextLabel.text = "NEXT";
				moonnewGamePopupPagesBtn.SetActive(false);
				moonnewGamePopupTerritories1Sprite[12].spriteName = "new_video_thumbnail";
				moonnewGamePopupTerritoriesLabel[12].text = "Untittled";
				PlayerPrefs.SetInt("moonBerlinGermanyFirstComment", 1);
			}
			for (int k = 0; k < 29; k++)
			{
				moonterritoriesTransperntBox[k].gameObject.SetActive(false);
			}
			moonterritoriesTransperntBox[12].gameObject.SetActive(true);
			// Sets the ownership flag numbered 13 before commonmoonTerritories reads the shared
			// state.
			PlayerPrefs.SetInt("moonterritorypurchase13", 1);
			commonmoonTerritories();
		}
		else
		{
			moonStorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Repeats the same sequence for territory index 13. It uses the 13 keys, T14 analytics events,
	/// moonBaliIndonesia as the repeating method and a benefit step of 277770000.
	/// </summary>
	public void AlienWeaponsShowClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice13")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice13"));
			PlayerPrefs.SetString("moonscore", mynumber.ToString());
			if (PlayerPrefs.GetString("moonscore").Length <= 6)
			{
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
			}
			else
			{
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
			}
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel13")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel13", newLevel.ToString());
			moonterritoriesLevel[13].text = PlayerPrefs.GetString("moonterritoriesLevel13");
			// Each new level sends its event once, for example T14.moon.lvl_2, and marks it so the
			// event is not sent again.
			if (PlayerPrefs.GetInt("T14.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel13")) == 0)
			{
				Analytics.CustomEvent("T14.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel13"));
				PlayerPrefs.SetInt("T14.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel13"), 1);
			}
			// The total gains the benefit held before this purchase; the first purchase adds
			// whatever the stored benefit already was.
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit13"));
			PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
			moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";
			PlayerPrefs.SetString("moonterritoriesBenifitOldUser13", "1");
			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews13")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit13")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("moonterritoriesBenifitViews13", newViews.ToString());
			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes13")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit13")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("moonterritoriesBenifitLikes13", newLikes.ToString());
			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes13")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit13")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesBenifitDisLikes13", newDislikes.ToString());
			// Starting from 0, the benefit becomes 277770000 after one purchase and 555540000
			// after two; these values pass the range of int but are held as BigInteger.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit13")) + BigInteger.Parse("277770000");
			PlayerPrefs.SetString("moonterritoriesBenifit13", newBenefit.ToString());
			moonterritoriesBenifit[13].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit13"));
			// Each doubling is kept exact: a price of 2000000000 becomes 4000000000, which is
			// beyond the int range.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice13")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice13", newPrice.ToString());
			moonterritoriesPrice[13].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice13"));
			if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch13") == 0)
			{
				moonTerrotriesTabClick();
				PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch13", 1);
			}
			// Guarded by moonBaliIndonesiaFirstComment together with viewforthenewuser, like the
			// other handlers.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonBaliIndonesiaFirstComment") == 0)
			{
				moonnewGamePopup.SetActive(true);
				moonnewGamePopupPages[0].SetActive(true);
				moonnewGamePopupPages[1].SetActive(false);
				moonnewGamePopupPages[2].SetActive(false);
				moonnewGamePopupPages[3].SetActive(false);
				moonnewGamePopupPages[4].SetActive(false);
				for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
				{
					moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
				}
				moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
				moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
				moontempNewGamePlatformName = "COLLECTION VIDEOS";
				moontempNewGamePlatformIcon = "icon_collection_videos";
				for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++)
				{
					moonnewGamePopupTitleLabel[j].text = string.Empty;
				}
				moonnewGamePopupBool[13] = true;
				moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
				CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
				// Schedules moonBaliIndonesia by name every second after a one-second delay; the
				// name must match a method on this component.
				InvokeRepeating("moonBaliIndonesia", 1f, 1f);
				moonvideosVLDBool[13] = true;
				moononeTimeCreateNewGame = true;
				moonnewGameUpdateNextLabel.text = "NEXT";
				moonnewGamePopupPagesBtn.SetActive(false);
				moonnewGamePopupTerritories1Sprite[13].spriteName = "new_video_thumbnail";
				moonnewGamePopupTerritoriesLabel[13].text = "Untittled";
				PlayerPrefs.SetInt("moonBaliIndonesiaFirstComment", 1);
			}
			for (int k = 0; k < 29; k++)
			{
				moonterritoriesTransperntBox[k].gameObject.SetActive(false);
			}
			// Leaves only territory 13's highlight box visible after clearing the first 29.
			moonterritoriesTransperntBox[13].gameObject.SetActive(true);
			// Sets the ownership flag numbered 14, one above the index, before the shared routine
			// runs.
			PlayerPrefs.SetInt("moonterritorypurchase14", 1);
			commonmoonTerritories();
		}
		else
		{
			// An unaffordable click changes no stored value and only shows the store popup.
			moonStorePopUp.SetActive(true);
		}
	}
}
