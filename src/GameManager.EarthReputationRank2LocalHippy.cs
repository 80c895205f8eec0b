/*
 * Buys the three successive levels of the reputation item in slot 2, keeping all state in
 * PlayerPrefs. The step counter "LocalHippyClick" picks the branch. Each branch checks the
 * BigInteger cash balance against the stored price, deducts it, raises the level, sets the next
 * price and the benefit label with a bonus suffix from bongBarValue0, moves the highlight box and
 * advances the counter. The third purchase marks slot 2 completed, unlocks slot 3 and fills its
 * labels. If the balance is too low, the store popup opens instead.
 */
using UnityEngine;
using System;
using System.Linq;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Counter 0 buys level 1, 1 buys level 2 and 2 buys level 3; any other counter value,
	/// including 3 after the last purchase, does nothing.
	/// </summary>
	public void LocalHippyClick()
	{
		// Nothing happens until slot 2 has been unlocked (reputationlock2 set to 1).
		if (PlayerPrefs.GetInt("reputationlock2")==1) {
			if (PlayerPrefs.GetInt ("LocalHippyClick") == 0) {
				// Cash and prices are stored as decimal strings and parsed to BigInteger so they
				// can grow past the range of long; BigInteger.Parse throws on text that is not a
				// number.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"))) {
					// commonCashMission runs while the stored balance still holds the pre-purchase
					// amount.
					commonCashMission ();
					// The check above keeps this difference non-negative, for example 1500 - 1000
					// = 500.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					// Balances of up to six characters (at most 999999) go through
					// CalculationBelow and longer ones through Calculations, so "1234567" uses
					// Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel2", "1");
					reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");
					// The stored flag makes each analytics event fire only once per install,
					// however often the level is bought.
					if (PlayerPrefs.GetInt ("R3.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R3.earth.lvl_1");
						PlayerPrefs.SetInt ("R3.earth.lvl_1", 1);
					}
					// The next price doubles (1000 becomes 2000); this must come after the
					// deduction, which used the old price.
					PlayerPrefs.SetString ("reputationPrice2", (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")) * 2).ToString ());
					reputationPrice [2].text = Calculations (PlayerPrefs.GetString ("reputationPrice2"));
					PlayerPrefs.SetString ("reputationBenifit2", "200");
					// The bonus suffix follows bongBarValue0: 4 adds 20 %, 3 adds 15 %, 2 adds 10
					// %, 1 adds 5 %, and any other value shows the bare benefit.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 % ";
						}
					} else {
						reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2");
					}
					// Hides boxes 0 to 28, so reputationTransperntBox needs at least 29 entries;
					// then only box 2 is shown again.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [2].gameObject.SetActive (true);
					// The total is written to PlayerPrefs and copied into the tatalreput field
					// before updateExtra and commonlabelterrotriesvalues run: 100 after level 1,
					// 200 after level 2, 500 after level 3.
					PlayerPrefs.SetString ("tatalreput","100");
					tatalreput=PlayerPrefs.GetString ("tatalreput");
					// The counter advances only after a successful purchase, so the next click
					// takes the next branch.
					PlayerPrefs.SetInt ("LocalHippyClick", 1);
						updateExtra ();
					commonlabelterrotriesvalues ();

					// completed14 makes this mission step run once: the task flag is set, and the
					// popup appears only if missions 1 to 4 are done, mission 5 is not, and
					// missionNexttimerbuffer is not positive.
					if (PlayerPrefs.GetInt ("completed14") == 0) {
						PlayerPrefs.SetInt ("completedmission5task3", 1);
						if (PlayerPrefs.GetInt ("completedmission5") == 0 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = mission5task3;
							// The popup is closed by a coroutine after 3 seconds.
							StartCoroutine (missionPopupClose (3f));
						}
						PlayerPrefs.SetInt ("completed14", 1);
					}
				} else {
					// With too little cash no stored value changes; only the store popup is shown.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("LocalHippyClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel2", "2");
					reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");
					if (PlayerPrefs.GetInt ("R3.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R3.earth.lvl_2");
						PlayerPrefs.SetInt ("R3.earth.lvl_2", 1);
					}
					// The price is multiplied by 25 and divided by 10, giving 2.5 times with the
					// remainder dropped: 2000 becomes 5000 and 2001 becomes 5002.
					PlayerPrefs.SetString ("reputationPrice2", (BigInteger.Divide(BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")), BigInteger.Parse ("25")),BigInteger.Parse ("10"))).ToString ());
					reputationPrice [2].text = Calculations (PlayerPrefs.GetString ("reputationPrice2"));
					PlayerPrefs.SetString ("reputationBenifit2", "500");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 % ";
						}
					} else {
						reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [2].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput","200");
					tatalreput=PlayerPrefs.GetString ("tatalreput");
					// Once counter value 2 is stored, the next click takes the final branch.
					PlayerPrefs.SetInt ("LocalHippyClick", 2);
					updateExtra ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("LocalHippyClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel2", "3");
					reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");
					if (PlayerPrefs.GetInt ("R3.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R3.earth.lvl_3");
						PlayerPrefs.SetInt ("R3.earth.lvl_3", 1);
					}
					// The final price is stored as "-", and no branch of this method parses it
					// again because the counter becomes 3.
					PlayerPrefs.SetString ("reputationPrice2","-");
					reputationPrice [2].text = PlayerPrefs.GetString("reputationPrice2");
					// With the benefit set to "Completed", every bongBarValue0 case below shows
					// "Completed" with no suffix.
					PlayerPrefs.SetString ("reputationBenifit2","Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].text = "Completed";
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 % ";
						}
					} else {
						reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to box 3, the slot this purchase unlocks.
					reputationTransperntBox [3].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput","500");
					tatalreput=PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("LocalHippyClick", 3);
					// Unlocks slot 3 and starts its level at "0".
					PlayerPrefs.SetInt ("reputationlock3", 1);
					updateExtra ();
					commonlabelterrotriesvalues ();
					PlayerPrefs.SetString ("reputationLevel3", "0");
					reputationLevel [3].text = PlayerPrefs.GetString ("reputationLevel3");
					// Parsing and re-storing leaves the value of reputationPrice3 unchanged but
					// writes it in canonical form ("007" becomes "7"). It throws if the stored
					// text is not a number.
					PlayerPrefs.SetString ("reputationPrice3", (BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice3"))).ToString ());
					reputationPrice [3].text = Calculations(PlayerPrefs.GetString ("reputationPrice3"));
					// Slot 3 starts with a fixed benefit text, and its bonus suffix follows the
					// same bongBarValue0 rule as slot 2.
					PlayerPrefs.SetString ("reputationBenifit3", "1K");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
							reputationBenifit [3].text = "Completed";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
							reputationBenifit [3].text = "Completed";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
							reputationBenifit [3].text = "Completed";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
							reputationBenifit [3].text = "Completed";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 % ";
						}
					} else {
						reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");
					}
					// After commonReputation, the lock overlay on slot 3 is hidden and its benefit
					// label is shown.
					commonReputation ();
					reputationLock [3].gameObject.SetActive (false);
					reputationBenifit [3].gameObject.SetActive (true);
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
