/*
 * Runs the leaderboard, settings, missions and farm panels and the warp from the moon back to
 * Earth, and keeps their state in PlayerPrefs keys such as gamescore, earnedvalue, totalcapacity
 * and userid. Most click handlers open their panel only when a long list of panels and popups are
 * all inactive, so only one of them shows at a time. The online leaderboard chains coroutines: the
 * player's score is registered first, and only then are the rank list and the player's own rank
 * fetched and written into shared label arrays. Collecting the farm adds its earnings and any
 * bonus to several running totals, checks mission thresholds, and then resets the farm timer and
 * earnings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using AudienceNetwork;
using System.Numerics;
using Prime31;
using System.Collections;
using I2.Loc;

public partial class GameManager : MonoBehaviour {




		/// <summary>
		/// Despite its name, this opens the store panel in its settings view: it swaps storeScroll
		/// for settingScroll and sets the sound and music toggles from PlayerPrefs.
		/// </summary>
		public void RankingClick()
		{


				// Every listed panel and popup must be inactive, including store and leaderboard,
				// so the close calls below only tidy up state. If any one is open, the click does
				// nothing.
				if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !tutorial5.activeSelf && !QuitApplication.activeSelf && !character.activeSelf && !moonUnlock.activeSelf && !alienShipBubble.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !mileBonusPopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf &&!luckySpinBonusPopup.activeSelf &&!moreGamesPopup.activeSelf  && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !leaderboard.activeSelf)
				{


						MagicBallVideoClose ();
			            leaderboardClose ();
						PersitageClose ();
						missionsClose ();
						presstigePopUPClose ();
						TeritoryClose ();
						ReputationClose ();
						OperationsClose ();
						FarmClose ();
						CustomizeClose ();
						StoreClose ();
						store.SetActive (true);
						storeScroll.SetActive (false);
						settingScroll.SetActive (true);

						// Only 0 and 1 are handled, so any other stored value leaves both toggle
						// objects as they were.
						if (PlayerPrefs.GetInt ("sound") == 0) {
								Soundon.SetActive (false);
								Soundoff.SetActive (true);
						} else if (PlayerPrefs.GetInt ("sound") == 1) {
								Soundon.SetActive (true);
								Soundoff.SetActive (false);
						}
						if (PlayerPrefs.GetInt ("music") == 0) {
								Musicon.SetActive (false);
								Musicoff.SetActive (true);
						} else if (PlayerPrefs.GetInt ("music") == 1) {
								Musicon.SetActive (true);
								Musicoff.SetActive (false);
						}
					storeSettingLabel.text = "Settings";		
	
				}






		}


		/// <summary>
		/// This does the same as RankingClick but has no guard. It still switches to settings when
		/// the store panel is already open, where RankingClick's guard (which needs
		/// !store.activeSelf) would block it.
		/// </summary>
		public void RankingTabClick()
		{
				MagicBallVideoClose ();
				leaderboardClose ();
				PersitageClose ();
				missionsClose ();
				presstigePopUPClose ();
				TeritoryClose ();
				ReputationClose ();
				OperationsClose ();
				FarmClose ();
				CustomizeClose ();
				StoreClose ();
				store.SetActive (true);
				storeScroll.SetActive (false);
				settingScroll.SetActive (true);
		
				if (PlayerPrefs.GetInt ("sound") == 0) {
						Soundon.SetActive (false);
						Soundoff.SetActive (true);
				} else if (PlayerPrefs.GetInt ("sound") == 1) {
						Soundon.SetActive (true);
						Soundoff.SetActive (false);
				}
				if (PlayerPrefs.GetInt ("music") == 0) {
						Musicon.SetActive (false);
						Musicoff.SetActive (true);
				} else if (PlayerPrefs.GetInt ("music") == 1) {
						Musicon.SetActive (true);
						Musicoff.SetActive (false);
				}
			storeSettingLabel.text = "Settings";		
		
		


		}
		/// <summary>
		/// Opens the leaderboard on its offline tab. The Up/Down object pairs mark the selected
		/// tab: offline is Up and online is Down.
		/// </summary>
		public void leaderboardClick()
		{
				
			
				if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !tutorial5.activeSelf && !QuitApplication.activeSelf && !character.activeSelf && !moonUnlock.activeSelf && !alienShipBubble.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !mileBonusPopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf &&!luckySpinBonusPopup.activeSelf &&!moreGamesPopup.activeSelf  && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !leaderboard.activeSelf)
				{
			
						leaderboard.SetActive (true);
						leaderboardScrollOffline.SetActive (true);
						leaderboardScrollOnline.SetActive (false);
						leaderboardOfflineUp.SetActive (true);
						leaderboardOfflineDown.SetActive (false);
						leaderboardOnlineUp.SetActive (false);
						leaderboardOnlineDown.SetActive (true);
						fbLoginBtn.SetActive (false);
						// gamescore is stored as a decimal digit string and is shown through
						// Calculations, the same formatter used for online scores.
						leaderBoardPlayerScore.text = Calculations (PlayerPrefs.GetString ("gamescore"));
						leaderBoardCalculation ();
						Analytics.CustomEvent ("leaderboard.earth");

						// Index 60 must exist in LeaderBoardObjects. Turning on UICenterOnChild
						// there makes the scroll view center on that child.
						LeaderBoardObjects [60].transform.GetComponent<UICenterOnChild> ().enabled = true;

				}


		}
		/// <summary>
		/// Switches back to the offline tab with the same steps as leaderboardClick, but without
		/// the guard, the analytics event or activating the leaderboard panel.
		/// </summary>
		public void leaderboardOfflineClick()
		{

				leaderboardScrollOffline.SetActive (true);
				leaderboardScrollOnline.SetActive (false);
				leaderboardOfflineUp.SetActive (true);
				leaderboardOfflineDown.SetActive (false);
				leaderboardOnlineUp.SetActive (false);
				leaderboardOnlineDown.SetActive (true);
				fbLoginBtn.SetActive (false);
				leaderBoardPlayerScore.text = Calculations (PlayerPrefs.GetString ("gamescore"));
				leaderBoardCalculation ();
				LeaderBoardObjects [60].transform.GetComponent<UICenterOnChild> ().enabled = true;


		}
		/// <summary>
		/// leaderboardScrollOnline is not shown here. CheckfetchRankList shows it once the rank
		/// list arrives, and until then only the loading object is visible.
		/// </summary>
		public void leaderboardOnlineClick()
		{
				leaderboardScrollOffline.SetActive (false);
				leaderboardOfflineUp.SetActive (false);
				leaderboardOfflineDown.SetActive (true);
				leaderboardOnlineUp.SetActive (true);
				leaderboardOnlineDown.SetActive (false);


				// A stored userid means the player has an online identity. Registration runs first
				// and then fetches the list and rank. With no userid, only the Facebook login
				// button is offered.
				if (PlayerPrefs.GetString ("userid") != string.Empty) {
						RegisteredUser ();
						fbLoginBtn.SetActive (false);
						leadloading.SetActive (true);

				} else {
						fbLoginBtn.SetActive (true);
				}





		}
		/// <summary>
		/// Asks for the "email" read permission. Nothing in this method uses the login result.
		/// </summary>
		public void fbLoginBtnClick()
		{
				FacebookCombo.init ();
				string[] permissions = { "email" };
				FacebookCombo.loginWithReadPermissions (permissions);
		}



		private void fetchRankList()
		{
				

				// Started by name through the string overload of StartCoroutine, so
				// StopCoroutine("CheckfetchRankList") could stop it.
				StartCoroutine ("CheckfetchRankList");
			




		}




		/// <summary>
		/// Waits for the HTTP response, then hides the loading object and fills leaderboardValues
		/// from a comma-separated list of name,score pairs. The response is not checked for an
		/// error before it is parsed.
		/// </summary>
		private IEnumerator CheckfetchRankList()
		{
				
				string url = "http://leaderboard.example/tubeTycoon/fetchscorelist.php";			
				WWW check = new WWW(url);
				yield return check;



				Debug.Log (check.text);
				leadloading.SetActive (false);
				leaderboardScrollOnline.SetActive (true);


				// Example: "A,1200,B,900," splits into five parts, the last one empty. The loop
				// visits indices 0 to 3: values[0]="A", values[1]=Calculations("1200"),
				// values[2]="B", values[3]=Calculations("900").
				string rankListText=check.text;
				tempvaluestrings=rankListText.Split(new char[] { ',' });
				// The bound Length-1 skips the last split element, which is empty when the text
				// ends with a comma. leaderboardValues needs at least Length-1 entries.
				for (int i=0;i<tempvaluestrings.Length-1; i++) {
						tempvaluestrings [i] = tempvaluestrings [i].Trim ();		

						// Even positions hold names and are shown as they are. Odd positions hold
						// scores and go through Calculations for display.
						if (i%2==0) {

								leaderboardValues [i].text = tempvaluestrings [i];

						} else {

								leaderboardValues [i].text = Calculations (tempvaluestrings [i]);		



						}

				}




		}

		private void fetchRankuser()
		{


				StartCoroutine ("CheckfetchRank");





		}




		/// <summary>
		/// Asks the server for the player's rank by the escaped userid and expects a plain integer
		/// as the body, which int.Parse reads.
		/// </summary>
		private IEnumerator CheckfetchRank()
		{

				string url = "http://leaderboard.example/tubeTycoon/getrank.php?userid="+WWW.EscapeURL(PlayerPrefs.GetString("userid"));			
				WWW check = new WWW(url);
				yield return check;
				Debug.Log (check.text);

				// A rank above 10 shows an extra row with the player's rank, name and score. A
				// rank of 10 or lower hides that row.
				if (int.Parse (check.text) > 10) {
						LeaderBoardObjectsOnline [10].SetActive (true);
						leaderBoardPlayersrank.text = "# "+check.text;
						// Slots 20 and 21 come right after the slots 0 to 19 that a ten-pair list
						// fills. Here the score is shown raw, not through Calculations.
						leaderboardValues[20].text=PlayerPrefs.GetString("username");
						leaderboardValues[21].text=PlayerPrefs.GetString("gamescore");

				}
				else{
						LeaderBoardObjectsOnline [10].SetActive (false);

				}





		}



		private void RegisteredUser()
		{


				StartCoroutine ("CheckRegisteredUser");





		}




		/// <summary>
		/// Sends the player's id, name and current score to the server. The fetches start only
		/// after that request finishes, so the list and rank are requested after the new score has
		/// been sent.
		/// </summary>
		private IEnumerator CheckRegisteredUser()
		{

				// userid and username are URL-escaped because they are free text. gamescore is
				// appended as it is, since it is stored as a digit string.
				string url = "http://leaderboard.example/tubeTycoon/registeruser.php?userid="+WWW.EscapeURL(PlayerPrefs.GetString("userid"))+"&username="+WWW.EscapeURL(PlayerPrefs.GetString("username"))+"&score="+PlayerPrefs.GetString("gamescore");			
				WWW check = new WWW(url);
				yield return check;


				// Both fetches start their own coroutines, so they run at the same time, and
				// either may finish first.
				fetchRankList ();
				fetchRankuser ();



			
		}



		public void leaderboardClose()
		{
				leaderboard.SetActive (false);
		}

		/// <summary>
		/// Closes the missions popup, as the other ...Close methods hide their own panel. The
		/// settings tabs call it so the missions list does not stay over the store.
		/// </summary>
		public void missionsClose()
		{
				missionsPopup.SetActive (false);
		}

		/// <summary>
		/// Opens the missions popup on its mission view and refreshes its contents with
		/// commonMissions, under the same all-panels-closed guard.
		/// </summary>
		public void missionsClick()
		{
				if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !tutorial5.activeSelf && !QuitApplication.activeSelf && !character.activeSelf && !moonUnlock.activeSelf && !alienShipBubble.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !mileBonusPopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf &&!luckySpinBonusPopup.activeSelf &&!moreGamesPopup.activeSelf  && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !leaderboard.activeSelf)
				{
						missionsPopup.SetActive (true);
						missionsmission.SetActive (true);
						commonMissions ();
				}
		}

		/// <summary>
		/// Opens the farm panel and sizes the farm progress bar from the share of totalcapacity
		/// that earnedvalue has filled.
		/// </summary>
		public void FarmClick()
		{
				if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !tutorial5.activeSelf && !QuitApplication.activeSelf && !character.activeSelf && !moonUnlock.activeSelf && !alienShipBubble.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !mileBonusPopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf &&!luckySpinBonusPopup.activeSelf &&!moreGamesPopup.activeSelf  && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !leaderboard.activeSelf) {
						farm.SetActive (true);

				// Both capacity and hours must be above zero. This also keeps the division below
				// from dividing by zero. Otherwise the bar and labels are left as they were.
				if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))> BigInteger.Parse("0")&& BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))> BigInteger.Parse("0") ) {


						// The bar's full width is 125 units: width = earned * 125 / capacity, with
						// integer division. Example: earned 40 and capacity 100 give 5000 / 100 =
						// 50.
						BigInteger indicatorProduct=  BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")),BigInteger.Parse("125") ); 

						BigInteger indicatorWidth= BigInteger.Divide (indicatorProduct, BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")));




			 		 // The BigInteger goes through its string to int.Parse. When earned exceeds
			 		 // capacity the width is briefly above 125, until the branch below clamps it.
			 		 farmindicator.transform.localScale=new Vector3 (int.Parse(indicatorWidth.ToString()), 1, 1);

			 		// A full farm clamps the bar to 125, caps earnedvalue at totalcapacity, and
			 		// shows the watch-ad button and the notification. Otherwise both are hidden.
			 		if(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))>=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))){
							farmindicator.transform.localScale=new Vector3 (125, 1, 1);
							watchAnAdFarm.SetActive(true);
							// The cap is written before commonlabeloperationvalues runs, so that
							// call sees the capped amount.
							PlayerPrefs.SetString("earnedvalue",PlayerPrefs.GetString("totalcapacity"));
							commonlabeloperationvalues();
							farmNotification.SetActive(true);
					}
			 		else{
							farmNotification.SetActive(false);
							commonlabeloperationvalues();
							watchAnAdFarm.SetActive(false);

					}



				}
			}

		}

		public void FarmClose()
		{
				farm.SetActive (false);
		}



	    /// <summary>
	    /// Closes the farm and opens the operations panel through OperationsClick, whose own guard
	    /// runs after farm is already inactive.
	    /// </summary>
	    public void increaseFarmClick()
		{
				farm.SetActive (false);
				OperationsClick ();
			
		}


		/// <summary>
		/// Pays out the farm: earnedvalue plus an optional percentage bonus goes into gamescore,
		/// FBIscore and levelindicate. It then checks mission thresholds against earnedvalue and
		/// resets the farm.
		/// </summary>
		public void collectFarmClick()
		{
				farm.SetActive (false);
				collectFarmmynumber3 = BigInteger.Zero;


				// The bonus applies only when bongBarValue1 is positive: bonus = earned *
				// bongPercentageValue1 / 100, using integer division. Example: earned 1000 at 15
				// gives 150, so 1150 is added to each total.
				if (PlayerPrefs.GetInt ("bongBarValue1") > 0) {

					   BigInteger farmBonusProduct=	BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));

						collectFarmmynumber3 =BigInteger.Divide(farmBonusProduct,BigInteger.Parse("100"));
				}
					

			    // The field collectFarmmynumber3 is reset above, so with no bonus the totals grow
			    // by earnedvalue alone.
			    BigInteger farmTotal=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+collectFarmmynumber3;
				PlayerPrefs.SetString ("gamescore",farmTotal.ToString());

				tempmynumber64=BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))+BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+collectFarmmynumber3;
				PlayerPrefs.SetString("FBIscore",tempmynumber64.ToString());



				// Scores of up to six digits go through CalculationBelow and longer ones through
				// Calculations. For example "999999" uses CalculationBelow and "1000000" uses
				// Calculations.
				if(PlayerPrefs.GetString("gamescore").Length<=6){
						
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));


				}
				else{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));


				}


			
							// The same payout goes into levelindicate before the two level
							// recalculations, which run in this order after the value is saved.
							tempindicateearth=BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))+collectFarmmynumber3;
							PlayerPrefs.SetString("levelindicate",tempindicateearth.ToString());
							CommonlevelCalucation();
							levelCalucation();



				// The thresholds are checked against earnedvalue before it is reset below. The
				// bonus is not included. Each mission fires once: it needs the previous mission
				// completed, its own completedNN flag still 0, and missionNexttimerbuffer at or
				// below 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("90000")) {

						if (PlayerPrefs.GetInt ("completedmission5") == 1) {
								if (PlayerPrefs.GetInt ("completed16") == 0) {
							       if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
										{
												PlayerPrefs.SetInt ("completedmission6task2", 1);

												missionPopup.SetActive (true);
												missionPopupLabel.text = mission6task2;
												StartCoroutine (missionPopupClose (3f));
												PlayerPrefs.SetInt ("completed16", 1);
										}
									
								}
						}



				}
				if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000")) {

						if (PlayerPrefs.GetInt ("completedmission13") == 1) {
								if (PlayerPrefs.GetInt ("completed39") == 0) {
										if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
										{

												PlayerPrefs.SetInt ("completedmission14task1", 1);

												missionPopup.SetActive (true);
												missionPopupLabel.text = mission14task1;
												StartCoroutine (missionPopupClose (3f));
												PlayerPrefs.SetInt ("completed39", 1);
										}

								}
						}



				}

				if (BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse("200000000000000000")) {

						if (PlayerPrefs.GetInt ("completedmission17") == 1) {
								if (PlayerPrefs.GetInt ("completed51") == 0) {
										if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
										{
												PlayerPrefs.SetInt ("completedmission18task1", 1);

												missionPopup.SetActive (true);
												missionPopupLabel.text = mission18task1;
												StartCoroutine (missionPopupClose (3f));
												PlayerPrefs.SetInt ("completed51", 1);

										}

								}
						}
						



				}
				if (BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse("10000000000000000000")) {

						if (PlayerPrefs.GetInt ("completedmission21") == 1) {
								if (PlayerPrefs.GetInt ("completed63") == 0) {
										if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
										{
												PlayerPrefs.SetInt ("completedmission22task1", 1);

												missionPopup.SetActive (true);
												missionPopupLabel.text = mission22task1;
												StartCoroutine (missionPopupClose (3f));
												PlayerPrefs.SetInt ("completed63", 1);

										}

								}
						}



				}
				if (BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse("100000000000000000000000")) {

						if (PlayerPrefs.GetInt ("completedmission25") == 1) {
								if (PlayerPrefs.GetInt ("completed77") == 0) {
										if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
										{
												PlayerPrefs.SetInt ("completedmission26task3", 1);

												missionPopup.SetActive (true);
												missionPopupLabel.text = mission26task3;
												StartCoroutine (missionPopupClose (3f));
												PlayerPrefs.SetInt ("completed77", 1);

										}

								}
						}



				}
				if (BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse("1000000000000000000000000")) {

						if (PlayerPrefs.GetInt ("completedmission26") == 1) {
								if (PlayerPrefs.GetInt ("completed79") == 0) {
										if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
										{
												PlayerPrefs.SetInt ("completedmission27task2", 1);

												missionPopup.SetActive (true);
												missionPopupLabel.text = mission27task2;
												StartCoroutine (missionPopupClose (3f));
												PlayerPrefs.SetInt ("completed79", 1);

										}

								}
						}



				}
				if (BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse("50000000000000000000000000")) {

						if (PlayerPrefs.GetInt ("completedmission29") == 1) {
								if (PlayerPrefs.GetInt ("completed87") == 0) {
										if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
										{
												PlayerPrefs.SetInt ("completedmission30task1", 1);

												missionPopup.SetActive (true);
												missionPopupLabel.text = mission30task1;
												StartCoroutine (missionPopupClose (3f));
												PlayerPrefs.SetInt ("completed87", 1);

										}

								}
						}



				}
				if (BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse("100000000000000000000000000")) {

						if (PlayerPrefs.GetInt ("completedmission32") == 1) {
								if (PlayerPrefs.GetInt ("completed98") == 0) {
										if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
										{
												PlayerPrefs.SetInt ("completedmission33task3", 1);

												missionPopup.SetActive (true);
												missionPopupLabel.text = mission33task3;
												StartCoroutine (missionPopupClose (3f));
												PlayerPrefs.SetInt ("completed98", 1);

										}

								}
						}




				}
				// One payout can pass several thresholds. Each one sets its flag and starts its
				// own popup-close coroutine, and the label keeps the text of the last mission that
				// fired.
				CountDownTimer.instance.counterValue = 0;
				PlayerPrefs.SetInt ("farmtime", 0);
				PlayerPrefs.SetString ("earnedvalue", "0");
				// The reset time is saved with DateTime.ToBinary as a string. DateTime.FromBinary
				// can later turn it back into the moment the farm restarted.
				PlayerPrefs.SetString ("sysString", DateTime.Now.ToBinary ().ToString ());




				// earnedvalue is now "0", so the label reads "$ 0 / capacity". The percentage
				// suffix, 5 % per level from 1 to 4, is picked from bongBarValue1, while the paid
				// bonus above came from bongPercentageValue1.
				if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
						farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 20 % ";

				} else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
						farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 15 % ";

				} else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
						farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 10 % ";

				} else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
						farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 5 % ";

				} else { 
						farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity"));
				}



		}



		public void farmUnlockclose()
			{
			farmUnlockpopup.SetActive (false);
			calimGiftOnce = true;
			}


		/// <summary>
		/// Shows Earth and the main panels only after the delay. The moon is hidden at once in
		/// earthClick, so the warp effect plays in between.
		/// </summary>
		IEnumerator earthActivate(float wait)
		{
				yield return new WaitForSeconds(wait);

				earthObject.SetActive (true);
				mainPanelnew.SetActive (true);
			mainPanelnew1.SetActive (true);
			mainPanelnew2.SetActive (true);

		}

		/// <summary>
		/// Leaves the moon for Earth through the warp effect and may show an interstitial ad.
		/// </summary>
		public void earthClick()
		{
			// This guard checks the moon-side panels and popups. The Earth-side guard used by the
			// other handlers does not apply here.
			if (!moonReputation.activeSelf && !moonTerritory.activeSelf && !mooncustomization.activeSelf  && !moonstore.activeSelf && !moonpopUp.activeSelf && !customizemoonPopup.activeSelf && !ClaimGiftmoon.activeSelf && !commonPopUpMoon.activeSelf && !moonStorePopUp.activeSelf && !moonOperations.activeSelf && !moonStorePopUp.activeSelf && !moonReputationOrg.activeSelf && !moonfarm.activeSelf && !moonfarmUnlockpopup.activeSelf && !moonfbi.activeSelf && !moonfbiRed.activeSelf && !moonfbiGreen.activeSelf && !moonfbiclaimReward.activeSelf && !ExchangeObject.activeSelf)
			{
			moonObject.SetActive (false);
			warp.gameObject.SetActive (true);
			warpone.Play ();
			StartCoroutine (earthActivate (1f));

		 // An ad is tried only when no-ads was not bought, the tutorial is done and adBufferTimer
		 // is above 120. This method does not reset adBufferTimer.
		 if (PlayerPrefs.GetInt ("purchasednoads") == 0 && PlayerPrefs.GetInt ("didtutorialfinish") == 1 && adBufferTimer > 120) {

				// Order of attempts: an AdMob interstitial if one is ready; otherwise an Audience
				// Network interstitial is loaded and shown on load. If that load fails, the Unity
				// Ads "warp" placement is used, and after it IronSource.
				bool isInterstitialLoaded = AdMob.isInterstitialReady ();

					if (isInterstitialLoaded) {
							AdMob.displayInterstitial ();


					} else {

							// A new InterstitialAd is created and registered on each fallback, and
							// it is shown from its load callback, not at once.
							interstitialAd = new InterstitialAd ("YOUR_INTERSTITIAL_PLACEMENT_ID");

							// Register for ad events
							interstitialAd.Register (this.gameObject);

							interstitialAd.InterstitialAdDidLoad = delegate () {
									Debug.Log ("Interstitial ad loaded.");

									interstitialAd.Show ();
							};
							// Runs only when the Audience Network load fails. The Unity Ads
							// placement is shown with default ShowOptions.
							interstitialAd.InterstitialAdDidFailWithError = delegate (string error) {
									Debug.Log ("Interstitial ad failed to load with error: " + error);

							if (Advertisement.IsReady ("warp")) {

									ShowOptions options = new ShowOptions ();

						
									Advertisement.Show ("warp", options);

							}
							else if (IronSource.Agent.isInterstitialReady())
							{


							// The three flags record that this interstitial came from the warp
							// trigger, not the start or operations triggers, so whatever reads
							// them can tell the sources apart.
							IronSource.Agent.loadInterstitial();
							ISinterStartBool=false;
							ISinterOperBool=false;
							ISinterWarpBool=true;

							}

							};
							interstitialAd.InterstitialAdWillLogImpression = delegate () {
									Debug.Log ("Interstitial ad logged impression.");
							};
							interstitialAd.InterstitialAdDidClick = delegate () {
									Debug.Log ("Interstitial ad clicked.");
							};

							// Initiate load of an interstitial ad
							interstitialAd.LoadAd ();





							}
						}
				}



		}
	 /// <summary>
	 /// Spawns a floating label from the labels[4] prefab where a ray from the camera through the
	 /// pointer hits a collider. With no hit, nothing is spawned.
	 /// </summary>
	 private void commonCashMission()
		    {
				
					Ray myray1=mycamera.ScreenPointToRay(Input.mousePosition);
					RaycastHit hit1;
					if( Physics.Raycast(myray1,out hit1))
					{
						myObject1 =Instantiate(labels[4],new Vector3(hit1.point.x,hit1.point.y,hit1.point.z),Quaternion.identity);
						// Setting transform.parent keeps the world transform, so localScale is
						// then reset to 1 so that the label takes the parent's scale.
						myObject1.transform.parent=myobjectpos5.transform;
						myObject1.transform.localScale=new Vector3(1,1,1);



				}	


		}

		 /// <summary>
		 /// Sets the button texts for the four moon profile badges and shows the equipped badge.
		 /// </summary>
		 private void CustomizemoonCommonAll(){

				// The eight handled language codes each set the three words. Any other code leaves
				// Equipped, Equip and Get as they were from the previous call.
				if(LocalizationManager.CurrentLanguageCode == "en")
				{
						Equipped="Equipped";
						Equip="Equip";
						Get="Get";
				}
				if(LocalizationManager.CurrentLanguageCode == "es")
				{
						Equipped="Equipado";
						Equip="Equipar";
						Get="Obtener";
				}
				if(LocalizationManager.CurrentLanguageCode == "de")
				{
						Equipped="Ausgestattet";
						Equip="Ausrüsten";
						Get="Bekommen";
				}
				if(LocalizationManager.CurrentLanguageCode == "fr")
				{
						Equipped="Équipé";
						Equip="Équiper";
						Get="Obtenez";
				}
				if(LocalizationManager.CurrentLanguageCode == "zh")
				{
						Equipped="装备";
						Equip="装备";
						Get="得到";
				}
				if(LocalizationManager.CurrentLanguageCode == "ru")
				{
						Equipped="Оборудованный";
						Equip="Оборудовать";
						Get="Получить";
				}
				if(LocalizationManager.CurrentLanguageCode == "pl")
				{
						Equipped="Wyposażony";
						Equip="Wyposażyć";
						Get="Otrzymać";
				}
				if(LocalizationManager.CurrentLanguageCode == "pt")
				{
						Equipped="Equipado";
						Equip="Equipar";
						Get="Obter";
				}

				// A badge is unlocked when its mooncurrentlevelN flag is 1. When it is also
				// selected, it shows "Equipped", its badge object is turned on and its name is
				// saved. Unlocked but not selected shows "Equip", and locked shows "Get".
				if(PlayerPrefs.GetInt("mooncurrentlevel1")==1){
						if(PlayerPrefs.GetInt("moonprofileBabges1")==1){
								moonCustomizePrice[0].text =Equipped;
								moonprofilebadges[0].SetActive(true);
								// Badges are handled in order 1 to 4, so if more than one is
								// selected, the last one handled decides moonprofilebadgename.
								PlayerPrefs.SetString("moonprofilebadgename","Space Newbie");

						}
						else{
								moonCustomizePrice[0].text =Equip;
								moonprofilebadges[0].SetActive(false);

						}

						// The unlock label is hidden only in the unlocked branch. The locked
						// branch does not turn it back on.
						mooncustomizeunlocklabel[0].gameObject.SetActive(false);
				}
				else{
						moonCustomizePrice[0].text =Get;
						moonprofilebadges[0].SetActive(false);

				}


				if(PlayerPrefs.GetInt("mooncurrentlevel8")==1){
						if(PlayerPrefs.GetInt("moonprofileBabges2")==1){
								moonCustomizePrice[1].text =Equipped;
								moonprofilebadges[1].SetActive(true);
								PlayerPrefs.SetString("moonprofilebadgename","Best Earthling On Moon");
						}
						else{
								moonCustomizePrice[1].text =Equip;
								moonprofilebadges[1].SetActive(false);

						}

						mooncustomizeunlocklabel[1].gameObject.SetActive(false);
				}
				else{
						moonCustomizePrice[1].text =Get;
						moonprofilebadges[1].SetActive(false);

				}


				if(PlayerPrefs.GetInt("mooncurrentlevel20")==1){
						if(PlayerPrefs.GetInt("moonprofileBabges3")==1){
								moonCustomizePrice[2].text =Equipped;
								moonprofilebadges[2].SetActive(true);
								PlayerPrefs.SetString("moonprofilebadgename","Galactic Youtuber of The Year Award");
						}
						else{
								moonCustomizePrice[2].text =Equip;
								moonprofilebadges[2].SetActive(false);

						}

						mooncustomizeunlocklabel[2].gameObject.SetActive(false);
				}
				else{
						moonCustomizePrice[2].text =Get;
						moonprofilebadges[2].SetActive(false);

				}

				if(PlayerPrefs.GetInt("mooncurrentlevel28")==1){
						if(PlayerPrefs.GetInt("moonprofileBabges4")==1){
								moonCustomizePrice[3].text =Equipped;
								moonprofilebadges[3].SetActive(true);
								PlayerPrefs.SetString("moonprofilebadgename","Galactic Billionaire");
						}
						else{
								moonCustomizePrice[3].text =Equip;
								moonprofilebadges[3].SetActive(false);

						}

						mooncustomizeunlocklabel[3].gameObject.SetActive(false);
				}
				else{
						moonCustomizePrice[3].text =Get;
						moonprofilebadges[3].SetActive(false);

				}
				



		}

			
}
