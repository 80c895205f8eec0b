/*
 * Runs one paid upgrade step for slot 18 of the moon reputation ladder, keeping all progress in
 * PlayerPrefs. The counter "moonVeteranClick" picks the stage: 0 buys level 1, 1 buys level 2, and
 * 2 finishes the slot and unlocks slot 19. Each stage compares the moon score with the stored
 * price and subtracts the price as a BigInteger. It then refreshes the score, level, price and
 * benefit labels, overwrites the total reputation string and calls mooncommonReputation. When the
 * score is too low, the store popup opens and no key is written.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{





	/// <summary>
	/// Both "moonscore" and "moonreputationPrice18" must hold whole-number strings. If either is
	/// missing or not numeric, BigInteger.Parse throws before any key is changed.
	/// </summary>
	public void moonVeteranClick()
	{
		// Nothing happens until slot 18 is unlocked. Once the counter reaches 3, or holds any
		// value other than 0, 1 or 2, the click falls through with no effect.
		if (PlayerPrefs.GetInt ("moonreputationLockOrg" + 18) == 1) {
			if (PlayerPrefs.GetInt ("moonVeteranClick") == 0) {
				// The check uses >=, so an exact match is enough: a score of 500 against a price
				// of 500 passes and leaves 0.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice" + 18))) {
					// mynumber is a field shared by the partial class, so the new score is also
					// left there after the call.
					mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice" + 18));
					PlayerPrefs.SetString ("moonscore", mynumber.ToString ());

					// The formatter is chosen by digit count. "999999" (six characters) goes to
					// CalculationBelow, and "1000000" (seven) goes to Calculations. The score
					// can't be negative here because the check above has already passed.
					if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
						moonScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("moonscore"));
					} else {
						moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
					}

					// The level is saved as a string and then read back for the label, so the
					// label always matches the stored value.
					PlayerPrefs.SetString ("moonreputationLevel" + 18, "1");
					moonreputationLevelOrg [18].text = PlayerPrefs.GetString ("moonreputationLevel" + 18);
					// The analytics event fires only the first time this level is bought. The flag
					// key stops a repeat after a reinstall of the same prefs or a replay.
					if (PlayerPrefs.GetInt ("R19.moon.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R19.moon.lvl_1");
						PlayerPrefs.SetInt ("R19.moon.lvl_1",1);
					}


					// The next price is double the current one: 1000 becomes 2000.
					System.Numerics.BigInteger newPrice = (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice" + 18))) * 2;
					PlayerPrefs.SetString ("moonreputationPrice" + 18, newPrice.ToString ());
					moonreputationPriceOrg [18].text = Calculations (PlayerPrefs.GetString ("moonreputationPrice" + 18));
					// The new benefit must be stored before the label block below, because that
					// block reads the key back instead of using the literal.
					PlayerPrefs.SetString ("moonreputationBenifit" + 18, "2.4AB");
				
					// The bonus bar value adds a suffix: 4, 3, 2 and 1 append " + 20 % ", " + 15 %
					// ", " + 10 % " and " + 5 % ". Any other value shows the plain benefit. A
					// stored benefit containing "Completed" shows just "Completed" for every bar
					// value.
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18);
					}
				
					// Every one of the 29 overlay boxes is switched off before box 18 is switched
					// on, so only one stays visible. The array needs at least 29 entries, or this
					// loop throws.
					for (int i = 0; i < 29; i++) {
						moonreputationTransperntBoxOrg [i].gameObject.SetActive (false);
					}
					moonreputationTransperntBoxOrg [18].gameObject.SetActive (true);
					// The total reputation is replaced with a fixed string for this stage, not
					// added to the old value.
					PlayerPrefs.SetString ("moontatalreput", "1200000000000000000");

					// The counter moves forward only after the purchase succeeds. A click without
					// enough score retries the same stage next time.
					PlayerPrefs.SetInt ("moonVeteranClick", 1);

					// mooncommonReputation runs after the new total is stored. The territory label
					// then reads that same key.
					mooncommonReputation ();

					moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));
				} else {
					// The score is too low: only the popup is shown, and the price, level and
					// counter stay as they were.
					moonStorePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("moonVeteranClick") == 1) {
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice" + 18))) {
					mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice" + 18));
					PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
						moonScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("moonscore"));
					} else {
						moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
					}

					PlayerPrefs.SetString ("moonreputationLevel" + 18, "2");
					moonreputationLevelOrg [18].text = PlayerPrefs.GetString ("moonreputationLevel" + 18);
					if (PlayerPrefs.GetInt ("R19.moon.lvl_2") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R19.moon.lvl_2");
						PlayerPrefs.SetInt ("R19.moon.lvl_2",1);
					}

					// The second upgrade raises the price by ×2.5 through multiply-by-25 then
					// divide-by-10. Integer division truncates, so 2001 becomes 50025 / 10 = 5002.
					System.Numerics.BigInteger scaledPrice = (System.Numerics.BigInteger.Multiply ((System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice" + 18))), System.Numerics.BigInteger.Parse ("25")));
					System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Divide (scaledPrice, System.Numerics.BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("moonreputationPrice" + 18, newPrice.ToString ());
					moonreputationPriceOrg [18].text = Calculations (PlayerPrefs.GetString ("moonreputationPrice" + 18));

					// The benefit string is stored before the bar-suffix block for the same reason
					// as in the first stage.
					PlayerPrefs.SetString ("moonreputationBenifit" + 18, "6AB");

					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18);
					}

					for (int i = 0; i < 29; i++) {
						moonreputationTransperntBoxOrg [i].gameObject.SetActive (false);
					}
					moonreputationTransperntBoxOrg [18].gameObject.SetActive (true);
				
					// This total again replaces the old one rather than adding to it.
					PlayerPrefs.SetString ("moontatalreput", "2400000000000000000");

					// Counter value 2 routes the next click to the final stage.
					PlayerPrefs.SetInt ("moonVeteranClick", 2);

					// mooncommonReputation is called before the territory label is refreshed, in
					// the same order as the first stage.
					mooncommonReputation ();

					moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));
				} else {
					moonStorePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("moonVeteranClick") == 2) {
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice" + 18))) {
					mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice" + 18));
					PlayerPrefs.SetString ("moonscore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("moonscore").Length <= 6) {
						moonScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("moonscore"));
					} else {
						moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
					}

					PlayerPrefs.SetString ("moonreputationLevel" + 18, "3");
					moonreputationLevelOrg [18].text = PlayerPrefs.GetString ("moonreputationLevel" + 18);
					if (PlayerPrefs.GetInt ("R19.moon.lvl_3") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R19.moon.lvl_3");
						PlayerPrefs.SetInt ("R19.moon.lvl_3",1);
					}


					// The price becomes "-", so the label shows the raw string instead of passing
					// it through Calculations. A BigInteger.Parse of this key would throw from now
					// on. With the counter set to 3 below, this method no longer parses it.
					PlayerPrefs.SetString ("moonreputationPrice" + 18, "-");
					moonreputationPriceOrg [18].text = PlayerPrefs.GetString ("moonreputationPrice" + 18);
					// Storing "Completed" makes every bar branch below show just "Completed", with
					// no suffix.
					PlayerPrefs.SetString ("moonreputationBenifit" + 18, "Completed");

					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 18).Contains ("Completed")) {
							moonreputationBenifitOrg [18].text = "Completed";
						} else {
							moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18) + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [18].text = PlayerPrefs.GetString ("moonreputationBenifit" + 18);
					}
				
					for (int i = 0; i < 29; i++) {
						moonreputationTransperntBoxOrg [i].gameObject.SetActive (false);
					}
					// The highlight moves to box 19 instead of 18, pointing at the slot that is
					// unlocked next.
					moonreputationTransperntBoxOrg [19].gameObject.SetActive (true);
				
					// The final total for this slot replaces the earlier value.
					PlayerPrefs.SetString ("moontatalreput", "6000000000000000000");

					// A counter of 3 matches no branch above, so later clicks on this slot do
					// nothing. Writing lock flag 19 = 1 opens the next slot's own gate.
					PlayerPrefs.SetInt ("moonVeteranClick", 3);
					PlayerPrefs.SetInt ("moonreputationLockOrg" + 19, 1);
					// Here the territory label is refreshed before mooncommonReputation runs, the
					// reverse of the earlier stages.
					moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));

					// Slot 19 starts at level "0", and its label reads the stored value back.
					PlayerPrefs.SetString ("moonreputationLevel" + 19, "0");
					moonreputationLevelOrg [19].text = PlayerPrefs.GetString ("moonreputationLevel" + 19);

					// Slot 19's existing price is parsed and written back unchanged in numeric
					// form, so "007" would be saved as "7". A non-numeric value throws at this
					// point, after slot 18 and the counter have already been saved.
					System.Numerics.BigInteger nextRankPrice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonreputationPrice" + 19));
					PlayerPrefs.SetString ("moonreputationPrice" + 19, nextRankPrice.ToString ());
					moonreputationPriceOrg [19].text = Calculations (PlayerPrefs.GetString ("moonreputationPrice" + 19));
					// Slot 19's starting benefit is stored before its label block reads it.
					PlayerPrefs.SetString ("moonreputationBenifit" + 19, "12AB");

					// This is the same bar-suffix rule as above, applied to slot 19's benefit
					// label.
					if (PlayerPrefs.GetInt ("moonbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 19).Contains ("Completed")) {
							moonreputationBenifitOrg [19].text = "Completed";
						} else {
							moonreputationBenifitOrg [19].text = PlayerPrefs.GetString ("moonreputationBenifit" + 19) + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 19).Contains ("Completed")) {
							moonreputationBenifitOrg [19].text = "Completed";
						} else {
							moonreputationBenifitOrg [19].text = PlayerPrefs.GetString ("moonreputationBenifit" + 19) + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 19).Contains ("Completed")) {
							moonreputationBenifitOrg [19].text = "Completed";
						} else {
							moonreputationBenifitOrg [19].text = PlayerPrefs.GetString ("moonreputationBenifit" + 19) + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("moonbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("moonreputationBenifit" + 19).Contains ("Completed")) {
							moonreputationBenifitOrg [19].text = "Completed";
						} else {
							moonreputationBenifitOrg [19].text = PlayerPrefs.GetString ("moonreputationBenifit" + 19) + " + 5 % ";
						}
					} else {
						moonreputationBenifitOrg [19].text = PlayerPrefs.GetString ("moonreputationBenifit" + 19);
					}
					// The lock cover on slot 19 is hidden and its benefit label is shown, so the
					// next rank appears as available.
					moonreputationLockOrg [19].gameObject.SetActive (false);
					moonreputationBenifitOrg [19].gameObject.SetActive (true);

					// mooncommonReputation runs last, after slot 19's keys and labels are all in
					// place.
					mooncommonReputation ();
				} else {
					moonStorePopUp.SetActive (true);
				}
			}
		}
	}
}
