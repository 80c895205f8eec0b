/*
 * Handles buying one more level of two territory slots, 24 and 25, with the in-game cash balance;
 * all values are decimal strings in PlayerPrefs and are parsed as BigInteger. Each click handler
 * checks the balance against the slot's price, deducts it, raises the level, and checks the
 * level-based mission tasks tied to that slot. It then logs a once-per-level analytics event and
 * adds the slot's current benefit to the shared running total and to its view, like and dislike
 * tallies. Only after that does it raise the benefit by a fixed step, double the price and refresh
 * the labels. A first purchase can also open the new-video popup for a flagged new user, and a
 * failed purchase only opens the store popup.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	public void CairoEgyptClick()
	{
		// Every key read here must already hold a numeric string, because BigInteger.Parse rejects
		// an empty or non-numeric value; a balance exactly equal to the price is enough to buy.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")))
		{
			// Because the branch requires balance >= price, the difference is never negative;
			// mynumber is a shared field, not a local.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level is read before it is incremented, so the very first purchase (level 0 to
			// 1) skips commonCashMission and every later purchase calls it.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) > BigInteger.Parse("0"))
			{
				commonCashMission();
			}
			BigInteger territoryLevelValAdd = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel24", territoryLevelValAdd.ToString());
			territoriesLevel[24].text = PlayerPrefs.GetString("territoriesLevel24");
			// A task completes only when the previous mission is done, the new level reaches the
			// stored threshold, the one-shot flag completed70 is still 0 and the mission timer
			// buffer is not positive.
			if (PlayerPrefs.GetInt("completedmission23") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete242") && PlayerPrefs.GetInt("completed70") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				// The task flag is set whether or not the popup below is shown.
				PlayerPrefs.SetInt("completedmission24task2", 1);
				// The popup is shown only if mission 24 itself is still open and every mission
				// from 1 to 23 is marked complete.
				if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission24task2;
					// The coroutine closes the popup after the 3 second delay passed to it.
					StartCoroutine(missionPopupClose(3f));
				}
				// Setting the one-shot flag after the check stops this task from being
				// re-evaluated on later purchases.
				PlayerPrefs.SetInt("completed70", 1);
			}
			// The same one-shot pattern for a task of mission 26, driven by this slot's level and
			// gated on mission 25 being complete.
			if (PlayerPrefs.GetInt("completedmission25") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete261") && PlayerPrefs.GetInt("completed75") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission26task1", 1);
				if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission26task1;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed75", 1);
			}
			// The same one-shot pattern for the third task of mission 30, gated on mission 29
			// being complete.
			if (PlayerPrefs.GetInt("completedmission29") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete303") && PlayerPrefs.GetInt("completed89") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission30task3", 1);
				if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission30task3;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed89", 1);
			}
			// The key embeds the new level, so each level of this slot sends its analytics event
			// at most once per device; for example, reaching level 3 uses a key ending in "lvl_3".
			// The "T25" prefix is the one paired with slot index 24.
			if (PlayerPrefs.GetInt("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24")) == 0)
			{
				Analytics.CustomEvent("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24"));
				PlayerPrefs.SetInt("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24"), 1);
			}
			// The benefit added here is the pre-upgrade value, since the benefit step is applied
			// further down.
			BigInteger territorytotalInteger = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
			PlayerPrefs.SetString("territorytotal", territorytotalInteger.ToString());
			// The field is reloaded from PlayerPrefs so the in-memory total and the stored total
			// stay the same string.
			territorytotal = PlayerPrefs.GetString("territorytotal");
			FuntimerExtra();
			commonlabelterritoryvalues();
			// Marks the slot as having been bought at least once.
			PlayerPrefs.SetString("territoriesBenifitOldUser24", "1");
			// The view, like and dislike tallies grow by 5, 3 and 2 times the current benefit;
			// with a benefit of 184000000000000000, views rise by 920000000000000000.
			BigInteger territoriesBenifitViews24Plus = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("territoriesBenifitViews24", territoriesBenifitViews24Plus.ToString());
			BigInteger territoriesBenifitLikes24Plus = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifitLikes24", territoriesBenifitLikes24Plus.ToString());
			BigInteger territoriesBenifitDisLikes24Plus = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifitDisLikes24", territoriesBenifitDisLikes24Plus.ToString());
			// Moving this step before the tallies above would make the total and the tallies use
			// the raised benefit.
			BigInteger territoriesBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse("184000000000000000");
			PlayerPrefs.SetString("territoriesBenifit24", territoriesBenifit24.ToString());
			territoriesBenifit[24].text = Calculations(PlayerPrefs.GetString("territoriesBenifit24"));
			// The price doubles on each purchase; for example, 100 becomes 200 and then 400.
			BigInteger territoriesPrice24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice24", territoriesPrice24.ToString());
			territoriesPrice[24].text = Calculations(PlayerPrefs.GetString("territoriesPrice24"));
			// The territory tab is switched to only on the first purchase of this slot, and the
			// flag keeps that one-time.
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch24") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch24", 1);
			}
			// The new-video popup opens only for a user flagged by viewforthenewuser, and only
			// once per slot through the CairoEgyptFirstComment flag.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("CairoEgyptFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				// Page 0 is the only visible page; pages 1 to 4 are hidden, so the array needs at
				// least five entries.
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				// Clears every page-0 overlay and then enables only the first one, which selects
				// the first video type.
				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
					newGamePopupPageZeroTransperent[i].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				// These temporary fields carry the chosen type name and icon key for later steps
				// of the popup.
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				// All title labels are blanked so that no text from an earlier popup remains.
				for (int i = 0; i < newGamePopupTitleLabel.Length; i++) {
					newGamePopupTitleLabel [i].text = string.Empty;
				}
				// The per-slot flags mark slot 24 as the one this popup belongs to.
				newGamePopupBool [24] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// Unity calls the method named CairoEgypt on this component after 1 second and
				// then every second until CancelInvoke stops it.
				InvokeRepeating("CairoEgypt",1,1);
				videosVLDBool [24] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [24].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [24].text = "Untittled";
				// Setting the flag here keeps this popup branch from running again for this slot.
				PlayerPrefs.SetInt("CairoEgyptFirstComment", 1);
			}
			// Hides the first 29 highlight boxes and then shows only this slot's box, so the array
			// must hold at least 29 entries.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox[24].gameObject.SetActive(true);
			// commonTerritories runs last, after every stored value for this slot has been
			// updated.
			commonTerritories();
		}
		else
		{
			// When the balance is short, no stored value changes and only the store popup opens.
			storePopUp.SetActive(true);
		}
	}


	public void CavitePhillipinesClick()
	{
		// Same flow as slot 24, with slot 25's price, level, benefit and tallies; a balance equal
		// to the price is enough.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The first purchase of slot 25 skips commonCashMission because the level is still 0
			// at this check.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) > BigInteger.Parse("0"))
			{
				commonCashMission();
			}
			BigInteger territoryLevelValAdd = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel25", territoryLevelValAdd.ToString());
			territoriesLevel[25].text = PlayerPrefs.GetString("territoriesLevel25");
			// Slot 25 feeds only one task, mission 30 task 2, with the same four gates and its own
			// one-shot flag completed88.
			if (PlayerPrefs.GetInt("completedmission29") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= PlayerPrefs.GetInt("missiontocomplete302") && PlayerPrefs.GetInt("completed88") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission30task2", 1);
				// The popup needs mission 30 still open and missions 1 through 29 all complete,
				// but the task flag above is set either way.
				if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission30task2;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed88", 1);
			}
			// The key prefix "T26" is the one paired with slot index 25, and each new level is
			// logged once.
			if (PlayerPrefs.GetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25")) == 0)
			{
				Analytics.CustomEvent("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"));
				PlayerPrefs.SetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"), 1);
			}
			// The shared total grows by slot 25's benefit from before this purchase's step.
			BigInteger territorytotalInteger = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
			PlayerPrefs.SetString("territorytotal", territorytotalInteger.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			FuntimerExtra();
			commonlabelterritoryvalues();
			PlayerPrefs.SetString("territoriesBenifitOldUser25", "1");
			// Same 5, 3 and 2 multipliers as slot 24, applied to slot 25's pre-step benefit.
			BigInteger territoriesBenifitViews25Plus = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("territoriesBenifitViews25", territoriesBenifitViews25Plus.ToString());
			BigInteger territoriesBenifitLikes25Plus = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifitLikes25", territoriesBenifitLikes25Plus.ToString());
			BigInteger territoriesBenifitDisLikes25Plus = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifitDisLikes25", territoriesBenifitDisLikes25Plus.ToString());
			// Slot 25's benefit step is 861000000000000000 per purchase, larger than slot 24's.
			BigInteger territoriesBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse("861000000000000000");
			PlayerPrefs.SetString("territoriesBenifit25", territoriesBenifit25.ToString());
			territoriesBenifit[25].text = Calculations(PlayerPrefs.GetString("territoriesBenifit25"));
			// The price doubles here as well, so each purchase costs twice the previous one.
			BigInteger territoriesPrice25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice25", territoriesPrice25.ToString());
			territoriesPrice[25].text = Calculations(PlayerPrefs.GetString("territoriesPrice25"));
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch25") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch25", 1);
			}
			// A one-time new-video popup for this slot, guarded by its own first-comment flag.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("CavitePhillipinesFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
					newGamePopupPageZeroTransperent[i].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for (int i = 0; i < newGamePopupTitleLabel.Length; i++) {
					newGamePopupTitleLabel [i].text = string.Empty;
				}
				newGamePopupBool [25] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// A repeating call of the method named CavitePhillipines starts one second later
				// and then runs every second.
				InvokeRepeating("CavitePhillipines",1,1);
				// The flags at index 25 tie the popup and the repeating call to this slot.
				videosVLDBool [25] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [25].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [25].text = "Untittled";
				PlayerPrefs.SetInt("CavitePhillipinesFirstComment", 1);
			}
			// Only slot 25's highlight box is left visible out of the first 29.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox[25].gameObject.SetActive(true);
			commonTerritories();
		}
		else
		{
			// A failed purchase of slot 25 likewise leaves all stored values unchanged.
			storePopUp.SetActive(true);
		}
	}
}
