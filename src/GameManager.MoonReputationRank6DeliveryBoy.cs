/*
 * Runs the purchase click for the sixth moon reputation tier, a three-stage upgrade whose progress
 * is kept in the PlayerPrefs counter "moonDeliveryBoyClick", which moves 0 → 1 → 2 → 3. Each stage
 * checks that the stored moon score covers the stored tier price, deducts it, refreshes the score
 * label, and raises the level. It then writes a new price and benefit and picks the benefit's
 * bonus suffix from "moonbongBarValue0". Finally it highlights one of 29 boxes, stores a total
 * reputation string and calls mooncommonReputation. The last stage marks the tier completed and
 * unlocks tier 7. All state lives in PlayerPrefs, so each click acts on what the previous click
 * wrote, and a click the player can't afford opens the store popup instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;
using System;
using System.Text;
using Random = UnityEngine.Random;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Runs at most one stage per call. It does nothing unless tier 6 is unlocked and the counter
    /// is 0, 1 or 2. Once the counter reaches 3, later clicks fall through every branch. Both
    /// "moonscore" and "moonreputationPrice6" must hold plain decimal integer strings when a stage
    /// runs, or BigInteger.Parse throws before anything is saved.
    /// </summary>
    public void moonDeliveryBoyClick() {
        // Tier 6 only responds once its lock flag has been set to 1; the flag is not set anywhere
        // in this method.
        if (PlayerPrefs.GetInt("moonreputationLockOrg6") == 1) {
            if (PlayerPrefs.GetInt("moonDeliveryBoyClick") == 0) {
                // An equal score is enough to buy, which leaves the score at exactly zero. The
                // score can never go negative here.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice6"))) {
                    // mynumber is a shared field that ends up holding the new score. It is written
                    // back as a decimal string so the next parse reads the same value.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice6"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // Short scores (up to six characters, such as "950000") go through
                    // CalculationBelow, and longer ones (such as "1500000") through Calculations.
                    // Both results get the "M " prefix.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6) {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    } else {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel6", "1");
                    moonreputationLevelOrg[6].text = PlayerPrefs.GetString("moonreputationLevel6");
                    // The analytics event fires only the first time this level is reached. Its own
                    // PlayerPrefs flag suppresses repeats, even if the tier's progress is later
                    // reset.
                    if (PlayerPrefs.GetInt("R7.moon.lvl_1") == 0) { Analytics.CustomEvent("R7.moon.lvl_1"); PlayerPrefs.SetInt("R7.moon.lvl_1", 1); }
                    // Stage one doubles the price for the next stage, for example 500 becomes
                    // 1000.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice6")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice6", doubledPrice.ToString());
                    moonreputationPriceOrg[6].text = Calculations(PlayerPrefs.GetString("moonreputationPrice6"));
                    // The new benefit is saved before the bonus check so that the label below is
                    // built from this stage's value.
                    PlayerPrefs.SetString("moonreputationBenifit6", "2.4M");
                    // The bonus suffix depends on "moonbongBarValue0": 4 adds " + 20 % ", 3 adds "
                    // + 15 % ", 2 adds " + 10 % " and 1 adds " + 5 % ". Any other value, including
                    // an unset key that reads as 0, shows the bare benefit.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 20 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 15 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 10 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 5 % ";
                        }
                    } else {
                        moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6");
                    }

                    // Hides every highlight box from 0 through 28 before showing this tier's box.
                    // The array must therefore hold at least 29 entries, or the loop throws
                    // partway after the score has already been saved.
                    for (int i = 0; i < 29; i++) {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[6].gameObject.SetActive(true);
                    // The total is stored before mooncommonReputation runs, and the territory
                    // label is read back afterwards.
                    PlayerPrefs.SetString("moontatalreput", "1200000");
                    // The counter moves forward only after a successful purchase, so a failed
                    // click leaves the stage unchanged and the next click retries it.
                    PlayerPrefs.SetInt("moonDeliveryBoyClick", 1);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                } else {
                    // If the score is too low, nothing is written; only the store popup is shown.
                    moonStorePopUp.SetActive(true);
                }
            } else if (PlayerPrefs.GetInt("moonDeliveryBoyClick") == 1) {
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice6"))) {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice6"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6) {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    } else {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // Stage two sets level 2 and then follows the same steps as stage one with
                    // different numbers.
                    PlayerPrefs.SetString("moonreputationLevel6", "2");
                    moonreputationLevelOrg[6].text = PlayerPrefs.GetString("moonreputationLevel6");
                    if (PlayerPrefs.GetInt("R7.moon.lvl_2") == 0) { Analytics.CustomEvent("R7.moon.lvl_2"); PlayerPrefs.SetInt("R7.moon.lvl_2", 1); }
                    // The next price is the current price times 25, then integer-divided by 10,
                    // which is a 2.5x increase that drops any fraction. For example, 1000 gives
                    // 2500 and 1001 gives 25025 / 10 = 2502.
                    BigInteger tempValue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice6")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(tempValue, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice6", newPrice.ToString());
                    moonreputationPriceOrg[6].text = Calculations(PlayerPrefs.GetString("moonreputationPrice6"));
                    // The stage-two benefit and its bonus suffix are applied the same way as in
                    // stage one.
                    PlayerPrefs.SetString("moonreputationBenifit6", "6M");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 20 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 15 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 10 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 5 % ";
                        }
                    } else {
                        moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6");
                    }

                    for (int i = 0; i < 29; i++) {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[6].gameObject.SetActive(true);
                    // The stored total grows from 1200000 to 2400000 with this stage.
                    PlayerPrefs.SetString("moontatalreput", "2400000");
                    PlayerPrefs.SetInt("moonDeliveryBoyClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                } else {
                    moonStorePopUp.SetActive(true);
                }
            } else if (PlayerPrefs.GetInt("moonDeliveryBoyClick") == 2) {
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice6"))) {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice6"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6) {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    } else {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // Stage three reaches the final level and closes tier 6.
                    PlayerPrefs.SetString("moonreputationLevel6", "3");
                    moonreputationLevelOrg[6].text = PlayerPrefs.GetString("moonreputationLevel6");
                    if (PlayerPrefs.GetInt("R7.moon.lvl_3") == 0) { Analytics.CustomEvent("R7.moon.lvl_3"); PlayerPrefs.SetInt("R7.moon.lvl_3", 1); }
                    // The price becomes "-" and is shown raw rather than through Calculations,
                    // because it is no longer a number. Because the counter is set to 3 below, no
                    // later click on this tier parses it.
                    PlayerPrefs.SetString("moonreputationPrice6", "-");
                    moonreputationPriceOrg[6].text = PlayerPrefs.GetString("moonreputationPrice6");
                    // Saving "Completed" makes every branch of the bonus check show just
                    // "Completed" for tier 6.
                    PlayerPrefs.SetString("moonreputationBenifit6", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 20 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 15 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 10 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed")) {
                            moonreputationBenifitOrg[6].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 5 % ";
                        }
                    } else {
                        moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6");
                    }

                    for (int i = 0; i < 29; i++) {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to tier 7's box instead of staying on tier 6.
                    moonreputationTransperntBoxOrg[7].gameObject.SetActive(true);
                    PlayerPrefs.SetString("moontatalreput", "6000000");
                    PlayerPrefs.SetInt("moonDeliveryBoyClick", 3);
                    // Unlocks tier 7 by setting its lock flag, which is the same kind of flag that
                    // gates tier 6 at the top of this method.
                    PlayerPrefs.SetInt("moonreputationLockOrg7", 1);
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                    // Tier 7 starts at level 0 when it is unlocked.
                    PlayerPrefs.SetString("moonreputationLevel7", "0");
                    moonreputationLevelOrg[7].text = PlayerPrefs.GetString("moonreputationLevel7");
                    // The tier 7 price is parsed and saved again, which rewrites it in
                    // BigInteger's normalized decimal form. This throws if the stored value isn't
                    // numeric, after tier 6 has already been saved as complete.
                    BigInteger nextTierPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice7"));
                    PlayerPrefs.SetString("moonreputationPrice7", nextTierPrice.ToString());
                    moonreputationPriceOrg[7].text = Calculations(PlayerPrefs.GetString("moonreputationPrice7"));
                    // Tier 7 gets its starting benefit, and the same bonus mapping from
                    // "moonbongBarValue0" is applied to its label.
                    PlayerPrefs.SetString("moonreputationBenifit7", "12M");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("moonreputationBenifit7").Contains("Completed")) {
                            moonreputationBenifitOrg[7].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 20 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("moonreputationBenifit7").Contains("Completed")) {
                            moonreputationBenifitOrg[7].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 15 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("moonreputationBenifit7").Contains("Completed")) {
                            moonreputationBenifitOrg[7].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 10 % ";
                        }
                    } else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("moonreputationBenifit7").Contains("Completed")) {
                            moonreputationBenifitOrg[7].text = "Completed";
                        } else {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 5 % ";
                        }
                    } else {
                        moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7");
                    }
                    // Hides tier 7's lock overlay and shows its benefit label so the newly
                    // unlocked tier can be used.
                    moonreputationLockOrg[7].gameObject.SetActive(false);
                    moonreputationBenifitOrg[7].gameObject.SetActive(true);
                    // In this stage mooncommonReputation runs last, after all tier 7 state is
                    // saved and after the territory label is set. In the earlier stages it runs
                    // before the label is set.
                    mooncommonReputation();
                } else {
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }
}
