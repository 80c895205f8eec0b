/*
 * Handles a purchase press for the third moon reputation slot, stepping it through three paid
 * levels tracked by the PlayerPrefs counter "moonInternClick" (0, 1, 2, then 3). When slot 3 is
 * unlocked, each press compares the stored moon score with the slot's stored price. If the score
 * covers the price, it deducts the price, writes the new level, price, benefit and total
 * reputation strings back to PlayerPrefs, and refreshes the matching labels. A short score opens
 * the store pop-up instead. The last level marks slot 3 completed and unlocks slot 4 with its
 * starting level, price and benefit.
 */
using UnityEngine;
using System.Numerics;
using System;
using System.Linq;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless moonreputationLockOrg3 is 1. GetInt yields 0 for a missing key, so a
	/// first press takes the level 1 branch, and a counter of 3 or more ends the press with no
	/// change.
	/// </summary>
	public void moonInternClick(){
		if (PlayerPrefs.GetInt ("moonreputationLockOrg3") == 1) {
			if (PlayerPrefs.GetInt ("moonInternClick") == 0) {
				// Score and price are parsed afresh from PlayerPrefs as BigInteger on each check.
				// Equal values pass and leave a score of 0.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice3"))) {
					//executes if you have enough points to buy item
					mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice3"));
					// mynumber holds the difference only until it is stored; the label below reads
					// the stored string back.
					PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
						moonScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("moonscore"));
					} else {
						moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
					}
					PlayerPrefs.SetString ("moonreputationLevel3", "1");
					moonreputationLevelOrg [3].text = PlayerPrefs.GetString ("moonreputationLevel3");

					// The flag key matches the event name and is set right after sending, so each
					// level event is sent at most once while the flag stays stored.
					if (PlayerPrefs.GetInt ("R4.moon.lvl_1") == 0) {						
						Analytics.CustomEvent ("R4.moon.lvl_1");
						PlayerPrefs.SetInt ("R4.moon.lvl_1", 1);
					}


					// Level 1 doubles the next price, e.g. 1000 becomes 2000.
					BigInteger moonreputp3 = (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice3"))*2);
					PlayerPrefs.SetString ("moonreputationPrice3", moonreputp3.ToString ());
					moonreputationPriceOrg [3].text = Calculations (PlayerPrefs.GetString ("moonreputationPrice3"));
					// The benefit text is stored before the display chain below, which reads it
					// back from PlayerPrefs.
					PlayerPrefs.SetString ("moonreputationBenifit3", "2.40K");
					// moonbongBarValue0 chooses a suffix: 4, 3, 2 and 1 add 20, 15, 10 and 5
					// percent, and any other value shows the benefit alone. The benefit was just
					// set to 2.40K, so the Completed test fails here; e.g. a value of 3 shows
					// "2.40K + 15 % ".
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3");
					}
					// Hides entries 0 to 28, so the array needs at least 29 elements, then
					// re-shows only entry 3. The order matters: reversing the two steps would
					// leave every box hidden.
					for (int j = 0; j < 29; j++) {
						moonreputationTransperntBoxOrg [j].gameObject.SetActive (false);
					}
					moonreputationTransperntBoxOrg [3].gameObject.SetActive (true);

					// The total reputation and the advanced counter are stored before
					// mooncommonReputation runs, and the territory label is built from the stored
					// total afterwards.
					PlayerPrefs.SetString ("moontatalreput", "1200");
					PlayerPrefs.SetInt ("moonInternClick", 1);
					mooncommonReputation ();
					moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));
				}else{
					// Nothing is deducted or advanced when the score is short, so the same level
					// can be bought on a later press.
					moonStorePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("moonInternClick") == 1) {
				// Level 2 repeats the deduction and score-label steps of level 1; only the level
				// text, price growth and benefit differ.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice3"))) {
					//executes if you have enough points to buy item
					mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice3"));
					PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
						moonScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("moonscore"));
					} else {
						moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
					}
					PlayerPrefs.SetString ("moonreputationLevel3", "2");
					moonreputationLevelOrg [3].text = PlayerPrefs.GetString ("moonreputationLevel3");

					if (PlayerPrefs.GetInt ("R4.moon.lvl_2") == 0) {
					
						Analytics.CustomEvent ("R4.moon.lvl_2");
						PlayerPrefs.SetInt ("R4.moon.lvl_2", 1);
					}

					// The price grows 2.5 times using integer math: multiply by 25, then divide by
					// 10 with truncation. So 2000 becomes 5000, and 999 becomes 24975 / 10 = 2497.
					System.Numerics.BigInteger moonreputp4 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice3")),System.Numerics.BigInteger.Parse("25"));
					System.Numerics.BigInteger moonreputp5 = System.Numerics.BigInteger.Divide(moonreputp4,System.Numerics.BigInteger.Parse("10"));
					PlayerPrefs.SetString ("moonreputationPrice3", moonreputp5.ToString ());
					moonreputationPriceOrg [3].text = Calculations (PlayerPrefs.GetString ("moonreputationPrice3"));

					PlayerPrefs.SetString ("moonreputationBenifit3", "6K");
					// This is the same bonus chain as level 1, applied to 6K; e.g. a bar value of
					// 1 shows "6K + 5 % ".
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3");
					}

					// After level 2, box 3 stays the only highlighted entry.
					for (int i = 0; i < 29; i++) {
						moonreputationTransperntBoxOrg [i].gameObject.SetActive (false);
					}
					moonreputationTransperntBoxOrg [3].gameObject.SetActive (true);

						PlayerPrefs.SetString ("moontatalreput", "2400");
						PlayerPrefs.SetInt ("moonInternClick", 2);
					mooncommonReputation ();
					moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));
				} else {
					moonStorePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("moonInternClick") == 2) {
				// The third purchase charges the price stored at level 2, then closes slot 3 to
				// further payments.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice3"))) {
					//executes if you have enough points to buy item
					mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice3"));
					PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
						moonScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("moonscore"));
					} else {
						moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
					}
					PlayerPrefs.SetString ("moonreputationLevel3", "3");
					moonreputationLevelOrg [3].text = PlayerPrefs.GetString ("moonreputationLevel3");

					if (PlayerPrefs.GetInt ("R4.moon.lvl_3") == 0) {
					
						Analytics.CustomEvent ("R4.moon.lvl_3");
						PlayerPrefs.SetInt ("R4.moon.lvl_3", 1);
					}

					// The price becomes a dash and is shown raw rather than through Calculations.
					// Because the counter then moves to 3, no later press parses it as a number.
					PlayerPrefs.SetString ("moonreputationPrice3", "-");
					moonreputationPriceOrg [3].text = PlayerPrefs.GetString ("moonreputationPrice3");
					PlayerPrefs.SetString ("moonreputationBenifit3", "Completed");
					// With the benefit now Completed, every bar branch shows Completed, and the
					// final else shows the same stored string.
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit3").Contains ("Completed")) {
							moonreputationBenifitOrg [3].text = "Completed";
						} else {
							moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3") + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [3].text = PlayerPrefs.GetString ("moonreputationBenifit3");
					}

					for (int i = 0; i < 29; i++) {
						moonreputationTransperntBoxOrg [i].gameObject.SetActive (false);
					}
					// The highlight moves to entry 4, the slot unlocked below.
					moonreputationTransperntBoxOrg [4].gameObject.SetActive (true);

					// Unlike the earlier levels, the territory label is refreshed here before
					// mooncommonReputation. That call now runs only at the end, after slot 4 is
					// set up.
					PlayerPrefs.SetString ("moontatalreput", "6000");
					moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));
					PlayerPrefs.SetInt ("moonInternClick", 3);

					// Sets slot 4's lock flag to 1, the same kind of flag this method checks for
					// slot 3 before allowing any purchase.
					PlayerPrefs.SetInt ("moonreputationLockOrg4", 1);

					PlayerPrefs.SetString ("moonreputationLevel4", "0");
					moonreputationLevelOrg [4].text = PlayerPrefs.GetString ("moonreputationLevel4");
						// The slot 4 price keeps its value: it is parsed and written back in
						// BigInteger's canonical form, e.g. "0500" is stored as "500", before
						// being formatted for the label.
						System.Numerics.BigInteger moonreputp4 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice4"));
					PlayerPrefs.SetString ("moonreputationPrice4",moonreputp4.ToString());
						moonreputationPriceOrg [4].text = Calculations (PlayerPrefs.GetString ("moonreputationPrice4"));
					PlayerPrefs.SetString ("moonreputationBenifit4", "12K");
					// Slot 4's benefit uses the same bar bonus rule; e.g. a value of 4 shows "12K
					// + 20 % ".
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit4").Contains ("Completed")) {
							moonreputationBenifitOrg [4].text = "Completed";
						} else {
							moonreputationBenifitOrg [4].text = PlayerPrefs.GetString ("moonreputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit4").Contains ("Completed")) {
							moonreputationBenifitOrg [4].text = "Completed";
						} else {
							moonreputationBenifitOrg [4].text = PlayerPrefs.GetString ("moonreputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit4").Contains ("Completed")) {
							moonreputationBenifitOrg [4].text = "Completed";
						} else {
							moonreputationBenifitOrg [4].text = PlayerPrefs.GetString ("moonreputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit4").Contains ("Completed")) {
							moonreputationBenifitOrg [4].text = "Completed";
						} else {
							moonreputationBenifitOrg [4].text = PlayerPrefs.GetString ("moonreputationBenifit4") + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [4].text = PlayerPrefs.GetString ("moonreputationBenifit4");
					}


					// Hides slot 4's lock overlay and shows its benefit label, which makes slot
					// 4's purchase display visible after this press.
					moonreputationLockOrg [4].gameObject.SetActive (false);
					moonreputationBenifitOrg [4].gameObject.SetActive (true);
					mooncommonReputation ();
				} else {
					moonStorePopUp.SetActive (true);
				}
			}
		}
	}
}
