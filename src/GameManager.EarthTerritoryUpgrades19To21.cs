/*
 * Handles purchases of three territory upgrades, indices 19, 20 and 21, each through its own
 * public click handler that runs the same sequence with its own keys and constants. A handler
 * compares the stored score with the stored price, both kept in PlayerPrefs as decimal strings and
 * parsed as BigInteger. If the score is short it opens the store popup. Otherwise it deducts the
 * price, raises the level, may mark a mission task complete, and sends a one-time analytics event
 * per level. It then adds the old benefit to the shared territory total, grows the views, likes
 * and dislikes counters, raises the benefit by a fixed step, doubles the price, and may set up the
 * new-video popup before highlighting the bought territory.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of territory 19 when the stored score covers its price; otherwise it only
	/// opens the store popup, and nothing else changes on that path.
	/// </summary>
	public void TijuanaMexicoClick()
	{
		// Score and price are stored as decimal strings so values beyond long range survive, and
		// the comparison is made on the parsed BigInteger values rather than on the strings.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")))  
		{
			// The result cannot go below zero because this branch is entered only when the score
			// is at least the price; for example, a score of 500 and a price of 120 leave 380.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// Length counts decimal digits here, so 999999 (six digits) goes to CalculationBelow
			// and 1000000 (seven digits) goes to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
			}
			// This is tested before the level is raised, so commonCashMission runs on every
			// purchase except the first, when the stored level is still 0.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) > BigInteger.Parse("0"))
			{
				commonCashMission ();
			}
			// Later steps read the level back from PlayerPrefs after this write, so the mission
			// check and the analytics keys below see the new level.
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel19", newLevel.ToString());
			territoriesLevel[19].text = PlayerPrefs.GetString("territoriesLevel19");
			// The new level is compared with the stored target missiontocomplete192. The
			// completed55 flag works as a one-time latch, so this block runs at most once per
			// saved state, only after mission 18 is complete and only while missionNexttimerbuffer
			// is zero or less.
			if (PlayerPrefs.GetInt("completedmission18") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= PlayerPrefs.GetInt("missiontocomplete192") &&
			    PlayerPrefs.GetInt("completed55") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				// The task flag is set whenever the outer conditions hold, even if the popup below
				// is not shown.
				PlayerPrefs.SetInt("completedmission19task2", 1);
				// The popup appears only while mission 19 is still open and missions 1 through 18
				// are all marked complete.
				if (PlayerPrefs.GetInt ("completedmission19") == 0 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 &&
				   PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 &&
				   PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission19task2;
					// missionPopupClose is started as a coroutine with 3 seconds, so this method
					// returns at once while the popup stays up.
					StartCoroutine(missionPopupClose(3.0f));
				}
				// This is set outside the popup branch, so the latch closes even when no popup
				// appeared.
				PlayerPrefs.SetInt("completed55", 1);
			}
			// The key is built from the new level, so level 3 gives "T20.earth.lvl_3"; this
			// index-19 handler uses the T20 prefix. Storing a flag under the same key makes each
			// level's event fire once per saved state.
			if (PlayerPrefs.GetInt("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19")) == 0)
			{
				Analytics.CustomEvent("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19"));
				PlayerPrefs.SetInt("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19"), 1);
			}
			// This adds the benefit value from before this purchase's increase, because the
			// increase happens further down.
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
			PlayerPrefs.SetString("territorytotal", newTotal.ToString());
			// Reading the value back keeps the territorytotal field equal to the stored string
			// before FuntimerExtra and commonlabelterritoryvalues run.
			territorytotal = PlayerPrefs.GetString("territorytotal");
			FuntimerExtra();
			commonlabelterritoryvalues();
			PlayerPrefs.SetString("territoriesBenifitOldUser19", "1");
			// The three counters grow in a fixed 5:3:2 ratio of the old benefit; with a benefit of
			// 1000, views gain 5000, likes 3000 and dislikes 2000.
			BigInteger benifitViews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("territoriesBenifitViews19", benifitViews.ToString());
			BigInteger benifitLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifitLikes19", benifitLikes.ToString());
			BigInteger benifitDisLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifitDisLikes19", benifitDisLikes.ToString());
			// The benefit grows by a fixed step per level rather than by a factor, and it is
			// updated only after the total and the counters have used the old value.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse("237000000000000");
			PlayerPrefs.SetString("territoriesBenifit19", newBenefit.ToString());
			territoriesBenifit[19].text = Calculations(PlayerPrefs.GetString("territoriesBenifit19"));
			// The price doubles on each purchase, so a price of 100 becomes 200 and then 400;
			// after k purchases it is the starting price times 2 to the power k.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice19", newPrice.ToString());
			territoriesPrice[19].text = Calculations(PlayerPrefs.GetString("territoriesPrice19"));
			// Opens the territory tab on the first purchase of this territory only, guarded by its
			// own flag.
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch19") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch19", 1);
			}
			// This runs at most once per saved state, on a purchase made while the
			// viewforthenewuser flag is 1.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("TijuanaMexicoFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				// Of the five pages, only page 0 is left active, and below only the first of the
				// transparent page-0 overlays stays visible.
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++)
				{
					newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);		
				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				// Clears the title input and every title label so no text from an earlier popup
				// remains.
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for (int k = 0; k < newGamePopupTitleLabel.Length; k++)
				{
					newGamePopupTitleLabel[k].text = string.Empty;
				}
				// Index 19 in newGamePopupBool, videosVLDBool and the sprite and label arrays
				// below is the slot for this territory.
				newGamePopupBool[19] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// InvokeRepeating calls the method named TijuanaMexico on this component by name,
				// first after one second and then every second until cancelled; because the name
				// is a string, a rename is not caught at compile time.
				InvokeRepeating("TijuanaMexico", 1.0f, 1.0f);//1sec delay 
				videosVLDBool[19] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				newGamePopupTerritories1Sprite[19].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel[19].text = "Untittled";
				PlayerPrefs.SetInt("TijuanaMexicoFirstComment", 1);
			}
			// Hides the first 29 highlight boxes, then shows only box 19, so the bought territory
			// is the one highlighted.
			for (int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[19].gameObject.SetActive(true);
			// Runs last, after every stored value above has been updated.
			commonTerritories();
		}
		else
		{
			// Nothing is deducted or saved when the score is short.
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Runs the same sequence as TijuanaMexicoClick for territory 20. Here task 2 of mission 20
	/// needs mission 19 to be complete and uses the completed58 latch, analytics keys start with
	/// T21, and the benefit step is 12800000000000000.
	/// </summary>
	public void KathmanduNepalClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")))  
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// Six digits or fewer go to CalculationBelow, and longer scores go to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
			}
			// Skipped on the first purchase, when the stored level is still 0.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) > BigInteger.Parse("0"))
			{
				commonCashMission ();
			}
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel20", newLevel.ToString());
			territoriesLevel[20].text = PlayerPrefs.GetString("territoriesLevel20");
			// Uses the stored target missiontocomplete202 against the new level and needs
			// missionNexttimerbuffer to be zero or less.
			if (PlayerPrefs.GetInt("completedmission19") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= PlayerPrefs.GetInt("missiontocomplete202") &&
			    PlayerPrefs.GetInt("completed58") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission20task2", 1);
				// The popup needs mission 20 still open and missions 1 through 19 all complete.
				if (PlayerPrefs.GetInt ("completedmission20") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 &&
				   PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 &&
				   PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission20task2;
					StartCoroutine(missionPopupClose(3.0f));
				}
				// The latch closes whether or not the popup was shown.
				PlayerPrefs.SetInt("completed58", 1);
			}
			// A new level of 1 gives the key "T21.earth.lvl_1", and the flag under it keeps that
			// event from being sent twice.
			if (PlayerPrefs.GetInt("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20")) == 0)
			{
				Analytics.CustomEvent("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20"));
				PlayerPrefs.SetInt("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20"), 1);
			}
			// Uses the benefit before this purchase's step is added.
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
			PlayerPrefs.SetString("territorytotal", newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			FuntimerExtra();
			commonlabelterritoryvalues();
			PlayerPrefs.SetString("territoriesBenifitOldUser20", "1");
			// If the benefit is 12800000000000000, views grow by 64000000000000000, likes by
			// 38400000000000000 and dislikes by 25600000000000000.
			BigInteger benifitViews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("territoriesBenifitViews20", benifitViews.ToString());
			BigInteger benifitLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifitLikes20", benifitLikes.ToString());
			BigInteger benifitDisLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifitDisLikes20", benifitDisLikes.ToString());
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse("12800000000000000");
			PlayerPrefs.SetString("territoriesBenifit20", newBenefit.ToString());
			territoriesBenifit[20].text = Calculations(PlayerPrefs.GetString("territoriesBenifit20"));
			// Doubling makes each level of this territory cost twice the one before.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice20", newPrice.ToString());
			territoriesPrice[20].text = Calculations(PlayerPrefs.GetString("territoriesPrice20"));
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch20") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch20", 1);
			}
			// Guarded by its own KathmanduNepalFirstComment flag, so the popup setup happens once
			// for this territory.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("KathmanduNepalFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++)
				{
					newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);	
				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for (int k = 0; k < newGamePopupTitleLabel.Length; k++)
				{
					newGamePopupTitleLabel[k].text = string.Empty;
				}
				newGamePopupBool[20] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// Starts a repeating by-name call to KathmanduNepal after one second, every second
				// until cancelled.
				InvokeRepeating("KathmanduNepal", 1.0f, 1.0f);//1sec delay 
				videosVLDBool[20] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				newGamePopupTerritories1Sprite[20].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel[20].text = "Untittled";
				PlayerPrefs.SetInt("KathmanduNepalFirstComment", 1);
			}
			// Only box 20 stays visible after the first 29 boxes are hidden.
			for (int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[20].gameObject.SetActive(true);
			commonTerritories();
		}
		else
		{
			// The failing path changes nothing but the store popup.
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Runs the same sequence for territory 21. Here task 2 of mission 21 needs mission 20 to be
	/// complete and uses the completed61 latch, analytics keys start with T22, and the benefit step
	/// is 21600000000000000.
	/// </summary>
	public void KarachiPakistanClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")))  
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
			}
			// commonCashMission is skipped only on the first purchase.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) > BigInteger.Parse("0"))
			{
				commonCashMission ();
			}
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel21", newLevel.ToString());
			territoriesLevel[21].text = PlayerPrefs.GetString("territoriesLevel21");
			// Compares the new level with missiontocomplete212 and needs missionNexttimerbuffer to
			// be zero or less.
			if (PlayerPrefs.GetInt("completedmission20") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= PlayerPrefs.GetInt("missiontocomplete212") &&
			    PlayerPrefs.GetInt("completed61") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission21task2", 1);
				// The popup appears only while mission 21 is open and missions 1 through 20 are
				// all complete.
				if (PlayerPrefs.GetInt ("completedmission21") == 0 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 &&
				   PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 &&
				   PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission21task2;
					StartCoroutine(missionPopupClose(3.0f));
				}
				// Sets the one-time latch even when no popup appeared.
				PlayerPrefs.SetInt("completed61", 1);
			}
			// Level 2 gives the key "T22.earth.lvl_2", which is sent once and then flagged.
			if (PlayerPrefs.GetInt("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21")) == 0)
			{
				Analytics.CustomEvent("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21"));
				PlayerPrefs.SetInt("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21"), 1);
			}
			// The total gains the benefit from before this purchase's increase.
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
			PlayerPrefs.SetString("territorytotal", newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			FuntimerExtra();
			commonlabelterritoryvalues();
			PlayerPrefs.SetString("territoriesBenifitOldUser21", "1");
			BigInteger benifitViews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) * BigInteger.Parse("5");
			PlayerPrefs.SetString("territoriesBenifitViews21", benifitViews.ToString());
			BigInteger benifitLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) * BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifitLikes21", benifitLikes.ToString());
			BigInteger benifitDisLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifitDisLikes21", benifitDisLikes.ToString());
			// A stored benefit of 0 becomes 21600000000000000 after the first purchase and
			// 43200000000000000 after the second.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse("21600000000000000");
			PlayerPrefs.SetString("territoriesBenifit21", newBenefit.ToString());
			territoriesBenifit[21].text = Calculations(PlayerPrefs.GetString("territoriesBenifit21"));
			// A price of 100 becomes 200, so each level costs twice the previous one.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice21", newPrice.ToString());
			territoriesPrice[21].text = Calculations(PlayerPrefs.GetString("territoriesPrice21"));
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch21") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch21", 1);
			}
			// Runs once, on a purchase made while viewforthenewuser is 1.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("KarachiPakistanFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++)
				{
					newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);	
				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";	
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for (int k = 0; k < newGamePopupTitleLabel.Length; k++)
				{
					newGamePopupTitleLabel[k].text = string.Empty;
				}
				newGamePopupBool[21] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// Calls the method named KarachiPakistan by name after one second and then every
				// second until cancelled.
				InvokeRepeating("KarachiPakistan", 1.0f, 1.0f);//1sec delay 
				videosVLDBool[21] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				newGamePopupTerritories1Sprite[21].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel[21].text = "Untittled";
				PlayerPrefs.SetInt("KarachiPakistanFirstComment", 1);
			}
			// Leaves only box 21 highlighted.
			for (int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[21].gameObject.SetActive(true);
			commonTerritories();
		}
		else
		{
			// Nothing is deducted or saved when the score is below the price.
			storePopUp.SetActive(true);
		}
	}
}
