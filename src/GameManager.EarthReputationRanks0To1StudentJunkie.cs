/*
 * Buys the first two Earth reputation ranks, Student (slot 0) and Junkie (slot 1), with the stored
 * cash, and unlocks each next slot once a rank is finished. All progress lives in PlayerPrefs. The
 * per-rank click counters StudentClick and JunkieClick pick which purchase step runs, and each
 * step then writes gamescore, the level, the price, the benefit and tatalreput before copying them
 * into the UI labels. Each successful step calls commonCashMission, updateExtra and
 * commonlabelterrotriesvalues. A failed affordability check only opens storePopUp. Junkie
 * purchases run only after the final Student step has set reputationlock1 to 1.
 */
using UnityEngine.Analytics;
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	// student management methods
	public void StudentClick()
	{
		// The stored StudentClick counter selects the step: 0 raises slot 0 to level 2, 1 raises
		// it to level 3 and completes it. Any other value, such as 2 after completion, matches no
		// branch, so later clicks do nothing and never parse the "-" price written below.
		if (PlayerPrefs.GetInt ("StudentClick") == 0) {
			// Cash and prices are stored as decimal strings and compared as BigInteger, so values
			// past the long range still compare correctly.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"))) {
				// This is called before the price is deducted, so it runs while gamescore still
				// holds the pre-purchase amount.
				commonCashMission ();

				// The comparison above guarantees the difference is zero or more. For example,
				// 1500 cash minus a 1000 price stores "500".
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				// The formatter is chosen by digit count: "999999" (6 characters) goes to
				// CalculationBelow, and "1000000" (7 characters) goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("reputationLevel0", "2");
				reputationLevel [0].text = PlayerPrefs.GetString ("reputationLevel0");

				// The one-time flag sends each analytics event at most once per saved profile,
				// however often the rank is bought again after a data reset of this key alone.
				if (PlayerPrefs.GetInt ("R1.earth.lvl_2") == 0) {
					Analytics.CustomEvent ("R1.earth.lvl_2");
					PlayerPrefs.SetInt ("R1.earth.lvl_2", 1);
				}

				// The next Student step costs double, so a price of 1000 becomes 2000 and is saved
				// before the label is refreshed from the saved value.
				BigInteger mybigint = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0")) * 2;
				PlayerPrefs.SetString ("reputationPrice0", mybigint.ToString ());
				reputationPrice [0].text = Calculations (PlayerPrefs.GetString ("reputationPrice0"));

				// The benefit label adds a bonus suffix chosen by bongBarValue0, from 1 to 4
				// mapping to +5 % to +20 %. With a value of 3, "5" is shown as "5 + 15 % ". Any
				// value outside 1 to 4 shows the raw benefit.
				PlayerPrefs.SetString ("reputationBenifit0", "5");
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					if (PlayerPrefs.GetString ("reputationBenifit0").Contains ("Completed")) {
						reputationBenifit [0].text = "Completed";
					} else {
						reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0") + " + 20 % ";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
					if (PlayerPrefs.GetString ("reputationBenifit0").Contains ("Completed")) {
						reputationBenifit [0].text = "Completed";
					} else {
						reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0") + " + 15 % ";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					if (PlayerPrefs.GetString ("reputationBenifit0").Contains ("Completed")) {
						reputationBenifit [0].text = "Completed";
					} else {
						reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0") + " + 10 % ";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					if (PlayerPrefs.GetString ("reputationBenifit0").Contains ("Completed")) {
						reputationBenifit [0].text = "Completed";
					} else {
						reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0") + " + 5 % ";
					}
				}else {
					reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0");
				}
				// The loop hides the first 29 highlight boxes and then shows only this slot's box,
				// so reputationTransperntBox must hold at least 29 entries or the loop throws.
				for (int i = 0; i < 29; i++)
					reputationTransperntBox [i].gameObject.SetActive (false);
				reputationTransperntBox [0].gameObject.SetActive (true);

				// tatalreput is written to PlayerPrefs and mirrored into the field from the stored
				// value, so both agree before updateExtra runs.
				PlayerPrefs.SetString ("tatalreput", "2");
				tatalreput = PlayerPrefs.GetString ("tatalreput");

				// Advancing the counter only after every write means a click that fails the cash
				// check leaves the step unchanged and can be retried.
				PlayerPrefs.SetInt ("StudentClick", 1);
				updateExtra ();
				commonlabelterrotriesvalues ();
			} else {
				// When the player cannot afford the step, nothing is deducted or advanced.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("StudentClick") == 1) {
			// The second and final Student step uses the doubled price saved by the first step.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"))) {
				
				commonCashMission ();

				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));

				// Setting the counter to 2 leaves StudentClick on a value no branch handles, which
				// ends Student purchases.
				PlayerPrefs.SetInt ("StudentClick", 2);

				PlayerPrefs.SetString ("reputationLevel0", "3");
				reputationLevel [0].text = PlayerPrefs.GetString ("reputationLevel0");

				if (PlayerPrefs.GetInt ("R1.earth.lvl_3") == 0) {
					Analytics.CustomEvent ("R1.earth.lvl_3");
					PlayerPrefs.SetInt ("R1.earth.lvl_3", 1);
				}

				// The price becomes "-" as a display marker. It is no longer numeric, which is why
				// no reachable branch parses it again.
				PlayerPrefs.SetString ("reputationPrice0", "-");
				reputationPrice [0].text = PlayerPrefs.GetString ("reputationPrice0");

				// Storing "Completed" makes every bonus branch below show just "Completed",
				// whatever bongBarValue0 holds.
				PlayerPrefs.SetString ("reputationBenifit0", "Completed");
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					if (PlayerPrefs.GetString ("reputationBenifit0").Contains ("Completed")) {
						reputationBenifit [0].text = "Completed";
					} else {
						reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0") + " + 20 % ";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
					if (PlayerPrefs.GetString ("reputationBenifit0").Contains ("Completed")) {
						reputationBenifit [0].text = "Completed";
					} else {
						reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0") + " + 15 % ";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					if (PlayerPrefs.GetString ("reputationBenifit0").Contains ("Completed")) {
						reputationBenifit [0].text = "Completed";
					} else {
						reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0") + " + 10 % ";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					if (PlayerPrefs.GetString ("reputationBenifit0").Contains ("Completed")) {
						reputationBenifit [0].text = "Completed";
					} else {
						reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0") + " + 5 % ";
					}
				}else {
					reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0");
				}
				// Slot 1's box is highlighted here, moving focus to the newly unlocked Junkie
				// rank.
				for (int i = 0; i < 29; i++)
					reputationTransperntBox [i].gameObject.SetActive (false);
				reputationTransperntBox [1].gameObject.SetActive (true);

				// This flag is the gate JunkieClick checks before doing anything.
				PlayerPrefs.SetInt ("reputationlock1", 1);
				PlayerPrefs.SetString ("tatalreput", "5");
				tatalreput = PlayerPrefs.GetString ("tatalreput");
				updateExtra ();
				commonlabelterrotriesvalues ();

				// Slot 1 starts its display at level 0.
				PlayerPrefs.SetString ("reputationLevel1", "0");
				reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");

				// The stored slot 1 price is read, written back as a BigInteger string and shown
				// through Calculations. Its starting value comes from PlayerPrefs set elsewhere
				// and must already parse as an integer.
				BigInteger mybigint = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
				PlayerPrefs.SetString ("reputationPrice1", mybigint.ToString ());
				reputationPrice [1].text = Calculations (PlayerPrefs.GetString ("reputationPrice1"));

				// Slot 1 uses the same bongBarValue0 key as slot 0 to pick its bonus suffix, so
				// "10" with a value of 4 reads "10 + 20 % ".
				PlayerPrefs.SetString ("reputationBenifit1", "10");
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
						reputationBenifit [1].text = "Completed";
					} else {
						reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 20 % ";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
					if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
						reputationBenifit [1].text = "Completed";
					} else {
						reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 15 % ";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
						reputationBenifit [1].text = "Completed";
					} else {
						reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 10 % ";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
						reputationBenifit [1].text = "Completed";
					} else {
						reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 5 % ";
					}
				}else {
					reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");
				}
				// The lock overlay is hidden and the benefit label shown, making the Junkie row
				// usable.
				reputationLock [1].gameObject.SetActive (false);
				reputationBenifit [1].gameObject.SetActive (true);
			} else {
				storePopUp.SetActive (true);
			}
		}
	}

	//junkie manage methods
	public void JunkieClick()
	{
		// Junkie steps run only once the Student rank is completed. JunkieClick 0, 1 and 2 raise
		// slot 1 to levels 1, 2 and 3. Value 3 and above match no branch, so clicks are ignored.
		if (PlayerPrefs.GetInt ("reputationlock1") == 1) {
			if (PlayerPrefs.GetInt ("JunkieClick") == 0) {
				// A cash check failure in any step opens the store popup and leaves all progress
				// unchanged.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"))) {
					
					commonCashMission ();

					// The deduction uses the current reputationPrice1, which each step rewrites
					// for the next one.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));

					PlayerPrefs.SetString ("reputationLevel1", "1");
					reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");

					// R2 events record Junkie levels just as the R1 events record Student levels.
					if (PlayerPrefs.GetInt ("R2.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R2.earth.lvl_1");
						PlayerPrefs.SetInt ("R2.earth.lvl_1", 1);
					}

					// After the first Junkie purchase the price doubles. For example, 400 becomes
					// 800.
					BigInteger mybigint = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")) * 2;
					PlayerPrefs.SetString ("reputationPrice1", mybigint.ToString ());
					reputationPrice [1].text = Calculations (PlayerPrefs.GetString ("reputationPrice1"));

					// The benefit rises to "20" and gets the same bongBarValue0 suffix as the
					// other slots.
					PlayerPrefs.SetString ("reputationBenifit1", "20");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 5 % ";
						}
					}else {
						reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");
					}
					// Focus stays on slot 1's box while the Junkie rank is still in progress.
					for (int i = 0; i < 29; i++)
						reputationTransperntBox [i].gameObject.SetActive (false);
					reputationTransperntBox [1].gameObject.SetActive (true);

					// The total reputation is set to a fixed value per step rather than added to,
					// so it reads 10 after this step regardless of earlier values.
					PlayerPrefs.SetString ("tatalreput", "10");
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					// Setting the counter after all writes lets a failed purchase be retried from
					// the same step.
					PlayerPrefs.SetInt ("JunkieClick", 1);
					updateExtra ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("JunkieClick") == 1) {
				// The second Junkie step charges the price left by the first step.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"))) {
					
					commonCashMission ();

					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));

					PlayerPrefs.SetString ("reputationLevel1", "2");
					reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");

					if (PlayerPrefs.GetInt ("R2.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R2.earth.lvl_2");
						PlayerPrefs.SetInt ("R2.earth.lvl_2", 1);
					}

					// The next price is multiplied by 2.5 using integer math, times 25 and then
					// divided by 10, which truncates. For example, 800 becomes 2000, while 3
					// becomes 75 / 10 = 7.
					BigInteger mybigint = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")), (BigInteger.Parse ("25")));
					BigInteger mybigint2 = BigInteger.Divide (mybigint, (BigInteger.Parse ("10")));
					PlayerPrefs.SetString ("reputationPrice1", mybigint2.ToString ());
					reputationPrice [1].text = Calculations (PlayerPrefs.GetString ("reputationPrice1"));

					// The benefit becomes "50" for the next Junkie step.
					PlayerPrefs.SetString ("reputationBenifit1", "50");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 5 % ";
						}
					}else {
						reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");
					}
					// The slot 1 box stays highlighted because one more Junkie step remains.
					for (int i = 0; i < 29; i++)
						reputationTransperntBox [i].gameObject.SetActive (false);
					reputationTransperntBox [1].gameObject.SetActive (true);

					// The total reputation is fixed at 20 after the second Junkie step.
					PlayerPrefs.SetString ("tatalreput", "20");
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					// Counter value 2 routes the next click to the final Junkie step.
					PlayerPrefs.SetInt ("JunkieClick", 2);
					updateExtra ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("JunkieClick") == 2) {
				// The final Junkie step completes slot 1 and unlocks slot 2.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));

					PlayerPrefs.SetString ("reputationLevel1", "3");
					reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");

					if (PlayerPrefs.GetInt ("R2.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R2.earth.lvl_3");
						PlayerPrefs.SetInt ("R2.earth.lvl_3", 1);
					}

					// The "-" price marks completion, and the JunkieClick value 3 set below keeps
					// any branch from parsing it.
					PlayerPrefs.SetString ("reputationPrice1", "-");
					reputationPrice [1].text = PlayerPrefs.GetString ("reputationPrice1");

					// "Completed" overrides every bonus suffix for slot 1.
					PlayerPrefs.SetString ("reputationBenifit1", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							reputationBenifit [1].text = "Completed";
						} else {
							reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 5 % ";
						}
					}else {
						reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");
					}
					// The highlight moves to slot 2, the next rank being unlocked.
					for (int i = 0; i < 29; i++)
						reputationTransperntBox [i].gameObject.SetActive (false);
					reputationTransperntBox [2].gameObject.SetActive (true);
					// The total reputation is fixed at 50 once Junkie is complete.
					PlayerPrefs.SetString ("tatalreput", "50");
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					// Counter value 3 matches no branch, ending Junkie purchases.
					PlayerPrefs.SetInt ("JunkieClick", 3);
					// This unlock flag for slot 2 mirrors how reputationlock1 gates Junkie.
					PlayerPrefs.SetInt ("reputationlock2", 1);
					updateExtra ();
					commonlabelterrotriesvalues ();

					// The completed5 flag makes this mission update happen only the first time
					// Junkie is completed.
					if (PlayerPrefs.GetInt ("completed5") == 0) {
						// The task flag is set whether or not the popup appears, so the mission
						// progress is recorded regardless.
						PlayerPrefs.SetInt ("completedmission2task3", 1);
						// The popup shows only when mission 1 is done, mission 2 is not, and
						// missionNexttimerbuffer is zero or below.
						if (PlayerPrefs.GetInt ("completedmission2") == 0 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = mission2task3;
							// The missionPopupClose coroutine is started with the value 3 right
							// after the popup is shown.
							StartCoroutine (missionPopupClose (3));
						}
						PlayerPrefs.SetInt ("completed5", 1);
					}

					// Slot 2 starts its display at level 0.
					PlayerPrefs.SetString ("reputationLevel2", "0");
					reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");

					// The stored slot 2 price is read and reformatted for the label. It must
					// already be a valid integer string in PlayerPrefs.
					BigInteger mybigint = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
					PlayerPrefs.SetString ("reputationPrice2", mybigint.ToString ());
					reputationPrice [2].text = Calculations (PlayerPrefs.GetString ("reputationPrice2"));

					// Slot 2's benefit starts at "100" and, like the other slots, takes its suffix
					// from bongBarValue0. A value of 1 shows "100 + 5 % ".
					PlayerPrefs.SetString ("reputationBenifit2", "100");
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
					}else {
						reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2");
					}
					// The lock overlay is hidden and the benefit label shown, making slot 2
					// visible as purchasable.
					reputationLock [2].gameObject.SetActive (false);
					reputationBenifit [2].gameObject.SetActive (true);
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
