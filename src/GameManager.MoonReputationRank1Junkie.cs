/*
 * Adds to GameManager the click handler that moves the first moon reputation tier through three
 * paid steps, keeping all of its state in PlayerPrefs. Each click checks that the tier is unlocked
 * and reads the step counter. It then compares the moon score with the stored price and, if the
 * player can pay, takes the price off the score. It writes the new level, next price, benefit and
 * total reputation, refreshes the matching labels and advances the counter. The last step marks
 * tier 1 as finished and unlocks tier 2, filling in that tier's level, price and benefit labels.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys the next level of moon tier 1. The step is kept in the "moonJunkieClick" pref
    /// (0, 1, 2, then 3 once finished), so each click runs one branch only; at 3 or any other value
    /// nothing happens.
    /// </summary>
    public void moonJunkieClick()
    {
        // The whole handler is gated on "moonreputationLockOrg1" being exactly 1; for any other
        // value the click does nothing at all, not even the store popup.
        if (PlayerPrefs.GetInt("moonreputationLockOrg1") == 1)
        {
            if (PlayerPrefs.GetInt("moonJunkieClick") == 0)
            {
                // Score and price are stored as decimal strings and compared as BigInteger, so
                // values past the range of long still compare exactly. BigInteger.Parse throws on
                // text that is not an integer, so both prefs must already hold integer strings
                // when this step runs.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice1")))
                {
                    // The check above makes this difference zero or more. The result goes through
                    // the shared mynumber field and is saved back as a string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice1"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // The label formatter depends on the digit count of the new score. For
                    // example, "999999" has 6 characters and goes to CalculationBelow, while
                    // "1000000" has 7 and goes to Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // The level is stored as text and copied straight into the tier-1 label, so
                    // the pref and the label always match after a purchase.
                    PlayerPrefs.SetString("moonreputationLevel1", "1");
                    moonreputationLevelOrg[1].text = PlayerPrefs.GetString("moonreputationLevel1");
                    // The analytics event fires at most once per stored flag: the "R2.moon.lvl_1"
                    // pref is set to 1 right after sending, so later runs of this step skip it.
                    if (PlayerPrefs.GetInt("R2.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R2.moon.lvl_1");
                        PlayerPrefs.SetInt("R2.moon.lvl_1", 1);
                    }

                    // The first step doubles the tier price. For example, a stored price of 500
                    // becomes "1000", which is shown through Calculations.
                    BigInteger reputationLevelNextPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice1"));
                    BigInteger nextLevelPrice = reputationLevelNextPrice * 2;
                    PlayerPrefs.SetString("moonreputationPrice1", nextLevelPrice.ToString());
                    moonreputationPriceOrg[1].text = Calculations(PlayerPrefs.GetString("moonreputationPrice1"));

                    PlayerPrefs.SetString("moonreputationBenifit1", "24");

                    // This chain picks a percentage suffix from "moonbongBarValue0": 4 adds 20 %,
                    // 3 adds 15 %, 2 adds 10 % and 1 adds 5 %, while any other value shows the
                    // plain benefit. For example, with bar value 3 the label reads "24 + 15 % ".
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1");
                    }

                    // The loop hides all 29 overlay boxes and then shows only index 1, so exactly
                    // one box stays active. The array must hold at least 29 entries or the loop
                    // throws.
                    for (int k = 0; k < 29; k++)
                    {
                        moonreputationTransperntBoxOrg[k].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[1].gameObject.SetActive(true);

                    // The counter is written only after a successful purchase. A failed click
                    // therefore leaves the step unchanged, and the next affordable click runs the
                    // next branch.
                    PlayerPrefs.SetString("moontatalreput", "12");
                    PlayerPrefs.SetInt("moonJunkieClick", 1);
                    // mooncommonReputation runs after the new level, price, benefit and total have
                    // been stored, but before the territory label is refreshed.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // If the score is too low, no prefs are changed and only the store popup
                    // opens.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonJunkieClick") == 1)
            {
                // The second step uses the same affordability check against the price that the
                // first step doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice1")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice1"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel1", "2");
                    moonreputationLevelOrg[1].text = PlayerPrefs.GetString("moonreputationLevel1");
                    if (PlayerPrefs.GetInt("R2.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R2.moon.lvl_2");
                        PlayerPrefs.SetInt("R2.moon.lvl_2", 1);
                    }
                    // The price is multiplied by 25 and divided by 10, which is 2.5 times with
                    // BigInteger division dropping any remainder. For example, 1000 becomes 2500,
                    // and 333 becomes 8325 / 10 = 832.
                    BigInteger money = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice1")), BigInteger.Parse("25"));
                    BigInteger money2 = BigInteger.Divide(money, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice1", money2.ToString());
                    moonreputationPriceOrg[1].text = Calculations(PlayerPrefs.GetString("moonreputationPrice1"));

                    // The benefit becomes "60". With bar value 4, for example, the label below
                    // reads "60 + 20 % ".
                    PlayerPrefs.SetString("moonreputationBenifit1", "60");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1");
                    }

                    // The highlight stays on box 1 because tier 1 is still being upgraded.
                    for (int l = 0; l < 29; l++)
                    {
                        moonreputationTransperntBoxOrg[l].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[1].gameObject.SetActive(true);

                    // The total becomes "24" and the counter moves to 2, so the next click runs
                    // the final step.
                    PlayerPrefs.SetString("moontatalreput", "24");
                    PlayerPrefs.SetInt("moonJunkieClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonJunkieClick") == 2)
            {
                // The final step charges the price that the second step raised to 2.5 times.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice1")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice1"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel1", "3");
                    moonreputationLevelOrg[1].text = PlayerPrefs.GetString("moonreputationLevel1");
                    if (PlayerPrefs.GetInt("R2.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R2.moon.lvl_3");
                        PlayerPrefs.SetInt("R2.moon.lvl_3", 1);
                    }
                    // The price is replaced by "-" and shown as it is, without a formatter.
                    // Because the counter moves to 3 below, this method never parses the value
                    // again.
                    PlayerPrefs.SetString("moonreputationPrice1", "-");
                    moonreputationPriceOrg[1].text = PlayerPrefs.GetString("moonreputationPrice1");

                    // Storing "Completed" makes each Contains check below true, so for bar values
                    // 1 to 4 the label reads "Completed". For any other value the plain stored
                    // string is shown, which is also "Completed".
                    PlayerPrefs.SetString("moonreputationBenifit1", "Completed");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit1").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[1].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[1].text = PlayerPrefs.GetString("moonreputationBenifit1");
                    }

                    for (int m = 0; m < 29; m++)
                    {
                        moonreputationTransperntBoxOrg[m].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 2, the tier that this step unlocks.
                    moonreputationTransperntBoxOrg[2].gameObject.SetActive(true);

                    PlayerPrefs.SetString("moontatalreput", "60");
                    // Counter 3 matches no branch, so later clicks do nothing. Setting
                    // "moonreputationLockOrg2" to 1 is the unlock that a tier-2 handler with the
                    // same kind of gate would check.
                    PlayerPrefs.SetInt("moonJunkieClick", 3);
                    PlayerPrefs.SetInt("moonreputationLockOrg2", 1);
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                    // Tier 2 starts at level "0" and its label is filled at once, so it shows a
                    // value as soon as its lock overlay is hidden below.
                    PlayerPrefs.SetString("moonreputationLevel2", "0");
                    moonreputationLevelOrg[2].text = PlayerPrefs.GetString("moonreputationLevel2");

                    // The tier-2 price is parsed and written back with the same value. This
                    // requires "moonreputationPrice2" to already hold an integer string, because
                    // Parse throws otherwise.
                    BigInteger reputationLevelNextPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice2"));
                    PlayerPrefs.SetString("moonreputationPrice2", reputationLevelNextPrice.ToString());
                    moonreputationPriceOrg[2].text = Calculations(PlayerPrefs.GetString("moonreputationPrice2"));

                    // Tier 2 starts with benefit "120" and gets the same bar-value suffix rules as
                    // tier 1. For example, bar value 2 gives "120 + 10 % ".
                    PlayerPrefs.SetString("moonreputationBenifit2", "120");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2");
                    }

                    // Hiding the tier-2 lock overlay and activating its benefit label is what
                    // makes the newly unlocked tier visible.
                    moonreputationLockOrg[2].gameObject.SetActive(false);
                    moonreputationBenifitOrg[2].gameObject.SetActive(true);
                    // In this step mooncommonReputation runs last, after both the tier-1
                    // completion and the tier-2 setup are stored and the territory label is
                    // already updated.
                    mooncommonReputation();
                }
                else
                {
                    // As in the earlier steps, an unaffordable final step changes nothing and only
                    // opens the store popup.
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }

}
