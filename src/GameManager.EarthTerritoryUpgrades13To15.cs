/*
 * Handles purchase clicks for territory slots 13, 14 and 15, with all amounts kept as decimal
 * strings in PlayerPrefs and worked on as BigInteger, so they cannot overflow. Each click compares
 * the saved score with the slot's price. If the score covers it, the click charges the price,
 * raises the slot level and checks the mission tasks tied to that level. It logs one analytics
 * event per level and adds the slot's current benefit to the territory total and the views, likes
 * and dislikes tallies. Only then is the benefit raised by a fixed step and the price doubled. A
 * click the player cannot afford only opens the store popup.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	public void BaliIndonesiaClick ()
	{
		// Both keys must hold decimal integer strings, or Parse throws before anything is written.
		// Equality counts as affordable, so a score equal to the price drops to exactly 0.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice13"))) {
			// The stored score is reread and parsed again rather than reused. The affordability
			// check guarantees mynumber is never negative.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice13"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
            
            
            // This tests the level before it is incremented, so the first purchase (level 0 to 1)
            // does not call commonCashMission; only later upgrades do.
            if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}

			// Levels are stored as strings, so they are parsed, incremented and written back; the
			// label then shows the new level.
			BigInteger territoriesLevelBigInt = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel13", territoriesLevelBigInt.ToString ());
			territoriesLevel [13].text = PlayerPrefs.GetString ("territoriesLevel13");

			// This task fires at most once, guarded by completed31. It needs mission 10 complete
			// and the new level to reach the stored threshold. PlayerPrefs.GetInt returns 0 for a
			// missing key, so a missing threshold is met by any level.
			if (PlayerPrefs.GetInt ("completedmission10") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) >= PlayerPrefs.GetInt ("missiontocomplete112") && PlayerPrefs.GetInt ("completed31") == 0) {
				// While missionNexttimerbuffer is above zero, nothing is written, including
				// completed31. The same check therefore runs again on the next purchase instead of
				// being lost.
				if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission11task2", 1);
					// The task flag is always set, but the popup appears only when mission 11
					// itself is still open and missions 1 through 10 are all complete.
					if (PlayerPrefs.GetInt ("completedmission11") == 0 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission11task2;
						// The popup is shown and a coroutine is started with 3, which goes with
						// closing it after a short delay.
						StartCoroutine (missionPopupClose (3));
					}
					// This is written whether or not the popup showed, so the task is never
					// recounted.
					PlayerPrefs.SetInt ("completed31", 1);
				}
			}
            
			// The same pattern for mission 13 task 3, gated on mission 12 and guarded by
			// completed38. One purchase of this slot can satisfy both task checks.
			if (PlayerPrefs.GetInt ("completedmission12") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) >= PlayerPrefs.GetInt ("missiontocomplete133") && PlayerPrefs.GetInt ("completed38") == 0) {
				if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission13task3", 1);
					if (PlayerPrefs.GetInt ("completedmission13") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission13task3;
						StartCoroutine (missionPopupClose (3));
					}
					PlayerPrefs.SetInt ("completed38", 1);
				}
			}

			// The key is built from the new level, so each level logs its event once per install.
			// For example, reaching level 4 checks and sets T14.earth.lvl_4; a second visit to
			// level 4 sends nothing. This slot's key uses the prefix T14.
			if (PlayerPrefs.GetInt ("T14.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel13")) == 0) {
				Analytics.CustomEvent ("T14.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel13"));
				PlayerPrefs.SetInt ("T14.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel13"), 1);
			}

			// The benefit added here is the value before this purchase raises it, so the total
			// gains what the slot earned at its old level. The field territorytotal must already
			// hold a numeric string.
			BigInteger terr = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"));
			PlayerPrefs.SetString ("territorytotal", terr.ToString ());
			// The field is refreshed from PlayerPrefs before the next two calls run, so any read
			// of territorytotal inside them sees the new sum.
			territorytotal = PlayerPrefs.GetString ("territorytotal");
            FuntimerExtra();
			commonlabelterritoryvalues ();
			PlayerPrefs.SetString ("territoriesBenifitOldUser13", "1");
            
			// The three tallies use fixed multipliers on the pre-increase benefit. For example,
			// with a benefit of 277770000, views gain 1388850000 (x5), likes gain 833310000 (x3)
			// and dislikes gain 555540000 (x2).
			BigInteger territoriesBenifitViews = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitViews13")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13")) * BigInteger.Parse ("5");
			PlayerPrefs.SetString ("territoriesBenifitViews13", territoriesBenifitViews.ToString ());
            
			BigInteger territoriesBenifitLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitLikes13")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13")) * BigInteger.Parse ("3");
			PlayerPrefs.SetString ("territoriesBenifitLikes13", territoriesBenifitLikes.ToString ());
            
			BigInteger territoriesBenifitDisLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitDisLikes13")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesBenifitDisLikes13", territoriesBenifitDisLikes.ToString ());
			
            // The benefit grows linearly by a fixed step per upgrade. For example, 277770000
            // becomes 555540000 after the next purchase.
            BigInteger territoriesBenifitBigInt = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13")) + BigInteger.Parse ("277770000");
			PlayerPrefs.SetString ("territoriesBenifit13", territoriesBenifitBigInt.ToString ());
            
			territoriesBenifit [13].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit13"));

			// The price doubles on every purchase, so after k upgrades it is the starting price
			// times 2^k. BigInteger keeps this exact without overflow.
			BigInteger territoriesPriceBigInt = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice13")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice13", territoriesPriceBigInt.ToString ());
			territoriesPrice [13].text = Calculations (PlayerPrefs.GetString ("territoriesPrice13"));

			// The territory tab is opened automatically only on the first purchase of this slot;
			// the flag stops it from reopening afterwards.
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch13") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch13", 1);
			}

			// This runs once per slot, and only when viewforthenewuser is 1. The
			// BaliIndonesiaFirstComment flag also stops InvokeRepeating below from stacking a
			// second repeating call on later purchases.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("BaliIndonesiaFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);

				// Every page-zero overlay is hidden first, and then only index 0 is shown, so
				// exactly one stays visible whatever state the popup was left in.
				for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
					newGamePopupPageZeroTransperent [j].gameObject.SetActive (false);
				}

				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				// The title input and every title label are cleared, so a new entry starts empty
				// rather than showing text from an earlier popup.
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";

				for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
					newGamePopupTitleLabel [j].text = string.Empty;
				}

				newGamePopupBool [13] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// This calls the method named BaliIndonesia on this component after 1 second and
				// then every second. The name is resolved by string, so renaming that method
				// silently stops the calls. It keeps repeating until cancelled.
				InvokeRepeating ("BaliIndonesia", 1, 1);
				videosVLDBool [13] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				// Slot 13's entry in the new-popup list gets the placeholder thumbnail and title
				// until the player fills them in.
				newGamePopupTerritories1Sprite [13].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [13].text = "Untittled";
				PlayerPrefs.SetInt ("BaliIndonesiaFirstComment", 1);

			}
			
			// The loop bound is fixed at 29, so territoriesTransperntBox needs at least 29
			// elements. All boxes are hidden and then only this slot's box is shown, which marks
			// the slot just bought.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}

			territoriesTransperntBox [13].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			// When the score is short, nothing is charged or saved; only the store popup opens.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// This has the same flow as slot 13 but uses slot 14's keys, arrays and index 14. Only the
	/// mission tasks, the analytics prefix and the benefit step differ.
	/// </summary>
	public void ChristianiaDenmarkClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice14"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice14"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}


			// As before, the first purchase of slot 14 skips commonCashMission because the level
			// is checked before it rises.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel14")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}

			BigInteger territoriesLevelBigInt = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel14")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel14", territoriesLevelBigInt.ToString ());
			territoriesLevel [14].text = PlayerPrefs.GetString ("territoriesLevel14");

			// Slot 14 drives two task checks: mission 14 task 3 (guarded by completed41) here, and
			// mission 15 task 2 (guarded by completed43) below.
			if (PlayerPrefs.GetInt ("completedmission13") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel14")) >= PlayerPrefs.GetInt ("missiontocomplete143") && PlayerPrefs.GetInt ("completed41") == 0) {
				if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission14task3", 1);
					if (PlayerPrefs.GetInt ("completedmission14") == 0 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission14task3;
						StartCoroutine (missionPopupClose (3));
					}
					PlayerPrefs.SetInt ("completed41", 1);
				}
			}

			// This is gated on mission 14 being complete, so it can only pass once the earlier
			// chain has advanced. The popup additionally needs mission 15 to be still open.
			if (PlayerPrefs.GetInt ("completedmission14") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel14")) >= PlayerPrefs.GetInt ("missiontocomplete152") && PlayerPrefs.GetInt ("completed43") == 0) {
				if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission15task2", 1);
					if (PlayerPrefs.GetInt ("completedmission15") == 0 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission15task2;
						StartCoroutine (missionPopupClose (3));
					}
					PlayerPrefs.SetInt ("completed43", 1);
				}
			}

			// The analytics key for slot 14 uses the prefix T15, followed by the new level.
			if (PlayerPrefs.GetInt ("T15.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel14")) == 0) {
				Analytics.CustomEvent ("T15.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel14"));
				PlayerPrefs.SetInt ("T15.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel14"), 1);
			}

			// Again, the pre-increase benefit of slot 14 goes into the total before the benefit
			// step below.
			BigInteger terr = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14"));
			PlayerPrefs.SetString ("territorytotal", terr.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
            FuntimerExtra();
			commonlabelterritoryvalues ();
			PlayerPrefs.SetString ("territoriesBenifitOldUser14", "1");
			BigInteger territoriesBenifitViews = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitViews14")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14")) * BigInteger.Parse ("5");
			PlayerPrefs.SetString ("territoriesBenifitViews14", territoriesBenifitViews.ToString ());

			BigInteger territoriesBenifitLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitLikes14")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14")) * BigInteger.Parse ("3");
			PlayerPrefs.SetString ("territoriesBenifitLikes14", territoriesBenifitLikes.ToString ());
			
			BigInteger territoriesBenifitDisLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitDisLikes14")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesBenifitDisLikes14", territoriesBenifitDisLikes.ToString ());
			
			// Slot 14's benefit step is 13330000000 per upgrade. For example, if the benefit were
			// 13330000000, the views tally would gain 66650000000 this purchase, and the benefit
			// would then become 26660000000.
			BigInteger territoriesBenifitBigInt = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14")) + BigInteger.Parse ("13330000000");
			PlayerPrefs.SetString ("territoriesBenifit14", territoriesBenifitBigInt.ToString ());

			territoriesBenifit [14].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit14"));
			// The doubling rule is the same. For example, a price of 1000 would become 2000, then
			// 4000 on the next purchase.
			BigInteger territoriesPriceBigInt = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice14")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice14", territoriesPriceBigInt.ToString ());
			territoriesPrice [14].text = Calculations (PlayerPrefs.GetString ("territoriesPrice14"));

			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch14") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch14", 1);
			}

			// This one-time new-user popup is keyed by ChristianiaDenmarkFirstComment and
			// schedules the method named ChristianiaDenmark every second.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("ChristianiaDenmarkFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);

				for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
					newGamePopupPageZeroTransperent [j].gameObject.SetActive (false);
				}

				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";

				for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
					newGamePopupTitleLabel [j].text = string.Empty;
				}

				newGamePopupBool [14] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				InvokeRepeating ("ChristianiaDenmark", 1, 1);
				videosVLDBool [14] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [14].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [14].text = "Untittled";
				PlayerPrefs.SetInt ("ChristianiaDenmarkFirstComment", 1);

			}
			// This uses the same fixed bound of 29; it then highlights box 14.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}

			territoriesTransperntBox [14].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			// An unaffordable purchase of slot 14 changes no saved values.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 15 follows the same flow with index 15 but drives only one mission task, mission 14
	/// task 2.
	/// </summary>
	public void TarijaBoliviaClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice15"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice15"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}


			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel15")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}

			BigInteger territoriesLevelBigInt = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel15")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel15", territoriesLevelBigInt.ToString ());
			territoriesLevel [15].text = PlayerPrefs.GetString ("territoriesLevel15");

			// This is gated on mission 13 and guarded by completed40. Together with slot 14's task
			// 3 check, purchases of slot 14 and slot 15 each advance different tasks of mission
			// 14.
			if (PlayerPrefs.GetInt ("completedmission13") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel15")) >= PlayerPrefs.GetInt ("missiontocomplete142") && PlayerPrefs.GetInt ("completed40") == 0) {
				if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission14task2", 1);
					if (PlayerPrefs.GetInt ("completedmission14") == 0 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission14task2;
						StartCoroutine (missionPopupClose (3));
					}
					PlayerPrefs.SetInt ("completed40", 1);
				}
			}

			// The analytics key for slot 15 uses the prefix T16, so per-level events stay distinct
			// from the other slots.
			if (PlayerPrefs.GetInt ("T16.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel15")) == 0) {
				Analytics.CustomEvent ("T16.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel15"));
				PlayerPrefs.SetInt ("T16.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel15"), 1);
			}

			BigInteger terr = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15"));
			PlayerPrefs.SetString ("territorytotal", terr.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
            FuntimerExtra();
			commonlabelterritoryvalues ();
			PlayerPrefs.SetString ("territoriesBenifitOldUser15", "1");
			BigInteger territoriesBenifitViews = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitViews15")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15")) * BigInteger.Parse ("5");
			PlayerPrefs.SetString ("territoriesBenifitViews15", territoriesBenifitViews.ToString ());

			BigInteger territoriesBenifitLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitLikes15")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15")) * BigInteger.Parse ("3");
			PlayerPrefs.SetString ("territoriesBenifitLikes15", territoriesBenifitLikes.ToString ());
			
			BigInteger territoriesBenifitDisLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitDisLikes15")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesBenifitDisLikes15", territoriesBenifitDisLikes.ToString ());
			
			// Slot 15's benefit step is 55550000000 per upgrade. For example, a benefit of
			// 55550000000 adds 111100000000 to dislikes (x2) this purchase, then becomes
			// 111100000000.
			BigInteger territoriesBenifitBigInt = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15")) + BigInteger.Parse ("55550000000");
			PlayerPrefs.SetString ("territoriesBenifit15", territoriesBenifitBigInt.ToString ());
            
			territoriesBenifit [15].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit15"));
			BigInteger territoriesPriceBigInt = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice15")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice15", territoriesPriceBigInt.ToString ());
			territoriesPrice [15].text = Calculations (PlayerPrefs.GetString ("territoriesPrice15"));

			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch15") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch15", 1);
			}

			// This one-time popup for slot 15 is keyed by TarijaBoliviaFirstComment and schedules
			// the method named TarijaBolivia.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("TarijaBoliviaFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);

				for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
					newGamePopupPageZeroTransperent [j].gameObject.SetActive (false);
				}

				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";

				for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
					newGamePopupTitleLabel [j].text = string.Empty;
				}

				newGamePopupBool [15] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				InvokeRepeating ("TarijaBolivia", 1, 1);
				videosVLDBool [15] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [15].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [15].text = "Untittled";
				PlayerPrefs.SetInt ("TarijaBoliviaFirstComment", 1);

			}
			
			// All 29 boxes are hidden and then box 15 alone is shown; commonTerritories runs last,
			// after every saved value for this purchase is written.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}

			territoriesTransperntBox [15].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			storePopUp.SetActive (true);
		}
	}
}
