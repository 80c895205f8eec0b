/*
 * Buys one more level of a territory slot (22 or 23) with the saved score, using state kept
 * entirely in PlayerPrefs as decimal strings that are parsed into BigInteger and written back
 * through the shared field mynumber. Each click handler checks score against price, subtracts,
 * raises the level, then updates mission flags, a one-time analytics event, the running territory
 * total, the views/likes/dislikes counters, the per-level benefit and the price, and finally the
 * UI. The two handlers follow the same steps and differ only in slot index, PlayerPrefs keys,
 * mission numbers, the benefit increment and the method name scheduled by InvokeRepeating. If the
 * score is too low, the store popup opens instead.
 */
using UnityEngine;
using System.Numerics;

using UnityEngine.Analytics;



public partial class GameManager : MonoBehaviour {

	//START MARK:: GRANADA SPAIN LEVEL 23 TERRITORY

	//this is the place you get the scorePlay Now button points
	public void GranadaSpainClick(){


		// Every key read here must already hold a decimal integer string: PlayerPrefs.GetString
		// returns an empty string for a missing key, and BigInteger.Parse throws on it.
		if(BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString("territoriesPrice22"))){

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			// The formatter depends on digit count: "999999" (6 chars) goes to CalculationBelow,
			// while "1000000" (7 chars) goes to Calculations.
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "$ "+CalculationBelow (PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "$ "+Calculations (PlayerPrefs.GetString("gamescore"));
			}
			// This check uses the level before the increment below, so buying the first level (0
			// to 1) skips commonCashMission and every later purchase calls it.
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) > BigInteger.Parse("0")){
				//MARK::commonCashMission
				commonCashMission ();
			}

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel22",mynumber.ToString());
			territoriesLevel [22].text = PlayerPrefs.GetString("territoriesLevel22");


			// Runs once: mission 21 must be done, the new level must reach the target stored under
			// "missiontocomplete223", "completed65" must be unset and "missionNexttimerbuffer"
			// must be zero or less; the BigInteger level is compared with the int target by
			// implicit conversion.
			if(PlayerPrefs.GetInt ("completedmission21") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= PlayerPrefs.GetInt ("missiontocomplete223") && PlayerPrefs.GetInt ("completed65") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) { 
				PlayerPrefs.SetInt ("completedmission22task3", 1); 
									
				//Finding currend level is Over OR NOT											
				if (PlayerPrefs.GetInt ("completedmission22") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) { 
					missionPopup.SetActive (true); 
					missionPopupLabel.text = (mission22task3);
					StartCoroutine (missionPopupClose (3f)); 

				} 
				// Set even when no popup was shown, so this mission block never runs again for
				// this slot.
				PlayerPrefs.SetInt ("completed65", 1); 
			} 


			// The key includes the new level, e.g. level 4 gives "T23.earth.lvl_4", so each
			// level's event is sent at most once per saved profile.
			if(PlayerPrefs.GetInt("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22")) == 0){
				Analytics.CustomEvent("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22"));
				PlayerPrefs.SetInt("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22"), 1);
			}

			// Adds the benefit as it stands before this purchase raises it, starting from the
			// in-memory territorytotal; the value is saved and read back so the field and the
			// saved key stay equal.
			mynumber = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
			PlayerPrefs.SetString("territorytotal",mynumber.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");



			// Called only after the saved and in-memory totals have been updated.
			FuntimerExtra ();


			
			commonlabelterritoryvalues();
			

			PlayerPrefs.SetString("territoriesBenifitOldUser22", "1");



			// The three counters also use the pre-upgrade benefit: with benefit 100, views gain
			// 500, likes 300 and dislikes 200.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews22")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) * BigInteger.Parse("5"));
			PlayerPrefs.SetString("territoriesBenifitViews22",mynumber.ToString());

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes22")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) * BigInteger.Parse("3"));
			PlayerPrefs.SetString("territoriesBenifitLikes22",mynumber.ToString());

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes22")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) * BigInteger.Parse("2"));
			PlayerPrefs.SetString("territoriesBenifitDisLikes22",mynumber.ToString());

			// Benefit grows by the same fixed amount on each level, so it rises linearly while the
			// price below doubles.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse("29200000000000000");
			PlayerPrefs.SetString("territoriesBenifit22",mynumber.ToString());
			territoriesBenifit [22].text = Calculations (PlayerPrefs.GetString("territoriesBenifit22"));

			//this is the place you get the scorePlay Now button points value
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice22",mynumber.ToString());
			territoriesPrice [22].text = Calculations (PlayerPrefs.GetString("territoriesPrice22"));

			// Only the first purchase in this slot triggers TeritoryTabClick; the flag stops it
			// afterwards.
			if(PlayerPrefs.GetInt("TeritoryTabFirstLaunch22") == 0){
				
				TeritoryTabClick ();
				
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch22", 1);
			}

			// Runs once per profile while "viewforthenewuser" is 1: resets the new-game popup to
			// its first page with only the first overlay visible and empty title fields, then
			// marks slot 22 in newGamePopupBool and videosVLDBool.
			if(PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("GranadaSpainFirstComment") == 0){
				newGamePopup.SetActive(true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++){
					newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for (int i = 0; i < newGamePopupTitleLabel.Length; i++) {
					newGamePopupTitleLabel [i].text = string.Empty;
				}
				newGamePopupBool[22] = true;
				// Flags are set on the shared CountDownTimer and CountDownTimerComment instances,
				// so both must exist when this runs.
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// Unity finds the method by name, calling "GranadaSpain" after one second and then
				// every second until cancelled; renaming that method stops the calls without a
				// compile error.
				InvokeRepeating("GranadaSpain", 1f, 1f);
				videosVLDBool [22] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.gameObject.SetActive (false);
				newGamePopupTerritories1Sprite [22].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [22].text = "Untittled";
				PlayerPrefs.SetInt("GranadaSpainFirstComment", 1);
			}
			// The bound is fixed at 29, so territoriesTransperntBox needs at least 29 entries;
			// every box is hidden, then only this slot's box is shown.
			for(int i = 0; i < 29; i++){
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [22].gameObject.SetActive (true);
			commonTerritories ();
		}else{
			// The score is left untouched when the purchase is refused.
			storePopUp.SetActive (true);
		}

	}
	//END MARK:: GRANADA SPAIN LEVEL 23 TERRITORY
	//START MARK:: PHUKET THAILAND LEVEL 24 TERRITORY

	//this is the place you get the scorePlay Now button points
	public void PhuketThailandClick(){

		
		// Same flow for slot 23; keys and array indices use 23 throughout.
		if(BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString("territoriesPrice23"))){

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "$ "+CalculationBelow (PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "$ "+Calculations (PlayerPrefs.GetString("gamescore"));
			}
			// Uses the level from before the increment, as in the slot 22 handler, so the first
			// purchase skips commonCashMission.
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) > BigInteger.Parse("0")){
				//MARK::commonCashMission
				commonCashMission ();
			}
			
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel23",mynumber.ToString());
			territoriesLevel [23].text = PlayerPrefs.GetString("territoriesLevel23");
			
			
			// Requires mission 22 done, the new level at or above "missiontocomplete233",
			// "completed68" unset and the timer buffer at zero or below.
			if(PlayerPrefs.GetInt ("completedmission22") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= PlayerPrefs.GetInt ("missiontocomplete233") && PlayerPrefs.GetInt ("completed68") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) { 
				PlayerPrefs.SetInt ("completedmission23task3", 1); 
				
				//Finding currend level is Over OR NOT
				if (PlayerPrefs.GetInt ("completedmission23") == 0 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) { 
					missionPopup.SetActive (true); 
					missionPopupLabel.text = (mission23task3);
					StartCoroutine (missionPopupClose (3f)); 
					
				} 
				// The once-only flag is set whether or not the popup appeared.
				PlayerPrefs.SetInt ("completed68", 1); 
			} 



			// The analytics key uses the "T24" prefix with the new level number, sent once per
			// level.
			if(PlayerPrefs.GetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23")) == 0){
				Analytics.CustomEvent("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"));
				PlayerPrefs.SetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"), 1);
			}

			// The total gains the current, not-yet-raised benefit of slot 23.
			mynumber = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
			PlayerPrefs.SetString("territorytotal",mynumber.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			
			FuntimerExtra ();
			

			commonlabelterritoryvalues();
			
			PlayerPrefs.SetString("territoriesBenifitOldUser23", "1");
			
			
			
			// Views, likes and dislikes grow by 5, 3 and 2 times the pre-upgrade benefit.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews23")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) * BigInteger.Parse("5"));
			PlayerPrefs.SetString("territoriesBenifitViews23",mynumber.ToString());
			
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes23")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) * BigInteger.Parse("3"));
			PlayerPrefs.SetString("territoriesBenifitLikes23",mynumber.ToString());
			
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes23")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) * BigInteger.Parse("2"));
			PlayerPrefs.SetString("territoriesBenifitDisLikes23",mynumber.ToString());
			
			// The fixed increment differs from slot 22, so each slot's benefit climbs at its own
			// linear rate.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse("70700000000000000");
			PlayerPrefs.SetString("territoriesBenifit23",mynumber.ToString());
			territoriesBenifit [23].text = Calculations (PlayerPrefs.GetString("territoriesBenifit23"));
			
			//this is the place you get the scorePlay Now button points value
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice23",mynumber.ToString());
			territoriesPrice [23].text = Calculations (PlayerPrefs.GetString("territoriesPrice23"));

			// TeritoryTabClick runs only on the first purchase in this slot.
			if(PlayerPrefs.GetInt("TeritoryTabFirstLaunch23") == 0){
				
				TeritoryTabClick ();
				
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch23", 1);
			}

			// Prepares the new-game popup for slot 23 once per profile, with the same resets as
			// slot 22.
			if(PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("PhuketThailandFirstComment") == 0){
			newGamePopup.SetActive(true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++){
					newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for (int i = 0; i < newGamePopupTitleLabel.Length; i++) {
					newGamePopupTitleLabel [i].text = string.Empty;
				}
				newGamePopupBool[23] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				// "PhuketThailand" is called by name each second after a one-second delay, so that
				// method must exist on this component.
				InvokeRepeating("PhuketThailand", 1f, 1f);
				videosVLDBool [23] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.gameObject.SetActive (false);
				newGamePopupTerritories1Sprite [23].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [23].text = "Untittled";
				PlayerPrefs.SetInt("PhuketThailandFirstComment", 1);
			}
			// Hides all 29 boxes, then shows only slot 23's box before commonTerritories runs.
			for(int i = 0; i < 29; i++){
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [23].gameObject.SetActive (true);
			commonTerritories ();
			}else{
				// A refused purchase opens the store and changes no saved values.
				storePopUp.SetActive (true);
			}
			
	}

}
