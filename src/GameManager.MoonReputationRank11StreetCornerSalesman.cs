/*
 * Handles a tap on moon reputation row 11, which moves it through three paid levels kept in
 * PlayerPrefs. Each tap checks that the row is unlocked and reads the stage counter. If the moon
 * score covers the stored price, it pays the price, redraws the score label, sets the level, and
 * raises the price or marks the row finished. It then writes the benefit text with a bonus suffix
 * picked by moonbongBarValue0, highlights one row box and stores moontatalreput before calling
 * mooncommonReputation. The third purchase also unlocks row 12 and fills its level, price and
 * benefit. If the score is short, only the store popup opens.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;
public partial class GameManager : MonoBehaviour {
	public void moonStreetCornerSalesmanClick ()
	{
		// Nothing happens unless the row is unlocked. Once the stage reaches 3, or holds any value
		// other than 0, 1 or 2, no branch below matches and taps do nothing.
		if (PlayerPrefs.GetInt ("moonreputationLockOrg11") == 1) {
			// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install starts here at
			// stage 0.
			if (PlayerPrefs.GetInt ("moonStreetCornerSalesmanClick") == 0) {
				// Score and price are stored as decimal strings and compared as BigInteger, so
				// values beyond the range of long still compare correctly.
				if (BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) >= BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice11"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice11"));
					PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
					// Scores of six digits or fewer are formatted with CalculationBelow, and
					// longer ones with Calculations.
					if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
						moonScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("moonscore"));
					} else {
						moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
					}

					// The level is stored as a string and copied straight into the label for row
					// 11.
					PlayerPrefs.SetString ("moonreputationLevel11", "1");
					moonreputationLevelOrg [11].text = PlayerPrefs.GetString ("moonreputationLevel11");
					// The flag is saved right after the event is sent, so each level's analytics
					// event fires at most once per stored profile.
					if (PlayerPrefs.GetInt ("R12.moon.lvl_1") == 0) {
						Analytics.CustomEvent ("R12.moon.lvl_1");
						PlayerPrefs.SetInt ("R12.moon.lvl_1", 1);
					}
					// The next price is double the one just paid; for example, 1000 becomes 2000.
					BigInteger moonreputationPricevalue = BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice11")) * 2;
					PlayerPrefs.SetString ("moonreputationPrice11", moonreputationPricevalue.ToString ());
					moonreputationPriceOrg [11].text = Calculations (PlayerPrefs.GetString ("moonreputationPrice11"));

					// The benefit text is fixed per level. At this point it never contains
					// "Completed", so the suffix branch is the one taken.
					PlayerPrefs.SetString ("moonreputationBenifit11", "240B");
					// The bonus suffix depends on moonbongBarValue0: 4 adds 20 %, 3 adds 15 %, 2
					// adds 10 %, 1 adds 5 %, and any other value shows the bare benefit.
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 20 % ";
						}

					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11");
					}
					// All 29 highlight boxes are hidden before one is shown, so exactly one stays
					// active. The array must hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						moonreputationTransperntBoxOrg [i].gameObject.SetActive (false);
					}
					moonreputationTransperntBoxOrg [11].gameObject.SetActive (true);
					// The territory total is overwritten with a fixed value for this level, not
					// added to. The label is redrawn only after mooncommonReputation runs.
					PlayerPrefs.SetString ("moontatalreput", "120000000000");
					// Moving the stage to 1 sends the next tap into the second branch. This is
					// written only after a successful purchase, so a failed attempt leaves the
					// stage unchanged.
					PlayerPrefs.SetInt ("moonStreetCornerSalesmanClick", 1);
					mooncommonReputation ();
					moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));
				} else {
					// When the score is too low, nothing in PlayerPrefs or the row labels changes.
					moonStorePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("moonStreetCornerSalesmanClick") == 1) {
				// Stage 1 repeats the stage 0 purchase steps with the level 2 price, benefit and
				// total.
				if (BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) >= BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice11"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice11"));
					PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
						moonScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("moonscore"));
					} else {
						moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
					}
					PlayerPrefs.SetString ("moonreputationLevel11", "2");
					moonreputationLevelOrg [11].text = PlayerPrefs.GetString ("moonreputationLevel11");
					if (PlayerPrefs.GetInt ("R12.moon.lvl_2") == 0) {
						Analytics.CustomEvent ("R12.moon.lvl_2");
						PlayerPrefs.SetInt ("R12.moon.lvl_2", 1);
					}
					// The new price is the old price times 25, divided by 10 with BigInteger
					// integer division, so it becomes 2.5 times as large with any fraction
					// dropped. For example, 2000 becomes 5000, and 1001 becomes 25025 / 10 = 2502.
					BigInteger moonreputationPricevalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice11")), BigInteger.Parse ("25"));
					BigInteger moonreputationPricevalue1 = BigInteger.Divide (moonreputationPricevalue, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("moonreputationPrice11", moonreputationPricevalue1.ToString ());
					moonreputationPriceOrg [11].text = Calculations (PlayerPrefs.GetString ("moonreputationPrice11"));
					// This is the level 2 benefit. As before, it lacks "Completed", so the
					// percentage suffix is appended.
					PlayerPrefs.SetString ("moonreputationBenifit11", "600B");
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11");
					}

					for (int i = 0; i < 29; i++) {
						moonreputationTransperntBoxOrg [i].gameObject.SetActive (false);
					}
					moonreputationTransperntBoxOrg [11].gameObject.SetActive (true);
					// The stored total jumps to the fixed level 2 value.
					PlayerPrefs.SetString ("moontatalreput", "240000000000");
					// Stage 2 routes the next tap to the final purchase.
					PlayerPrefs.SetInt ("moonStreetCornerSalesmanClick", 2);
					mooncommonReputation ();
					moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));
				} else {
					moonStorePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("moonStreetCornerSalesmanClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) >= BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice11"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice11"));
					PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
						moonScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("moonscore"));
					} else {
						moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
					}
					PlayerPrefs.SetString ("moonreputationLevel11", "3");
					moonreputationLevelOrg [11].text = PlayerPrefs.GetString ("moonreputationLevel11");
					if (PlayerPrefs.GetInt ("R12.moon.lvl_3") == 0) {
						Analytics.CustomEvent ("R12.moon.lvl_3");
						PlayerPrefs.SetInt ("R12.moon.lvl_3", 1);
					}
					// After the last level the price becomes "-". It is shown directly instead of
					// through Calculations because it is no longer a number. No branch parses it
					// again, since stage 3 matches none of them.
					PlayerPrefs.SetString ("moonreputationPrice11", "-");
					moonreputationPriceOrg [11].text = PlayerPrefs.GetString ("moonreputationPrice11");
					// Storing "Completed" makes every Contains check below succeed, so the row
					// shows "Completed" whatever the bonus value.
					PlayerPrefs.SetString ("moonreputationBenifit11", "Completed");
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit11").Contains ("Completed")) {
							moonreputationBenifitOrg [11].text = "Completed";
						} else {
							moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11") + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [11].text = PlayerPrefs.GetString ("moonreputationBenifit11");
					}

					for (int i = 0; i < 29; i++) {
						moonreputationTransperntBoxOrg [i].gameObject.SetActive (false);
					}
					// The highlight moves to box 12, the row being unlocked, instead of box 11.
					moonreputationTransperntBoxOrg [12].gameObject.SetActive (true);
					PlayerPrefs.SetString ("moontatalreput", "600000000000");
					PlayerPrefs.SetInt ("moonStreetCornerSalesmanClick", 3);

					// Unlocking row 12 lets its own click handler pass the same kind of lock
					// check.
					PlayerPrefs.SetInt ("moonreputationLockOrg12", 1);

					// In this branch the territory label is redrawn before mooncommonReputation
					// runs, which is the reverse of the order in the first two stages.
					moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));
					// Row 12 starts at level "0".
					PlayerPrefs.SetString ("moonreputationLevel12", "0");
					moonreputationLevelOrg [12].text = PlayerPrefs.GetString ("moonreputationLevel12");

					// The price for row 12 is parsed and written back unchanged in value; the
					// BigInteger round trip only normalises its text. The key must already hold a
					// number, or Parse throws.
					BigInteger moonreputationPricevalue1 = BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice12"));
					PlayerPrefs.SetString ("moonreputationPrice12", moonreputationPricevalue1.ToString ());
					moonreputationPriceOrg [12].text = Calculations (PlayerPrefs.GetString ("moonreputationPrice12"));

					// The first benefit for row 12 goes through the same bonus suffix choice as
					// row 11.
					PlayerPrefs.SetString ("moonreputationBenifit12", "1.2T");
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit12").Contains ("Completed")) {
							moonreputationBenifitOrg [12].text = "Completed";
						} else {
							moonreputationBenifitOrg [12].text = PlayerPrefs.GetString ("moonreputationBenifit12") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit12").Contains ("Completed")) {
							moonreputationBenifitOrg [12].text = "Completed";
						} else {
							moonreputationBenifitOrg [12].text = PlayerPrefs.GetString ("moonreputationBenifit12") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit12").Contains ("Completed")) {
							moonreputationBenifitOrg [12].text = "Completed";
						} else {
							moonreputationBenifitOrg [12].text = PlayerPrefs.GetString ("moonreputationBenifit12") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit12").Contains ("Completed")) {
							moonreputationBenifitOrg [12].text = "Completed";
						} else {
							moonreputationBenifitOrg [12].text = PlayerPrefs.GetString ("moonreputationBenifit12") + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [12].text = PlayerPrefs.GetString ("moonreputationBenifit12");
					}
					// The lock overlay for row 12 is hidden and its benefit label is shown so the
					// newly unlocked row becomes usable.
					moonreputationLockOrg [12].gameObject.SetActive (false);
					moonreputationBenifitOrg [12].gameObject.SetActive (true);
					// mooncommonReputation runs last, after row 12's values are stored.
					mooncommonReputation ();
				} else {
					// If the final purchase is unaffordable, only the popup opens, and row 12
					// stays locked.
					moonStorePopUp.SetActive (true);
				}
			}

		
		}
	}
}
