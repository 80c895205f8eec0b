/*
 * Runs the paid upgrade path for reputation slot 25, keeping all progress in PlayerPrefs. The
 * stored counter "FullTimeSupplierClick" picks the stage: 0 buys level 1, 1 buys level 2, and 2
 * buys level 3, which completes the slot and unlocks slot 26. Each purchase compares the cash in
 * "gamescore" with "reputationPrice25" and deducts the price. It then redraws the labels, sets the
 * next price and benefit text, stores a new "tatalreput" value, and calls updateExtra and
 * commonlabelterrotriesvalues. When cash is short, the store popup opens and no state changes.
 */
using System;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Runs at most one stage per call. Any counter value other than 0, 1 or 2, such as 3 after
	/// completion, matches no branch, so the click does nothing.
	/// </summary>
	public void FullTimeSupplierClick() {
		// Acts only when slot 25's lock flag is 1. PlayerPrefs.GetInt returns 0 for a missing key,
		// so a save that never set the flag stays locked.
		if (PlayerPrefs.GetInt ("reputationlock25") == 1) {
			if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 0) {
				// Both amounts are decimal strings parsed as BigInteger, so values far beyond long
				// range compare exactly. A stored value that is not a decimal integer makes Parse
				// throw.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"))) {
					// Called only on a successful purchase, and before the cash is deducted.
					commonCashMission ();
					// Cannot go negative, because the check above guarantees the score is at least
					// the price.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					// Scores of up to six digits go through CalculationBelow and longer ones
					// through Calculations. For example, "999999" takes the first path and
					// "1000000" the second.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					// The level is stored as a string and copied into label index 25.
					PlayerPrefs.SetString ("reputationLevel25", "1");
					reputationLevel [25].text = PlayerPrefs.GetString ("reputationLevel25");

					// Fires the analytics event once per save. The flag under the same key blocks
					// repeats on later calls.
					if (PlayerPrefs.GetInt ("R26.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R26.earth.lvl_1");
						PlayerPrefs.SetInt ("R26.earth.lvl_1", 1);
					}

					// The level 1 purchase doubles the price, for example 1000 becomes 2000.
					BigInteger doubledPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25")) * 2;
					PlayerPrefs.SetString ("reputationPrice25", doubledPrice.ToString ());
					reputationPrice [25].text = Calculations (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("reputationBenifit25", "20ad");
					// The suffix follows bongBarValue0: 4 adds " + 20 % ", 3 adds " + 15 % ", 2
					// adds " + 10 % ", 1 adds " + 5 % ", and anything else shows the bare text.
					// The benefit was just set to "20ad", so the "Completed" test cannot match at
					// this stage.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 5 % ";
						}
					}  else {
						reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25");
					}

					// Hides overlay boxes 0 to 28 and then shows only box 25, so a single
					// highlight remains. The array must hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [25].gameObject.SetActive (true);
					// Saves a fixed value that rises at each stage, with leading digit 1, then 2,
					// then 5. It is read back into the field so the field matches the saved
					// string.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// The counter advances only after a successful purchase, which sends the next
					// click to the level 2 branch.
					PlayerPrefs.SetInt ("FullTimeSupplierClick", 1);
					// Runs after the new counter and "tatalreput" are already saved.
					updateExtra ();
					commonlabelterrotriesvalues ();

                    // A one-time mission step guarded by "completed100". That flag is set to 1 at
                    // the end of this block, so the step runs on the first level 1 purchase only.
                    if (PlayerPrefs.GetInt("completed100") == 0)
                    {
                        // The task flag is set whether or not the popup appears.
                        PlayerPrefs.SetInt("completedmission34task2", 1);

                        // The popup needs mission 34 still open, missions 1 through 33 all marked
                        // 1, and "missionNexttimerbuffer" at zero or below.
                        if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission34task2;

                            // Starts the missionPopupClose coroutine with 3f.
                            StartCoroutine(missionPopupClose(3f));
                        }

                        PlayerPrefs.SetInt("completed100", 1);
                    }

                } else {
					// Insufficient cash: nothing is deducted or advanced, and only the store popup
					// is shown.
					storePopUp.SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel25", "2");
					reputationLevel [25].text = PlayerPrefs.GetString ("reputationLevel25");

					if (PlayerPrefs.GetInt ("R26.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R26.earth.lvl_2");
						PlayerPrefs.SetInt ("R26.earth.lvl_2", 1);
					}

					// The level 2 purchase multiplies the price by 2.5 in integer math, times 25
					// and then divided by 10 with truncation. For example, 2000 becomes 50000 and
					// then 5000, and 2001 becomes 50025 and then 5002.
					BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
					BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice25", newPrice.ToString());
					reputationPrice [25].text = Calculations (PlayerPrefs.GetString ("reputationPrice25"));
					// The new benefit text gets the same bongBarValue0 suffix rule, and
					// "Completed" again cannot match here.
					PlayerPrefs.SetString ("reputationBenifit25", "50ad");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 5 % ";
						}
					}  else {
						reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight stays on box 25 because the slot still has a level left to
					// buy.
					reputationTransperntBox [25].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "20000000000000000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// Counter value 2 routes the next click to the final stage.
					PlayerPrefs.SetInt ("FullTimeSupplierClick", 2);
					updateExtra ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel25", "3");
					reputationLevel [25].text = PlayerPrefs.GetString ("reputationLevel25");

					if (PlayerPrefs.GetInt ("R26.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R26.earth.lvl_3");
						PlayerPrefs.SetInt ("R26.earth.lvl_3", 1);
					}

					// The price becomes the placeholder "-". This method never parses it again,
					// because the counter moves to 3 below and no branch handles 3.
					PlayerPrefs.SetString ("reputationPrice25", "-");
					reputationPrice [25].text = PlayerPrefs.GetString ("reputationPrice25");
					// Because the benefit now contains "Completed", every bonus branch below shows
					// just "Completed", whatever bongBarValue0 holds.
					PlayerPrefs.SetString ("reputationBenifit25", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 5 % ";
						}
					}  else {
						reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to box 26, the slot being unlocked.
					reputationTransperntBox [26].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "50000000000000000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// The counter value 3 ends this method's work for slot 25.
					PlayerPrefs.SetInt ("FullTimeSupplierClick", 3);
					// Setting slot 26's lock flag to 1 opens that slot.
					PlayerPrefs.SetInt ("reputationlock26", 1);

					updateExtra ();
					commonlabelterrotriesvalues ();

					// Slot 26 starts at level "0".
					PlayerPrefs.SetString ("reputationLevel26", "0");
					reputationLevel [26].text = PlayerPrefs.GetString ("reputationLevel26");
					// Slot 26's stored price is parsed and written back with the same value, then
					// displayed through Calculations. A value that is not a decimal integer throws
					// here.
					BigInteger nextTierPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("reputationPrice26", nextTierPrice.ToString ());
					reputationPrice [26].text = Calculations (PlayerPrefs.GetString ("reputationPrice26"));
					// Slot 26 starts with benefit "100ad", and its suffix is chosen by the same
					// bongBarValue0 tiers.
					PlayerPrefs.SetString ("reputationBenifit26", "100ad");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % ";
						}
					}  else {
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26");
					}
					// Hides slot 26's lock overlay and shows its benefit label, so the next slot
					// appears open.
					reputationLock [26].gameObject.SetActive (false);
					reputationBenifit [26].gameObject.SetActive (true);
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
