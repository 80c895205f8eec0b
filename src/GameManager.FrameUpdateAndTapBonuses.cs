/*
 * Each frame, this code reads the Escape key and the first touch. A tap on the earth packet adds a
 * sum to three stored score strings, spawns a floating money label and may start mission timers,
 * while a tap on the moon packet goes to commonMoonAutoClicker. Tap times from the last second
 * decide which packet animation plays, and this happens only while the autoclicker flags in
 * PlayerPrefs are off. updateExtra turns tatalreput and several PlayerPrefs flags into the bonus
 * fields that a tap adds, so Update uses whatever values updateExtra last stored.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Numerics;
using System.Xml.Serialization;

public partial class GameManager : MonoBehaviour
	{
		/// <summary>
		/// Unity calls this once per frame. Every branch reads the shared GameObject fields and
		/// PlayerPrefs keys, so panels opened elsewhere change what a touch does here.
		/// </summary>
		private void Update()
		{
			{
				// Escape always opens the quit dialog. An interstitial is loaded only when the
				// no-ads purchase flag is 0 and the tutorial flag is 1. Of the three IS flags,
				// ISinterOperBool is left as the only one set.
				if (Input.GetKeyDown(KeyCode.Escape))
				{
					QuitApplication.SetActive(true);
					if (PlayerPrefs.GetInt ("purchasednoads") == 0 && PlayerPrefs.GetInt ("didtutorialfinish") == 1) {
						IronSource.Agent.loadInterstitial ();
						ISinterStartBool = false;
						ISinterOperBool = true;
						ISinterWarpBool = false;
					}
				}
				#region touch
				// Only touch 0 in its Began phase counts. A finger that stays down is not counted
				// again, and any other touches are ignored.
				if (Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Began)
					{
						// The tap time is recorded before the popup checks, so it still counts
						// toward tapsPerSecond even when a panel blocks the score credit.
						taps.Add(Time.timeSinceLevelLoad);
						ingamewaitTime = 0;
						//when you touch earth
						if (earthObject.activeSelf) {
							// An earth tap scores only when every listed panel, popup and tutorial
							// is hidden. The same list appears again in the animation section
							// below, so a new popup has to be added to all three copies.
							if( !Reputation.activeSelf && 
								!Territory.activeSelf && 
								!Operations.activeSelf && 
								!customization.activeSelf && 
								!farm.activeSelf && 
								!store.activeSelf && 
								!ClaimGift.activeSelf && 
								!fbi.activeSelf && 
								!commonPopUp.activeSelf && 
								!MagicBallPopUp.activeSelf && 
								!inlinewebView.activeSelf &&
								!autoclickerPopUp.activeSelf &&
								!farmUnlockpopup.activeSelf &&
								!fbiGreen.activeSelf &&
								!fbiRed.activeSelf &&
								!fbiclaimReward.activeSelf && 
								!tutorial.activeSelf && 
								!tutorial1.activeSelf && 
								!tutorial2.activeSelf && 
								!tutorial3.activeSelf && 
								!tutorial5.activeSelf && 
								!QuitApplication.activeSelf && 
								!character.activeSelf && 
								!moonUnlock.activeSelf && 
								!alienShipBubble.activeSelf && 
								!bongPrestiage.activeSelf && 
								!presstigePopUP.activeSelf && 
								!storePopUp.activeSelf && 
								!resetgamepopUp.activeSelf && 
								!resetgameCheatdeathpopUp.activeSelf && 
								!restartGameYesNoPopUp.activeSelf && 
								!specialDealPopup.activeSelf && 
								!customizePopup.activeSelf && 
								!languagePopUp.activeSelf && 
								!mileBonusPopup.activeSelf && 
								!autoclickerPopUpAuto.activeSelf && 
								!watchAdpopup.activeSelf && 
								!luckySpinPopup.activeSelf && 
								!luckySpinBonusPopup.activeSelf && 
								!moreGamesPopup.activeSelf&& 
								!noAdPopUp.activeSelf && 
								!noAdPopUpCommon.activeSelf &&
								!leaderboard.activeSelf
							  )
							{
								RaycastHit hit;
								// The tap scores only when the object returned by
								// ReturnClickedObject is named exactly WeedPacket. A null result
								// or any other name does nothing here.
								target = ReturnClickedObject(out hit);
								if (target != null)
								{
									if (target.name == "WeedPacket")
									{

										tapCount++;
										audio.PlayOneShot(weedclick);
										PlayerPrefs.SetInt ("noFbiOnpurchase", 0);
										// The new score is tatalreput plus the stored score plus
										// the four bonus fields from updateExtra. Example:
										// tatalreput 10, a stored score of 100, a magic bonus of 2
										// and the other bonuses at 0 give 112. BigInteger.Parse
										// throws if either string is not numeric.
										tapScore = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + magicBonusPerTap + bongBonusPerTap + moneyPerClickBonus+ donutBonusPerTap;
										PlayerPrefs.SetString("gamescore", tapScore.ToString());


										// FBIscore gets the same increment as gamescore but is
										// stored separately, so the two totals can differ when one
										// of them is changed elsewhere.
										tapFbiScore = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + magicBonusPerTap + bongBonusPerTap + moneyPerClickBonus+ donutBonusPerTap;
										PlayerPrefs.SetString("FBIscore", tapFbiScore.ToString());
										// The digit count picks the formatter. A score of 999999
										// (6 digits) goes to CalculationBelow, and a score of
										// 1000000 (7 digits) goes to Calculations.
										if (PlayerPrefs.GetString("gamescore").Length <= 6) {
											gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
										} else {
											gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
										}
										// levelindicate also grows by the same per-tap sum, so it
										// moves in step with gamescore from the same taps.
										tempindicateearth = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + magicBonusPerTap + bongBonusPerTap + donutBonusPerTap + moneyPerClickBonus;
										PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());

										// Setting Transform.parent keeps the world transform,
										// which would change the label's local scale. That is why
										// the scale is reset to 1 right after parenting.
										moneyLabelObject = Instantiate(labels[0], transform.position,  Quaternion.identity) as GameObject;
										moneyLabelObject.transform.parent = myobjectpos1.transform;
										moneyLabelObject.transform.localScale = new Vector3(1f,1f,1f);
										// The label's local offset depends on which background is
										// active. If several are active, the later checks
										// overwrite the earlier ones. If none is active, the label
										// keeps the offset it got when parented.
										if (BGS [0].activeSelf) {
											moneyLabelObject.transform.localPosition = new Vector3(-30f,-7f,0f);
										}
										if (BGS [1].activeSelf) {
											moneyLabelObject.transform.localPosition = new Vector3(-15f,-15f,0f);
										}
										if (BGS [2].activeSelf) {
											moneyLabelObject.transform.localPosition = new Vector3(7f,-4f,0f);
										}
										if (BGS [3].activeSelf) {
											moneyLabelObject.transform.localPosition = new Vector3(9f,8f,0f);
										}

										#region mission timers
										// Mission timers start only from gamelevel 2.
										// touchonlycount rises with each scored tap and is reset
										// to 0 whenever a timer below starts.
										if (PlayerPrefs.GetInt ("gamelevel") >= 2) {
											touchonlycount++;
											// Each block starts a one-second repeating call once
											// and sets missionClickBool for its slot to stop
											// duplicates. This first block has no prerequisite
											// mission and no missionNexttimerbuffer check.
											if (!missionClickBool [0] && PlayerPrefs.GetInt ("completedmission1task1") == 0) {
												InvokeRepeating ("commonmissionone", 1f, 1f);
												missionsClickTimer [0] = 0;
												touchonlycount = 0;
												missionClickBool [0] = true;
											}
											// From here on, each block needs the previous
											// mission's completed flag to be 1, its own task flag
											// to be 0 and missionNexttimerbuffer to be 0 or less.
											// Each block resets its slot in missionsClickTimer
											// before it starts.
											if (PlayerPrefs.GetInt ("completedmission2") == 1  && !missionClickBool [1] && PlayerPrefs.GetInt ("completedmission3task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [1] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissiononeaga", 1f, 1f);
												missionClickBool [1] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission3") == 1  && !missionClickBool [2] && PlayerPrefs.GetInt ("completedmission4task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [2] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissiontwo", 1f, 1f);
												missionClickBool [2] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission5") == 1  && !missionClickBool [3] && PlayerPrefs.GetInt ("completedmission6task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [3] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissionthree", 1f, 1f);
												missionClickBool [3] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission12") == 1  && !missionClickBool [4] && PlayerPrefs.GetInt ("completedmission13task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [4] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissionfour", 1f, 1f);
												missionClickBool [4] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission15") == 1  && !missionClickBool [5] && PlayerPrefs.GetInt ("completedmission16task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [5] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissionsix", 1f, 1f);
												missionClickBool [5] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission17") == 1  && !missionClickBool [6] && PlayerPrefs.GetInt ("completedmission18task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [6] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissioneleven", 1f, 1f);
												missionClickBool [6] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission20") == 1  && !missionClickBool [7] && PlayerPrefs.GetInt ("completedmission21task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [7] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissionelevenaga", 1f, 1f);
												missionClickBool [7] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission22") == 1  && !missionClickBool [8] && PlayerPrefs.GetInt ("completedmission23task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [8] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissionfifteen", 1f, 1f);
												missionClickBool [8] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission24") == 1  && !missionClickBool [9] && PlayerPrefs.GetInt ("completedmission25task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [9] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissionseventeen", 1f, 1f);
												missionClickBool [9] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission26") == 1  && !missionClickBool [10] && PlayerPrefs.GetInt ("completedmission27task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [10] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissiontwentytwo", 1f, 1f);
												missionClickBool [10] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission28") == 1  && !missionClickBool [11] && PlayerPrefs.GetInt ("completedmission29task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [11] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissiontwentyfour", 1f, 1f);
												missionClickBool [11] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission30") == 1  && !missionClickBool [12] && PlayerPrefs.GetInt ("completedmission31task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [12] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissiontwentysix", 1f, 1f);
												missionClickBool [12] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission31") == 1  && !missionClickBool [13] && PlayerPrefs.GetInt ("completedmission32task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [13] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissiontwentyeight", 1f, 1f);
												missionClickBool [13] = true;
											}
											if (PlayerPrefs.GetInt ("completedmission33") == 1  && !missionClickBool [14] && PlayerPrefs.GetInt ("completedmission34task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
												missionsClickTimer [14] = 0;
												touchonlycount = 0;
												InvokeRepeating ("commonmissionthirty", 1f, 1f);
												missionClickBool [14] = true;
											}

										}
										#endregion
									}

								}
							}
						} else if (moonObject.activeSelf ) {
							// A moon tap counts only when none of these moon panels or the
							// exchange panel is active. This is a separate list from the earth
							// one.
							if (
								!moonReputation.activeSelf		&& !moonTerritory.activeSelf && !mooncustomization.activeSelf && !moonstore.activeSelf 
								&&  !moonpopUp.activeSelf && !customizemoonPopup.activeSelf && !ClaimGiftmoon.activeSelf && !commonPopUpMoon.activeSelf
								&& !moonStorePopUp.activeSelf &&  !moonOperations.activeSelf && !moonStorePopUp.activeSelf && !moonReputationOrg.activeSelf 
								&& !moonfarm.activeSelf && !moonfarmUnlockpopup.activeSelf  && !moonfbi.activeSelf && !moonfbiRed.activeSelf && !moonfbiGreen.activeSelf && !moonfbiclaimReward.activeSelf
								&& !ExchangeObject.activeSelf
							) {	
								RaycastHit hit;
								target = ReturnClickedObject(out hit);
								if (target != null)
								{
									if (target.name == "WeedPacketmoon")
									{
										// The moon credit is computed in commonMoonAutoClicker
										// rather than inline. After it runs, the moon FBI purchase
										// flag is cleared.
										commonMoonAutoClicker ();
										PlayerPrefs.SetInt ("moonnoFbiOnpurchase", 0);
									}
								}


							}
						}

					}
				}
				#endregion

				#region tap calcuation
				// Every stored time is at or before the current time, so a non-empty list always
				// triggers RemoveAll. Taps older than one second are dropped. Example: taps at 3.2
				// and 3.9 checked at 4.5 leave only 3.9, so the rate is 1.
				for (int i = 0; i < taps.Count; i++)
				{
					if (taps[i] <= Time.timeSinceLevelLoad)
					{
						taps.RemoveAll((float t) => Time.timeSinceLevelLoad - t > 1.0f);
					}
				}
				tapsPerSecond = taps.Count;
				#endregion

				#region weed animation calculations
				// The animation sprites are driven only while both autoclicker flags are 0, which
				// leaves the sprites to the autoclicker paths when either flag is on.
				if (PlayerPrefs.GetInt ("autoclickerlifeon") == 0 && PlayerPrefs.GetInt ("autoclicker") == 0) {
					// At a rate of zero the idle sprite is shown, but only if autoclickerauto is
					// also 0.
					if (tapsPerSecond == 0) {//0 speed
						if (earthObject.activeSelf) {
							if (PlayerPrefs.GetInt ("autoclicker") == 0 && PlayerPrefs.GetInt ("autoclickerauto") == 0) {
								AnimZeroActivateSprite ();
							}
						} else if (moonObject.activeSelf) {
							if (PlayerPrefs.GetInt ("autoclicker") == 0 && PlayerPrefs.GetInt ("autoclickerauto") == 0) {
								moonAnimZeroActivateSprite ();
							}
						}

					} else if (tapsPerSecond >= 1 && tapsPerSecond <= 5) {//1_5 speed
						// A rate of 1 to 5 taps per second selects the first active sprite, and 6
						// or more selects the second. Both bands use the same popup gate as the
						// scoring code.
						if (earthObject.activeSelf) {
							if (	!Reputation.activeSelf && 
								!Territory.activeSelf && 
								!Operations.activeSelf && 
								!customization.activeSelf && 
								!farm.activeSelf && 
								!store.activeSelf && 
								!ClaimGift.activeSelf && 
								!fbi.activeSelf && 
								!commonPopUp.activeSelf && 
								!MagicBallPopUp.activeSelf && 
								!inlinewebView.activeSelf &&
								!autoclickerPopUp.activeSelf &&
								!farmUnlockpopup.activeSelf &&
								!fbiGreen.activeSelf &&
								!fbiRed.activeSelf &&
								!fbiclaimReward.activeSelf && 
								!tutorial.activeSelf && 
								!tutorial1.activeSelf && 
								!tutorial2.activeSelf && 
								!tutorial3.activeSelf && 
								!tutorial5.activeSelf && 
								!QuitApplication.activeSelf && 
								!character.activeSelf && 
								!moonUnlock.activeSelf && 
								!alienShipBubble.activeSelf && 
								!bongPrestiage.activeSelf && 
								!presstigePopUP.activeSelf && 
								!storePopUp.activeSelf && 
								!resetgamepopUp.activeSelf && 
								!resetgameCheatdeathpopUp.activeSelf && 
								!restartGameYesNoPopUp.activeSelf && 
								!specialDealPopup.activeSelf && 
								!customizePopup.activeSelf && 
								!languagePopUp.activeSelf && 
								!mileBonusPopup.activeSelf && 
								!autoclickerPopUpAuto.activeSelf && 
								!watchAdpopup.activeSelf && 
								!luckySpinPopup.activeSelf && 
								!luckySpinBonusPopup.activeSelf && 
								!moreGamesPopup.activeSelf&& 
								!noAdPopUp.activeSelf && 
								!noAdPopUpCommon.activeSelf &&
								!leaderboard.activeSelf
							) {
								RaycastHit hit;
								// The raycast repeats every frame while the rate is above zero.
								// Touching anything other than the packet shows the idle sprite
								// and zeroes tapsPerSecond for this frame only, because the list
								// is recounted next frame. A null hit leaves the sprite as it is.
								target = ReturnClickedObject (out hit);
								if (target != null) {
									if (target.name == "WeedPacket") {				
										AnimOneActivateSprite ();
									} else {				
										AnimZeroActivateSprite ();
										tapsPerSecond = 0;
									}
								}
							}
						} else if (moonObject.activeSelf ) {
							if (
								!moonReputation.activeSelf		&& !moonTerritory.activeSelf && !mooncustomization.activeSelf && !moonstore.activeSelf 
								&&  !moonpopUp.activeSelf && !customizemoonPopup.activeSelf && !ClaimGiftmoon.activeSelf && !commonPopUpMoon.activeSelf
								&& !moonStorePopUp.activeSelf &&  !moonOperations.activeSelf && !moonStorePopUp.activeSelf && !moonReputationOrg.activeSelf 
								&& !moonfarm.activeSelf && !moonfarmUnlockpopup.activeSelf  && !moonfbi.activeSelf && !moonfbiRed.activeSelf && !moonfbiGreen.activeSelf && !moonfbiclaimReward.activeSelf
								&& !ExchangeObject.activeSelf
							) {
								RaycastHit hit;
								target = ReturnClickedObject (out hit);
								if (target != null) {
									if (target.name == "WeedPacketmoon") {				
										moonAnimOneActivateSprite ();
									} else {				
										moonAnimZeroActivateSprite ();
										tapsPerSecond = 0;
									}
								}
							}
						}
					} else if (tapsPerSecond >= 6) {//6 speed
						if (earthObject.activeSelf) {
							if ( !Reputation.activeSelf && 
								!Territory.activeSelf && 
								!Operations.activeSelf && 
								!customization.activeSelf && 
								!farm.activeSelf && 
								!store.activeSelf && 
								!ClaimGift.activeSelf && 
								!fbi.activeSelf && 
								!commonPopUp.activeSelf && 
								!MagicBallPopUp.activeSelf && 
								!inlinewebView.activeSelf &&
								!autoclickerPopUp.activeSelf &&
								!farmUnlockpopup.activeSelf &&
								!fbiGreen.activeSelf &&
								!fbiRed.activeSelf &&
								!fbiclaimReward.activeSelf && 
								!tutorial.activeSelf && 
								!tutorial1.activeSelf && 
								!tutorial2.activeSelf && 
								!tutorial3.activeSelf && 
								!tutorial5.activeSelf && 
								!QuitApplication.activeSelf && 
								!character.activeSelf && 
								!moonUnlock.activeSelf && 
								!alienShipBubble.activeSelf && 
								!bongPrestiage.activeSelf && 
								!presstigePopUP.activeSelf && 
								!storePopUp.activeSelf && 
								!resetgamepopUp.activeSelf && 
								!resetgameCheatdeathpopUp.activeSelf && 
								!restartGameYesNoPopUp.activeSelf && 
								!specialDealPopup.activeSelf && 
								!customizePopup.activeSelf && 
								!languagePopUp.activeSelf && 
								!mileBonusPopup.activeSelf && 
								!autoclickerPopUpAuto.activeSelf && 
								!watchAdpopup.activeSelf && 
								!luckySpinPopup.activeSelf && 
								!luckySpinBonusPopup.activeSelf && 
								!moreGamesPopup.activeSelf&& 
								!noAdPopUp.activeSelf && 
								!noAdPopUpCommon.activeSelf &&
								!leaderboard.activeSelf
							) {
								RaycastHit hit;
								// This works the same way as the 1 to 5 band, but a packet hit at
								// this rate shows the fastest sprite.
								target = ReturnClickedObject (out hit);
								if (target != null) {
									if (target.name == "WeedPacket") {				
										AnimTwoActivateSprite ();
									} else {				
										AnimZeroActivateSprite ();
										tapsPerSecond = 0;
									}
								}
							}
						} else if (moonObject.activeSelf ) {
							if (
								!moonReputation.activeSelf		&& !moonTerritory.activeSelf && !mooncustomization.activeSelf && !moonstore.activeSelf 
								&&  !moonpopUp.activeSelf && !customizemoonPopup.activeSelf && !ClaimGiftmoon.activeSelf && !commonPopUpMoon.activeSelf
								&& !moonStorePopUp.activeSelf &&  !moonOperations.activeSelf && !moonStorePopUp.activeSelf && !moonReputationOrg.activeSelf 
								&& !moonfarm.activeSelf && !moonfarmUnlockpopup.activeSelf  && !moonfbi.activeSelf && !moonfbiRed.activeSelf && !moonfbiGreen.activeSelf && !moonfbiclaimReward.activeSelf
								&& !ExchangeObject.activeSelf
							) {
								RaycastHit hit;
								target = ReturnClickedObject (out hit);
								if (target != null) {
									if (target.name == "WeedPacketmoon") {				
										moonAnimTwoActivateSprite ();
									} else {				
										moonAnimZeroActivateSprite ();
										tapsPerSecond = 0;
									}
								}
							}
						}
					}
				}
				#endregion
			}
		}
		/// <summary>
		/// Each bonus is tatalreput times a percentage, divided by 100 with integer truncation.
		/// Example: tatalreput 7 at 25% gives 175/100 = 1, and tatalreput 3 gives 0. The donut
		/// bonus rises from 25% to 50% when its ad-reward flag is 1.
		/// </summary>
		public void updateExtra(){
			if (PlayerPrefs.GetInt ("bongBarValue0") > 0) {
				// The bong percentage comes from bongPercentageValue0, but only while
				// bongBarValue0 is above 0. Otherwise the bonus is 0.
				bongBonusScaled = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue0").ToString ()));
				bongBonusPerTap = BigInteger.Divide (bongBonusScaled, BigInteger.Parse ("100"));
			} else {
				bongBonusPerTap = 0;
			}
			if (PlayerPrefs.GetInt ("magicmoneyperclicktwohours") == 1) {
				magicBonusScaled = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("25"));
				magicBonusPerTap = BigInteger.Divide (magicBonusScaled, BigInteger.Parse ("100"));
			} else {
				magicBonusPerTap = 0;
			}
			if (PlayerPrefs.GetInt ("donutMatchmoneyperclicktwohours") == 1) {
				if (PlayerPrefs.GetInt ("donutmatchwatchadreward") == 1) {
					donutBonusScaled= BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("50"));
					donutBonusPerTap = BigInteger.Divide (donutBonusScaled, BigInteger.Parse ("100"));
				} else {
					donutBonusScaled = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("25"));
					donutBonusPerTap = BigInteger.Divide (donutBonusScaled, BigInteger.Parse ("100"));
				}
			} else {
				donutBonusPerTap = 0;
			}
			if (PlayerPrefs.GetInt ("moneyperclickplusseventeen") == 1 || PlayerPrefs.GetInt ("moneyperclickplusseven") == 1 || PlayerPrefs.GetInt ("moneyperclickplustwo") == 1) {
				// Any one of the three money-per-click flags turns this bonus on, and the
				// percentage is read from moneyperclickvalue.
				moneyPerClickBonusScaled = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse (PlayerPrefs.GetInt ("moneyperclickvalue").ToString ()));
				moneyPerClickBonus = BigInteger.Divide (moneyPerClickBonusScaled, BigInteger.Parse ("100"));
			} else {
				moneyPerClickBonus = 0;
			}
			/*auto clicker*/
			if (PlayerPrefs.GetInt ("magicmoneyperclicktwohours") == 1) {
				magicBonusAutoScaled = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("25"));
				magicBonusPerAutoTap = BigInteger.Divide (magicBonusAutoScaled, BigInteger.Parse ("100"));
			} else {
				magicBonusPerAutoTap = 0;
			}
			if (PlayerPrefs.GetInt ("donutMatchmoneyperclicktwohours") == 1) {
				if (PlayerPrefs.GetInt ("donutmatchwatchadreward") == 1) {
					donutBonusAutoScaled = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("50"));
					donutBonusPerAutoTap = BigInteger.Divide (donutBonusAutoScaled, BigInteger.Parse ("100"));
				} else {
					donutBonusAutoScaled = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("25"));
					donutBonusPerAutoTap = BigInteger.Divide (donutBonusAutoScaled, BigInteger.Parse ("100"));
				}
			} else {
				donutBonusPerAutoTap = 0;
			}
			if (PlayerPrefs.GetInt ("bongBarValue0") > 0 ) {
				bongBonusScaled = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue0").ToString ()));
				bongBonusPerTap = BigInteger.Divide (bongBonusScaled, BigInteger.Parse ("100"));
			} else {
				bongBonusPerTap = 0;
			}
			if (PlayerPrefs.GetInt ("moneyperclickplusseventeen") == 1 || PlayerPrefs.GetInt ("moneyperclickplusseven") == 1 || PlayerPrefs.GetInt ("moneyperclickplustwo") == 1) {
				moneyPerClickAutoBonusScaled = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse (PlayerPrefs.GetInt ("moneyperclickvalue").ToString ()));
				moneyPerClickAutoBonus = BigInteger.Divide (moneyPerClickAutoBonusScaled, BigInteger.Parse ("100"));
			} else {
				moneyPerClickAutoBonus = 0;
			}
		}
		/// <summary>
		/// When started as a coroutine, this shows missioniconPopup five seconds later.
		/// </summary>
		IEnumerator missioniconfunction() {
			yield return new WaitForSeconds(5f);
			missioniconPopup.SetActive (true);
		} 
		
	}
