/*
 * Runs the three paid upgrade steps of reputation slot 13, keeping all progress in PlayerPrefs.
 * The int key "FriendlyStrangerClick" holds the current step (0, 1 or 2, then 3 once done) and
 * picks the branch. Each branch checks the "gamescore" string against "reputationPrice13",
 * subtracts the price, raises the level, sets the next price and benefit text, and writes a fixed
 * "tatalreput". commonCashMission runs before the subtraction, and updateExtra and
 * commonlabelterrotriesvalues run after the new values are stored. The last step unlocks slot 14
 * and fills in its level, price and benefit; if cash is short, only storePopUp is shown.
 */
using UnityEngine;
using System.Numerics;

using UnityEngine.Analytics;
using System;



public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Nothing happens unless "reputationlock13" is 1. A step value of 3 or more matches no branch,
	/// so clicks after the last upgrade change nothing.
	/// </summary>
	public void FriendlyStrangerClick()
	{
		if (PlayerPrefs.GetInt("reputationlock13") == 1) {
			if (PlayerPrefs.GetInt ("FriendlyStrangerClick") == 0) {
				// "gamescore" and "reputationPrice13" must hold decimal integer strings, because
				// BigInteger.Parse throws a FormatException on an empty or non-numeric value.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >=
				    BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13"))) {
					// Called while "gamescore" still holds the amount from before the purchase.
					commonCashMission ();
					// The check above keeps this difference at zero or more.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) -
						BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					// Scores of up to six digits (at most 999999) go through CalculationBelow.
					// Longer ones, such as 1234567, go through Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel13", "1");
					reputationLevel [13].text = PlayerPrefs.GetString ("reputationLevel13");
					// The flag lets each level's analytics event fire only once per install, even
					// if the progress is replayed.
					if (PlayerPrefs.GetInt ("R14.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R14.earth.lvl_1");
						PlayerPrefs.SetInt ("R14.earth.lvl_1", 1);
					}
					// The price doubles for the next step, for example 5000 becomes 10000.
					BigInteger doubledPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13")) * 2;
					PlayerPrefs.SetString ("reputationPrice13", doubledPrice.ToString ());
					reputationPrice [13].text = Calculations (PlayerPrefs.GetString ("reputationPrice13"));

					PlayerPrefs.SetString ("reputationBenifit13", "20T");

					// "bongBarValue0" adds a bonus suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %
					// and 1 adds 5 %. Any other value shows the stored benefit alone. A benefit
					// containing "Completed" is shown without a suffix.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 5 % ";
						}
					} else {
						reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13");
					}


					// Hides overlays 0 to 28 before showing only the one for slot 13. The array
					// needs at least 29 entries, or this loop throws.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [13].gameObject.SetActive (true);
					// The total is written to PlayerPrefs and also copied into the field for code
					// that reads it directly.
					PlayerPrefs.SetString ("tatalreput", "10000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// The step is advanced only after all the updates above, so the next click
					// takes the second branch.
					PlayerPrefs.SetInt ("FriendlyStrangerClick", 1);
					updateExtra ();
					commonlabelterrotriesvalues ();
				} else {
					// Nothing is charged or changed when cash is short; the store is opened
					// instead.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("FriendlyStrangerClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >=
				    BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) -
						BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel13", "2");
					reputationLevel [13].text = PlayerPrefs.GetString ("reputationLevel13");
					if (PlayerPrefs.GetInt ("R14.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R14.earth.lvl_2");
						PlayerPrefs.SetInt ("R14.earth.lvl_2", 1);
					}

					// Multiplies by 25, then divides by 10, which is ×2.5 with BigInteger division
					// truncating. For example, 10001 becomes 250025 / 10 = 25002.
					BigInteger priceTimes25 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13")), BigInteger.Parse ("25"));
					BigInteger newPrice = BigInteger.Divide (priceTimes25, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice13", newPrice.ToString ());
					reputationPrice [13].text = Calculations (PlayerPrefs.GetString ("reputationPrice13"));
					PlayerPrefs.SetString ("reputationBenifit13", "50T");
	

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 5 % ";
						}
					} else {
						reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [13].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "20000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("FriendlyStrangerClick", 2);
					updateExtra ();
					commonlabelterrotriesvalues ();
					// "completed54" makes the mission-task update below run only once, on the
					// first time this step succeeds.
					if (PlayerPrefs.GetInt ("completed54") == 0) {
						
							// Task one of mission 19 is marked done whatever the state of the
							// other missions.
							PlayerPrefs.SetInt ("completedmission19task1", 1);
						// The popup shows only if mission 19 is not finished, missions 1 to 18 all
						// are, and "missionNexttimerbuffer" is zero or less.
						if (PlayerPrefs.GetInt("completedmission19")==0 && PlayerPrefs.GetInt("completedmission18") == 1 && 
							PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 &&
							PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 &&
							PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 &&
							PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 &&
							PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 &&
							PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 &&
							PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 &&
							PlayerPrefs.GetInt("completedmission3") == 1 &&
							PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1
							&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = mission19task1;
							// Schedules the popup to close after three seconds.
							StartCoroutine (missionPopupClose (3f));
						}
					
						// Set even when the popup was not shown, so this path never tries the
						// popup again.
						PlayerPrefs.SetInt ("completed54", 1);
						
					}
				} else {
					// Short on cash: no change to the step or price, just the store popup.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("FriendlyStrangerClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >=
				    BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13"))) {
					// The third step charges the ×2.5 price set by the second step.
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) -
						BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel13", "3");
					reputationLevel [13].text = PlayerPrefs.GetString ("reputationLevel13");
					if (PlayerPrefs.GetInt ("R14.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R14.earth.lvl_3");
						PlayerPrefs.SetInt ("R14.earth.lvl_3", 1);
					}
				
					// The price becomes "-" and is shown as it is, not through Calculations. The
					// step moves to 3 below, which matches no branch, so this value is never
					// parsed here.
					PlayerPrefs.SetString ("reputationPrice13", "-");
					reputationPrice [13].text =PlayerPrefs.GetString("reputationPrice13");
				
					// With the benefit set to "Completed", every bongBarValue0 case below shows
					// just "Completed".
					PlayerPrefs.SetString ("reputationBenifit13", "Completed");
				
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 5 % ";
						}
					} else {
						reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13");
					}
				
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 14, the next one to buy.
					reputationTransperntBox [14].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "50000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("FriendlyStrangerClick", 3);
					// Unlocking slot 14 is what lets its own click handler pass its lock check,
					// assuming it uses "reputationlock14" as this method uses "reputationlock13".
					PlayerPrefs.SetInt ("reputationlock14", 1);
					updateExtra ();
					commonlabelterrotriesvalues ();
					// Slot 14 starts at level 0, shown before any purchase.
					PlayerPrefs.SetString ("reputationLevel14", "0");
					reputationLevel [14].text = PlayerPrefs.GetString ("reputationLevel14");

					// "reputationPrice14" must already hold an integer string, or Parse throws.
					// The parse-and-store round trip rewrites it in canonical form, so "007"
					// becomes "7".
					BigInteger nextTierPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"));
					PlayerPrefs.SetString ("reputationPrice14", nextTierPrice.ToString ());
					reputationPrice [14].text = Calculations (PlayerPrefs.GetString ("reputationPrice14"));

					// Sets slot 14's first benefit and shows it with the same bongBarValue0 suffix
					// rules as slot 13.
					PlayerPrefs.SetString ("reputationBenifit14", "100T");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 5 % ";
						}
					} else {
						reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14");
					}

					// The lock graphic is hidden and the benefit label is shown, so slot 14
					// appears available.
					reputationLock [14].gameObject.SetActive (false);
					reputationBenifit [14].gameObject.SetActive (true);
	
				} else {
					// Short on cash for the final step: slot 13 stays at level 2 and slot 14 stays
					// locked.
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
