/*
 * Seven click handlers share one flow. The first three buy the next level of moon territories 26,
 * 27 and 28, paying from the moon score. The other four reopen the new-video popup for Earth
 * territories 0 to 3, or fall back to that territory's purchase handler when it has no level yet.
 * Every counter is kept in PlayerPrefs as a decimal string and is parsed again with
 * BigInteger.Parse on each use, so every key read here must already hold an integer or the handler
 * throws part-way through. A purchase deducts the price and raises the level. It then adds the
 * current benefit to the per-second total, grows the reputation counters, raises the benefit and
 * doubles the price. For a new user, the first purchase also opens the moon new-video popup and
 * starts a once-per-second repeating invoke.
 */
using UnityEngine;
using System.Numerics;

using System.Text;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of moon territory 26. If the moon score is below the stored price, only the
	/// store popup opens and no PlayerPrefs value changes.
	/// </summary>
	public void AlienPlanetsRevealedClick(){


		// Both sides are compared as BigInteger, so prices far beyond the long range still work.
		if ( BigInteger.Parse(PlayerPrefs.GetString ("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice26"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice26"));
			PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
			// The six-character cut picks the formatter. For example, "950000" goes through
			// CalculationBelow and "1200000" goes through Calculations. The score cannot be
			// negative here because of the check above.
			if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString ("moonscore"));
			} else {
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString ("moonscore"));
			}
			// The level goes up by exactly one per click, and its label shows the raw number with
			// no formatting.
			BigInteger newLevel = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel26")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel26", newLevel.ToString());
			moonterritoriesLevel[26].text = PlayerPrefs.GetString ("moonterritoriesLevel26");

			// The event name is built from the new level, so each level sends one analytics event
			// at most. For example, going from 4 to 5 sends "T27.moon.lvl_5" and stores a flag
			// under that same key. The prefix number is one above the array index 26.
			if (PlayerPrefs.GetInt ("T27.moon.lvl_" + PlayerPrefs.GetString ("moonterritoriesLevel26")) == 0) {
				Analytics.CustomEvent ("T27.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel26"));
				PlayerPrefs.SetInt ("T27.moon.lvl_" + PlayerPrefs.GetString ("moonterritoriesLevel26"), 1);
			}


			// The total is raised by the benefit value from before the increase below, so a
			// purchase adds the old benefit B to the total and only later sets the benefit to B
			// plus the fixed step.
			BigInteger temptotal = BigInteger.Parse (PlayerPrefs.GetString ("moonterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit26"));
			PlayerPrefs.SetString ("moonterritorytotal", temptotal.ToString ());
			moonterritoryLabel.text ="M " + Calculations (PlayerPrefs.GetString ("moonterritorytotal")) + "/Sec";


			//repulatation
			PlayerPrefs.SetString("moonterritoriesBenifitOldUser26", "1");
			// Views, likes and dislikes grow by 5, 3 and 2 times the pre-increase benefit. For
			// example, a benefit of 10 adds 50, 30 and 20.
			BigInteger BenifitViews = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifitViews26")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit26")) * BigInteger.Parse ("5");
			PlayerPrefs.SetString ("moonterritoriesBenifitViews26", BenifitViews.ToString ());
			BigInteger BenifitLikes = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifitLikes26")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit26")) * BigInteger.Parse ("3");
			PlayerPrefs.SetString ("moonterritoriesBenifitLikes26", BenifitLikes.ToString ());
			BigInteger BenifitDisLikes = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes26")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit26")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("moonterritoriesBenifitDisLikes26", BenifitDisLikes.ToString ());

			// The two string pieces are joined before parsing, so the step is one 19-digit
			// integer. That value is too large for int and would only just fit in long, which is
			// why BigInteger is used.
			BigInteger tempBenifit = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit26")) + BigInteger.Parse ("11000000000000000"+"00" );
			PlayerPrefs.SetString ("moonterritoriesBenifit26", tempBenifit.ToString ());
			moonterritoriesBenifit[26].text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifit26"));
		
			// The price doubles on each purchase. A starting price P becomes 8P after three buys.
			BigInteger tempPrice = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesPrice26")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice26", tempPrice.ToString());
			moonterritoriesPrice[26].text = Calculations (PlayerPrefs.GetString ("moonterritoriesPrice26"));
			// The territories tab is opened by moonTerrotriesTabClick only on the first purchase
			// of this territory, and the flag stops it on later buys.
			if (PlayerPrefs.GetInt ("moonTeritoryTabFirstLaunch26") == 0) {
				moonTerrotriesTabClick ();
				PlayerPrefs.SetInt ("moonTeritoryTabFirstLaunch26", 1);
			

			}

			// The popup opens only when the new-user flag is 1 and this territory's first-comment
			// flag is still 0. That flag is set at the end of the block, so the popup appears at
			// most once per territory.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
				if (PlayerPrefs.GetInt ("moonCaracasVenezuelaFirstComment") == 0) {
					moonnewGamePopup.SetActive (true);
					// Page 0 is shown and pages 1 to 4 are hidden, so the page array must hold at
					// least five entries.
					moonnewGamePopupPages [0].SetActive (true);
					moonnewGamePopupPages [1].SetActive (false);
					moonnewGamePopupPages [2].SetActive (false);
					moonnewGamePopupPages [3].SetActive (false);
					moonnewGamePopupPages [4].SetActive (false);
					// Every page-zero overlay is hidden first and then only the first is re-shown,
					// so exactly one overlay is active.
					for(int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
						moonnewGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
					moonnewGamePopupPageZeroTransperent [0].gameObject.SetActive (true);



					// The popup is preset to the collection-video type with an empty title input,
					// and the matching platform name and icon are stored in fields for later
					// pages.
					moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
					moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
					moontempNewGamePlatformName = "COLLECTION VIDEOS";
					moontempNewGamePlatformIcon = "icon_collection_videos";

					for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
						moonnewGamePopupTitleLabel[i].text = string.Empty;
					// Slot 26 of the shared popup and video flag arrays is used for this
					// territory, the same index as its row labels.
					moonnewGamePopupBool [26] = true;

					//video progres
					moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
					CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
					// Unity calls the method named by this string after one second and then every
					// second, until CancelInvoke stops it. The string must match a method on this
					// component exactly.
					InvokeRepeating("moonCaracasVenezuela", 1, 1);
					moonvideosVLDBool[26] = true;
					moononeTimeCreateNewGame = true;
					// This is create mode: the one-time flag is true, the button reads NEXT and
					// the pages button is hidden. The Earth icon handlers below use UPDATE mode
					// instead.
					moonnewGameUpdateNextLabel.text = "NEXT";
					moonnewGamePopupPagesBtn.SetActive (false);

					// The row's thumbnail and title are reset to the placeholder sprite and text
					// before the user fills them in.
					moonnewGamePopupTerritories1Sprite[26].spriteName = "new_video_thumbnail";
					moonnewGamePopupTerritoriesLabel[26].text = "Untittled";


					PlayerPrefs.SetInt("moonCaracasVenezuelaFirstComment", 1);
				}
			}



			// All 29 highlight boxes (indices 0 to 28) are hidden and then only this row's box is
			// shown. The array must therefore have at least 29 entries.
			for (int i = 0; i < 29; i++) {
			
				moonterritoriesTransperntBox[i].gameObject.SetActive (false);
			}
			moonterritoriesTransperntBox [26].gameObject.SetActive (true);
			// The purchase flag key is one above the array index and is set on every purchase, not
			// only the first. commonmoonTerritories then runs after all values are saved.
			PlayerPrefs.SetInt ("moonterritorypurchase27", 1);
			commonmoonTerritories ();

		} else {
			// The insufficient-score path ends here without saving anything.
			moonStorePopUp.SetActive (true);
		}
	
	}

	/// <summary>
	/// Runs the same purchase flow for moon territory 27. Its keys use 27, its analytics prefix is
	/// T28, its purchase flag is 28 and its first-comment flag and invoked method are its own.
	/// </summary>
	public void OlympicsOnMoonClick(){


		if ( BigInteger.Parse(PlayerPrefs.GetString ("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice27"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice27"));
			PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString ("moonscore"));
			} else {
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString ("moonscore"));
			}
			BigInteger newLevel = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel27")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel27", newLevel.ToString());
			moonterritoriesLevel[27].text = PlayerPrefs.GetString ("moonterritoriesLevel27");

			if (PlayerPrefs.GetInt ("T28.moon.lvl_" + PlayerPrefs.GetString ("moonterritoriesLevel27")) == 0) {
				Analytics.CustomEvent ("T28.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel27"));
				PlayerPrefs.SetInt ("T28.moon.lvl_" + PlayerPrefs.GetString ("moonterritoriesLevel27"), 1);
			}


			BigInteger temptotal = BigInteger.Parse (PlayerPrefs.GetString ("moonterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit27"));
			PlayerPrefs.SetString ("moonterritorytotal", temptotal.ToString ());
			moonterritoryLabel.text ="M " + Calculations (PlayerPrefs.GetString ("moonterritorytotal")) + "/Sec";


			//repulatation
			PlayerPrefs.SetString("moonterritoriesBenifitOldUser27", "1");
			BigInteger BenifitViews = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifitViews27")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit27")) * BigInteger.Parse ("5");
			PlayerPrefs.SetString ("moonterritoriesBenifitViews27", BenifitViews.ToString ());
			BigInteger BenifitLikes = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifitLikes27")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit27")) * BigInteger.Parse ("3");
			PlayerPrefs.SetString ("moonterritoriesBenifitLikes27", BenifitLikes.ToString ());
			BigInteger BenifitDisLikes = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes27")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit27")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("moonterritoriesBenifitDisLikes27", BenifitDisLikes.ToString ());

			// The benefit step is built the same way as for territory 26 but from a different
			// leading literal, so this territory gains a larger benefit per level.
			BigInteger tempBenifit = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit27")) + BigInteger.Parse ("31000000000000000"+"00" );
			PlayerPrefs.SetString ("moonterritoriesBenifit27", tempBenifit.ToString ());
			moonterritoriesBenifit[27].text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifit27"));

			BigInteger tempPrice = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesPrice27")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice27", tempPrice.ToString());
			moonterritoriesPrice[27].text = Calculations (PlayerPrefs.GetString ("moonterritoriesPrice27"));
			// As above, the tab switch happens on the first purchase only. The popup block below
			// repeats the create-mode setup at slot 27.
			if (PlayerPrefs.GetInt ("moonTeritoryTabFirstLaunch27") == 0) {
				moonTerrotriesTabClick ();
				PlayerPrefs.SetInt ("moonTeritoryTabFirstLaunch27", 1);
			

			}

			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
				if (PlayerPrefs.GetInt ("moonTunisTunisiaFirstComment") == 0) {
					moonnewGamePopup.SetActive (true);
					moonnewGamePopupPages [0].SetActive (true);
					moonnewGamePopupPages [1].SetActive (false);
					moonnewGamePopupPages [2].SetActive (false);
					moonnewGamePopupPages [3].SetActive (false);
					moonnewGamePopupPages [4].SetActive (false);
					for(int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
						moonnewGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
					moonnewGamePopupPageZeroTransperent [0].gameObject.SetActive (true);



					moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
					moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
					moontempNewGamePlatformName = "COLLECTION VIDEOS";
					moontempNewGamePlatformIcon = "icon_collection_videos";

					for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
						moonnewGamePopupTitleLabel[i].text = string.Empty;
					moonnewGamePopupBool [27] = true;

					//video progres
					moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
					CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
					InvokeRepeating("moonTunisTunisia", 1, 1);
					moonvideosVLDBool[27] = true;
					moononeTimeCreateNewGame = true;
					moonnewGameUpdateNextLabel.text = "NEXT";
					moonnewGamePopupPagesBtn.SetActive (false);

					moonnewGamePopupTerritories1Sprite[27].spriteName = "new_video_thumbnail";
					moonnewGamePopupTerritoriesLabel[27].text = "Untittled";


					PlayerPrefs.SetInt("moonTunisTunisiaFirstComment", 1);
				}
			}



			// Again every highlight box is hidden and only row 27 is shown.
			for (int i = 0; i < 29; i++) {
			
				moonterritoriesTransperntBox[i].gameObject.SetActive (false);
			}
			moonterritoriesTransperntBox [27].gameObject.SetActive (true);
			PlayerPrefs.SetInt ("moonterritorypurchase28", 1);
			commonmoonTerritories ();

		} else {
			moonStorePopUp.SetActive (true);
		}
	
	}

	/// <summary>
	/// Runs the same purchase flow for moon territory 28, with an extra purchase counter that feeds
	/// a one-time unlock check for the next planet.
	/// </summary>
	public void AlienCelebrityInterviewClick(){


		if ( BigInteger.Parse(PlayerPrefs.GetString ("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice28"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice28"));
			PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString ("moonscore"));
			} else {
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString ("moonscore"));
			}
			BigInteger newLevel = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel28")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel28", newLevel.ToString());
			moonterritoriesLevel[28].text = PlayerPrefs.GetString ("moonterritoriesLevel28");

			if (PlayerPrefs.GetInt ("T29.moon.lvl_" + PlayerPrefs.GetString ("moonterritoriesLevel28")) == 0) {
				Analytics.CustomEvent ("T29.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel28"));
				PlayerPrefs.SetInt ("T29.moon.lvl_" + PlayerPrefs.GetString ("moonterritoriesLevel28"), 1);
			}


			BigInteger temptotal = BigInteger.Parse (PlayerPrefs.GetString ("moonterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit28"));
			PlayerPrefs.SetString ("moonterritorytotal", temptotal.ToString ());
			moonterritoryLabel.text ="M " + Calculations (PlayerPrefs.GetString ("moonterritorytotal")) + "/Sec";


			//repulatation
			PlayerPrefs.SetString("moonterritoriesBenifitOldUser28", "1");
			BigInteger BenifitViews = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifitViews28")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit28")) * BigInteger.Parse ("5");
			PlayerPrefs.SetString ("moonterritoriesBenifitViews28", BenifitViews.ToString ());
			BigInteger BenifitLikes = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifitLikes28")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit28")) * BigInteger.Parse ("3");
			PlayerPrefs.SetString ("moonterritoriesBenifitLikes28", BenifitLikes.ToString ());
			BigInteger BenifitDisLikes = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes28")) + BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit28")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("moonterritoriesBenifitDisLikes28", BenifitDisLikes.ToString ());

			// This is the largest benefit step of the three territories, and it is applied after
			// the total and reputation counters have used the old benefit.
			BigInteger tempBenifit = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesBenifit28")) + BigInteger.Parse ("91600000000000000"+"00" );
			PlayerPrefs.SetString ("moonterritoriesBenifit28", tempBenifit.ToString ());
			moonterritoriesBenifit[28].text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifit28"));
			BigInteger tempPrice = BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesPrice28")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice28", tempPrice.ToString());
			moonterritoriesPrice[28].text = Calculations (PlayerPrefs.GetString ("moonterritoriesPrice28"));
			// This counter rises by one per purchase of this territory. It is raised before the
			// check below, so the third purchase can already meet the threshold.
			BigInteger newUnlockLevel = BigInteger.Parse (PlayerPrefs.GetString ("UnlockmoonterritoriesLevel28")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("UnlockmoonterritoriesLevel28", newUnlockLevel.ToString());
			//unlock Next Planet
			if (BigInteger.Parse (PlayerPrefs.GetString ("UnlockmoonreputationLevel28")) >= 3 && BigInteger.Parse (PlayerPrefs.GetString ("UnlockmoonterritoriesLevel28")) >= 3 && BigInteger.Parse (PlayerPrefs.GetString ("UnlockmoonoperationsLevel28")) >= 3 && PlayerPrefs.GetInt ("unlockNextPlanetOnce") == 0) {
				// The unlock popup opens only when the reputation, territories and operations
				// counters are each at least 3 and the once-flag is 0. For example, counters of 3,
				// 3 and 2 do not open it. Setting the flag stops it from showing again.
				unlockNextPlanet.SetActive (true);
				PlayerPrefs.SetInt ("unlockNextPlanetOnce", 1);
			}
			if (PlayerPrefs.GetInt ("moonTeritoryTabFirstLaunch28") == 0) {
				moonTerrotriesTabClick ();
				PlayerPrefs.SetInt ("moonTeritoryTabFirstLaunch28", 1);
			

			}

			// The first-purchase popup uses slot 28 and its own first-comment flag.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
				if (PlayerPrefs.GetInt ("moonMogadishuSomaliaFirstComment") == 0) {
					moonnewGamePopup.SetActive (true);
					moonnewGamePopupPages [0].SetActive (true);
					moonnewGamePopupPages [1].SetActive (false);
					moonnewGamePopupPages [2].SetActive (false);
					moonnewGamePopupPages [3].SetActive (false);
					moonnewGamePopupPages [4].SetActive (false);
					for(int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
						moonnewGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
					moonnewGamePopupPageZeroTransperent [0].gameObject.SetActive (true);



					moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
					moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
					moontempNewGamePlatformName = "COLLECTION VIDEOS";
					moontempNewGamePlatformIcon = "icon_collection_videos";

					for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
						moonnewGamePopupTitleLabel[i].text = string.Empty;
					moonnewGamePopupBool [28] = true;

					//video progres
					moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
					CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
					InvokeRepeating("moonMogadishuSomalia", 1, 1);
					moonvideosVLDBool[28] = true;
					moononeTimeCreateNewGame = true;
					moonnewGameUpdateNextLabel.text = "NEXT";
					moonnewGamePopupPagesBtn.SetActive (false);

					moonnewGamePopupTerritories1Sprite[28].spriteName = "new_video_thumbnail";
					moonnewGamePopupTerritoriesLabel[28].text = "Untittled";


					PlayerPrefs.SetInt("moonMogadishuSomaliaFirstComment", 1);
				}
			}



			// Only row 28's highlight box stays visible after this loop.
			for (int i = 0; i < 29; i++) {
			
				moonterritoriesTransperntBox[i].gameObject.SetActive (false);
			}
			moonterritoriesTransperntBox [28].gameObject.SetActive (true);
			PlayerPrefs.SetInt ("moonterritorypurchase29", 1);
			commonmoonTerritories ();

		} else {
			moonStorePopUp.SetActive (true);
		}
	
	}

	/// <summary>
	/// Reopens the Earth new-video popup for territory 0 once that territory has at least one
	/// level. Otherwise it sends the click to MoscowRussiaClick.
	/// </summary>
	public void NewGameIcon0Click(){






		// A level of "0" fails this strict check and takes the else branch.
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel0")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);



			newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
				newGamePopupTitleLabel[i].text = string.Empty;
			// Slot 0 of the Earth popup flag array marks which territory the popup belongs to.
			newGamePopupBool [0] = true;

			//video progres
			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;
			// This is update mode: the one-time flag is false, the button reads UPDATE and the
			// pages button is shown. That is the reverse of the moon create mode above.
			oneTimeCreateNewGame = false;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);

			// The icon's saved label name and the territory's current level are copied into shared
			// keys as the name and version for the popup. ss_number is reset to 1 on each open.
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames0"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel0"));
			PlayerPrefs.SetInt ("ss_number", 1);
		} else {
			// With no level yet, the click is handled as a purchase of that territory instead.
			MoscowRussiaClick ();
		}
	}

	/// <summary>
	/// Follows the same flow for Earth territory 1, with its own label and level keys and
	/// SanJoseCostaRicaClick as the fallback.
	/// </summary>
	public void NewGameIcon1Click(){



		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel1")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);



			newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
				newGamePopupTitleLabel[i].text = string.Empty;
			newGamePopupBool [1] = true;

			//video progres
			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;
			oneTimeCreateNewGame = false;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);

			// The shared name and version keys are overwritten on each icon click, so they always
			// reflect the most recently opened icon.
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames1"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel1"));
			PlayerPrefs.SetInt ("ss_number", 1);
		} else {
			SanJoseCostaRicaClick ();
		}
	}

	/// <summary>
	/// Follows the same flow for Earth territory 2, with LondonUnitedKingdomClick as the fallback.
	/// </summary>
	public void NewGameIcon2Click(){


		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel2")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);



			newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
				newGamePopupTitleLabel[i].text = string.Empty;
			// Slot 2 of the Earth popup flag array is set for this icon.
			newGamePopupBool [2] = true;

			//video progres
			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;
			oneTimeCreateNewGame = false;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames2"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel2"));
			PlayerPrefs.SetInt ("ss_number", 1);
		} else {
			LondonUnitedKingdomClick ();
		}
	}

	/// <summary>
	/// Follows the same flow for Earth territory 3, with HavanaCubaClick as the fallback.
	/// </summary>
	public void NewGameIcon3Click(){


		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel3")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);



			newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
				newGamePopupTitleLabel[i].text = string.Empty;
			newGamePopupBool [3] = true;

			//video progres
			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;
			oneTimeCreateNewGame = false;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);

			// The version stored here is the level string exactly as saved, with no formatting.
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames3"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel3"));
			PlayerPrefs.SetInt ("ss_number", 1);
		} else {
			HavanaCubaClick ();
		}
	}


}
