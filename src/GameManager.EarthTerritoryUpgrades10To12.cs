/*
 * Three button handlers each buy one more level of a territory slot (indices 10, 11 and 12),
 * paying with a score held as BigInteger text in PlayerPrefs. Each handler runs the same sequence:
 * check funds, deduct the price and redraw the score, raise the level, test mission tasks, send a
 * per-level analytics event once, add the slot's current benefit to territorytotal, grow the
 * views/likes/dislikes counters, then raise the benefit and double the price. After that it may
 * open the territory tab or the new-video popup, and it highlights the bought slot. If the player
 * can't afford the price, only the store popup opens and no saved value changes.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys the next level of territory slot 10. It reads and writes its state through the "…10"
	/// PlayerPrefs keys and the element at index 10 of the shared label arrays.
	/// </summary>
	public void BronxNewYorkClick()
	{
		// Every key parsed here must already hold integer text, or BigInteger.Parse throws before
		// anything is saved. An equal score and price passes the check.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
		{
			// Example: a score of 500000 and a price of 120000 leave 380000. The check above keeps
			// the result at zero or more.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// Scores of up to six digits (999999 or less) are formatted by CalculationBelow, and
			// longer ones by Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// This tests the level before the increment, so the very first purchase (0 to 1) skips
			// commonCashMission. Later purchases, such as 1 to 2, do call it.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) > BigInteger.Parse("0"))
			{
				commonCashMission();
			}
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel10", newLevel.ToString());
			territoriesLevel[10].text = PlayerPrefs.GetString("territoriesLevel10");
			// Mission 9 task 1 needs mission 8 done, the new level at or above the target stored
			// in missiontocomplete91, the completed24 latch unset and missionNexttimerbuffer at or
			// below zero.
			if (PlayerPrefs.GetInt("completedmission8") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= PlayerPrefs.GetInt("missiontocomplete91") && PlayerPrefs.GetInt("completed24") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				// The task flag is set even when the popup below is not shown.
				PlayerPrefs.SetInt("completedmission9task1", 1);
				// The popup shows only while mission 9 is still open and missions 1 through 8 are
				// all marked complete.
				if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission9task1;
					StartCoroutine(missionPopupClose(3f));
				}
				// This latch is set either way, so this task check can never fire twice.
				PlayerPrefs.SetInt("completed24", 1);
			}
			// Slot 10 also feeds mission 11 task 1, which needs mission 10 done and uses the
			// completed30 latch. The other two slots feed only one task each.
			if (PlayerPrefs.GetInt("completedmission10") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= PlayerPrefs.GetInt("missiontocomplete111") && PlayerPrefs.GetInt("completed30") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission11task1", 1);
				if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission11task1;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed30", 1);
			}
			// The analytics name uses T11 for slot index 10, one higher than the index. The
			// per-level flag makes each level send once, so reaching level 3 sends
			// "T11.earth.lvl_3" a single time.
			if (PlayerPrefs.GetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10")) == 0)
			{
				Analytics.CustomEvent("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"));
				PlayerPrefs.SetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"), 1);
			}
			// The benefit is added before it is raised further down, so the level just bought adds
			// the old benefit value. The territorytotal field is parsed here and then refreshed
			// from PlayerPrefs, which keeps the two in step.
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
			PlayerPrefs.SetString("territorytotal", newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			// These two calls run only after territorytotal has been saved and reloaded.
			FuntimerExtra();
			commonlabelterritoryvalues();
			PlayerPrefs.SetString("territoriesBenifitOldUser10", "1");
			// Views grow by 5×, likes by 3× and dislikes by 2× the benefit, all using the value
			// before it is raised. With a benefit of 72220, that is +361100, +216660 and +144440.
			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("territoriesBenifitViews10", newViews.ToString());
			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifitLikes10", newLikes.ToString());
			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifitDisLikes10", newDislikes.ToString());
			// The benefit grows by a fixed 72220 each level, so growth is linear. For example,
			// 72220 becomes 144440 and then 216660.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse("72220");
			PlayerPrefs.SetString("territoriesBenifit10", newBenefit.ToString());
			territoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("territoriesBenifit10"));
			// Doubling gives a price of the starting price × 2^n after n purchases. For example,
			// 1000 becomes 2000 and then 4000.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice10", newPrice.ToString());
			territoriesPrice[10].text = Calculations(PlayerPrefs.GetString("territoriesPrice10"));
			// The territory tab opens on the first purchase of this slot only, and the flag blocks
			// any repeat.
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch10") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch10", 1);
			}
			// The new-video popup appears once per territory, and only for players whose
			// viewforthenewuser flag is 1.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("BronxNewYorkFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				// All page-zero overlays are hidden first so that only entry 0 ends up visible.
				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
				{
					newGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(value: true);
				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for (int j = 0; j < newGamePopupTitleLabel.Length; j++)
				{
					newGamePopupTitleLabel[j].text = string.Empty;
				}
				newGamePopupBool[10] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// This calls the method named "BronxNewYork" by its string name every second after
				// a one-second delay. Renaming that method silently breaks the call, and the
				// repeat keeps running until it is cancelled with CancelInvoke.
				InvokeRepeating("BronxNewYork", 1f, 1f);
				videosVLDBool[10] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				newGamePopupTerritories1Sprite[10].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel[10].text = "Untittled";
				PlayerPrefs.SetInt("BronxNewYorkFirstComment", 1);
			}
			// The bound of 29 is fixed, so territoriesTransperntBox needs at least 29 entries. All
			// of them are hidden, and then only slot 10's box is shown.
			for (int k = 0; k < 29; k++)
			{
				territoriesTransperntBox[k].gameObject.SetActive(value: false);
			}
			territoriesTransperntBox[10].gameObject.SetActive(value: true);
			// commonTerritories runs last, after every saved value and label for this purchase is
			// updated.
			commonTerritories();
		}
		else
		{
			// With too little score, nothing is deducted or saved; only the store popup opens.
			storePopUp.SetActive(value: true);
		}
	}

	/// <summary>
	/// Same purchase flow as slot 10, but it uses the "…11" keys and index 11. It checks only one
	/// mission task, and its benefit step is larger.
	/// </summary>
	public void NewDelhiIndiaClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) > BigInteger.Parse("0"))
			{
				commonCashMission();
			}
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel11", newLevel.ToString());
			territoriesLevel[11].text = PlayerPrefs.GetString("territoriesLevel11");
			// Mission 9 task 3 needs mission 8 done and uses the missiontocomplete93 target and
			// the completed26 latch.
			if (PlayerPrefs.GetInt("completedmission8") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= PlayerPrefs.GetInt("missiontocomplete93") && PlayerPrefs.GetInt("completed26") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission9task3", 1);
				if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission9task3;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed26", 1);
			}
			// The analytics name is T12 for slot index 11.
			if (PlayerPrefs.GetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11")) == 0)
			{
				Analytics.CustomEvent("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11"));
				PlayerPrefs.SetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11"), 1);
			}
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
			PlayerPrefs.SetString("territorytotal", newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			FuntimerExtra();
			commonlabelterritoryvalues();
			PlayerPrefs.SetString("territoriesBenifitOldUser11", "1");
			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("territoriesBenifitViews11", newViews.ToString());
			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifitLikes11", newLikes.ToString());
			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifitDisLikes11", newDislikes.ToString());
			// The benefit grows by 2250000 per level. For example, 2250000 becomes 4500000.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse("2250000");
			PlayerPrefs.SetString("territoriesBenifit11", newBenefit.ToString());
			territoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("territoriesBenifit11"));
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice11", newPrice.ToString());
			territoriesPrice[11].text = Calculations(PlayerPrefs.GetString("territoriesPrice11"));
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch11") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch11", 1);
			}
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("NewDelhiIndiaFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
				{
					newGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(value: true);
				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for (int j = 0; j < newGamePopupTitleLabel.Length; j++)
				{
					newGamePopupTitleLabel[j].text = string.Empty;
				}
				newGamePopupBool[11] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// The repeating call targets the method named "NewDelhiIndia".
				InvokeRepeating("NewDelhiIndia", 1f, 1f);
				videosVLDBool[11] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				newGamePopupTerritories1Sprite[11].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel[11].text = "Untittled";
				PlayerPrefs.SetInt("NewDelhiIndiaFirstComment", 1);
			}
			for (int k = 0; k < 29; k++)
			{
				territoriesTransperntBox[k].gameObject.SetActive(value: false);
			}
			territoriesTransperntBox[11].gameObject.SetActive(value: true);
			commonTerritories();
		}
		else
		{
			storePopUp.SetActive(value: true);
		}
	}

	/// <summary>
	/// Same purchase flow for slot 12, using the "…12" keys and index 12.
	/// </summary>
	public void BerlinGermanyClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) > BigInteger.Parse("0"))
			{
				commonCashMission();
			}
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel12", newLevel.ToString());
			territoriesLevel[12].text = PlayerPrefs.GetString("territoriesLevel12");
			// Mission 10 task 3 needs mission 9 done and uses the missiontocomplete103 target and
			// the completed29 latch. The popup additionally needs missions 1 through 9 complete
			// and mission 10 still open.
			if (PlayerPrefs.GetInt("completedmission9") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= PlayerPrefs.GetInt("missiontocomplete103") && PlayerPrefs.GetInt("completed29") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission10task3", 1);
				if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission10task3;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed29", 1);
			}
			// The analytics name is T13 for slot index 12.
			if (PlayerPrefs.GetInt("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12")) == 0)
			{
				Analytics.CustomEvent("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12"));
				PlayerPrefs.SetInt("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12"), 1);
			}
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
			PlayerPrefs.SetString("territorytotal", newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			FuntimerExtra();
			commonlabelterritoryvalues();
			PlayerPrefs.SetString("territoriesBenifitOldUser12", "1");
			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("territoriesBenifitViews12", newViews.ToString());
			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifitLikes12", newLikes.ToString());
			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifitDisLikes12", newDislikes.ToString());
			// The benefit grows by 9720000 per level, the largest step of the three slots.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse("9720000");
			PlayerPrefs.SetString("territoriesBenifit12", newBenefit.ToString());
			territoriesBenifit[12].text = Calculations(PlayerPrefs.GetString("territoriesBenifit12"));
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice12", newPrice.ToString());
			territoriesPrice[12].text = Calculations(PlayerPrefs.GetString("territoriesPrice12"));
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch12") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch12", 1);
			}
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("BerlinGermanyFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
				{
					newGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(value: true);
				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for (int j = 0; j < newGamePopupTitleLabel.Length; j++)
				{
					newGamePopupTitleLabel[j].text = string.Empty;
				}
				newGamePopupBool[12] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// The repeating call targets the method named "BerlinGermany".
				InvokeRepeating("BerlinGermany", 1f, 1f);
				videosVLDBool[12] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				newGamePopupTerritories1Sprite[12].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel[12].text = "Untittled";
				PlayerPrefs.SetInt("BerlinGermanyFirstComment", 1);
			}
			for (int k = 0; k < 29; k++)
			{
				territoriesTransperntBox[k].gameObject.SetActive(value: false);
			}
			territoriesTransperntBox[12].gameObject.SetActive(value: true);
			commonTerritories();
		}
		else
		{
			storePopUp.SetActive(value: true);
		}
	}
}
