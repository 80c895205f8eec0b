/*
 * Handles a tap on the fifth moon reputation slot, moving it through three paid upgrade stages
 * whose progress is kept entirely in PlayerPrefs. The stage counter moonThrusterClick selects the
 * branch to run. Each branch checks the moon score against moonreputationPrice5, deducts the
 * price, raises the slot's level, records a one-time analytics event, rewrites the price and
 * benefit, and refreshes the labels. Stages 0 and 1 raise the next price, while stage 2 marks the
 * slot finished and unlocks slot 6 with its own level, price and benefit. A fixed moontatalreput
 * value is stored at each stage and shown on the territory label; when the score is too low, only
 * the store pop-up opens.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs only while slot 5's lock flag is 1. Stage 2 leaves the counter at 3, and no branch
    /// handles 3, so any later tap does nothing.
    /// </summary>
    public void moonThrusterClick()
    {
        // Slot 6's flag is set to this same value of 1 at the end of the final stage below, so one
        // slot's completion is what opens the next.
        if (PlayerPrefs.GetInt("moonreputationLockOrg5") == 1)
        {
            // PlayerPrefs.GetInt returns 0 for a key that was never written, so a slot that has
            // just been unlocked starts at this stage-0 branch.
            if (PlayerPrefs.GetInt("moonThrusterClick") == 0)
            {
                // Scores and prices are stored as decimal strings and compared as BigInteger, so
                // they can grow past the range of long. The check runs before any write, so a
                // failed purchase leaves every key as it was.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice5")))
                {
                    // The difference goes through the shared mynumber field before being saved.
                    // Because of the check above, it is never negative.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice5"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // The string length picks the formatter. For example, "999999" (6 characters)
                    // goes through CalculationBelow, while "1000000" (7 characters) goes through
                    // Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    else moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    // The level is stored as a string and copied straight onto label index 5.
                    PlayerPrefs.SetString("moonreputationLevel5", "1");
                    moonreputationLevelOrg[5].text = PlayerPrefs.GetString("moonreputationLevel5");

                    // The flag is saved in PlayerPrefs next to the progress, so this analytics
                    // event is sent only the first time a profile reaches this stage.
                    if (PlayerPrefs.GetInt("R6.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R6.moon.lvl_1");
                        PlayerPrefs.SetInt("R6.moon.lvl_1", 1);
                    }
                    // From stage 0 to stage 1 the price doubles. A price of 1000 paid here becomes
                    // 2000 for the next tap.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice5")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice5", doubledPrice.ToString());
                    moonreputationPriceOrg[5].text = Calculations(PlayerPrefs.GetString("moonreputationPrice5"));
                    // The benefit text replaces whatever was stored before. It cannot contain
                    // "Completed" here, so the tier suffix below is always added when the bar
                    // value is from 1 to 4.
                    PlayerPrefs.SetString("moonreputationBenifit5", "24" + "OK");
                    // moonbongBarValue0 chooses a bonus suffix. A value of 4 adds " + 20 % ", 3
                    // adds " + 15 % ", 2 adds " + 10 % " and 1 adds " + 5 % ". Any other value,
                    // including an unset key read as 0, shows the bare benefit.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 20" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 15" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 10" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 5" + " % ";
                    }
                    else
                    {
                        moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5");
                    }
                    // Hides all 29 highlight boxes, indexes 0 to 28, so the array must hold at
                    // least 29 entries. Only the current slot's box is then shown again.
                    for (int k = 0; k < 29; k++)
                    {
                        moonreputationTransperntBoxOrg[k].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[5].gameObject.SetActive(true);
                    // The total is a fixed string for each stage and is not added to earlier
                    // totals. A later stage overwrites it (240000, then 600000).
                    PlayerPrefs.SetString("moontatalreput", "120000");
                    // The counter advances only after a successful purchase, so the next tap runs
                    // the next branch.
                    PlayerPrefs.SetInt("moonThrusterClick", 1);
                    // At this stage mooncommonReputation runs after the new total is stored but
                    // before the territory label shows it.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // With too low a score nothing is spent or saved; only the store pop-up is
                    // opened.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonThrusterClick") == 1)
            {
                // Stage 1 repeats stage 0's purchase and display steps, with the price that stage
                // 0 raised and level 2 as the result.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice5")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice5"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // Uses the same six-character rule as stage 0 to choose the score formatter.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    else moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonreputationLevel5", "2");
                    moonreputationLevelOrg[5].text = PlayerPrefs.GetString("moonreputationLevel5");

                    // Uses a separate one-time flag, so each stage's event is counted on its own.
                    if (PlayerPrefs.GetInt("R6.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R6.moon.lvl_2");
                        PlayerPrefs.SetInt("R6.moon.lvl_2", 1);
                    }
                    // From stage 1 to stage 2 the price is multiplied by 2.5 using integer math:
                    // times 25, then divided by 10, dropping any remainder. For example, 2000
                    // becomes 5000, and 2001 becomes 50025 / 10 = 5002.
                    BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice5")), BigInteger.Parse("25"));
                    var price1 = BigInteger.Divide(value, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice5", price1.ToString());
                    moonreputationPriceOrg[5].text = Calculations(PlayerPrefs.GetString("moonreputationPrice5"));
                    // Replaces stage 0's benefit text. As before, the "Completed" tests below
                    // cannot match.
                    PlayerPrefs.SetString("moonreputationBenifit5", "600" + "K");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 20" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 15" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 10" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 5" + " % ";
                    }
                    else
                    {
                        moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5");
                    }
                    // The highlight stays on slot 5, because the slot still has one stage left.
                    for (int k = 0; k < 29; k++)
                    {
                        moonreputationTransperntBoxOrg[k].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[5].gameObject.SetActive(true);

                    // The stage 1 total overwrites the stage 0 value instead of adding to it.
                    PlayerPrefs.SetString("moontatalreput", "240000");
                    PlayerPrefs.SetInt("moonThrusterClick", 2);
                    mooncommonReputation();
                    // This label is refreshed after mooncommonReputation runs, the same order as
                    // in stage 0.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonThrusterClick") == 2)
            {
                // The final stage pays the price set by stage 1, then closes out slot 5 and opens
                // slot 6 in the same tap.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice5")))
                {
                    // Continuing the example, a stage 1 price of 5000 is deducted here.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice5"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    else moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonreputationLevel5", "3");
                    moonreputationLevelOrg[5].text = PlayerPrefs.GetString("moonreputationLevel5");

                    // This is the last of the three one-time events for this slot.
                    if (PlayerPrefs.GetInt("R6.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R6.moon.lvl_3");
                        PlayerPrefs.SetInt("R6.moon.lvl_3", 1);
                    }
                    // The price becomes "-" instead of a number. It is never parsed again, because
                    // the counter moves to 3 below and no branch handles 3. The label shows the
                    // text as it is instead of passing it to Calculations.
                    PlayerPrefs.SetString("moonreputationPrice5", "-");
                    moonreputationPriceOrg[5].text = PlayerPrefs.GetString("moonreputationPrice5");
                    // With the benefit set to "Completed", every bar tier shows just "Completed",
                    // so no bonus suffix appears at this stage.
                    PlayerPrefs.SetString("moonreputationBenifit5", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 20" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 15" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 10" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 5" + " % ";
                    }
                    else
                    {
                        // An unset or out-of-range bar value also shows the stored "Completed".
                        moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5");
                    }
                    for (int k = 0; k < 29; k++)
                    {
                        moonreputationTransperntBoxOrg[k].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 6 instead of staying on slot 5.
                    moonreputationTransperntBoxOrg[6].gameObject.SetActive(true);
                    // Sets the final total for slot 5. Unlike the earlier stages, the territory
                    // label is refreshed before mooncommonReputation, which runs only at the end.
                    PlayerPrefs.SetString("moontatalreput", "600000");
                    PlayerPrefs.SetInt("moonThrusterClick", 3);
                    // Slot 6's lock flag gets the same value of 1 that this method requires of
                    // slot 5's flag before doing anything.
                    PlayerPrefs.SetInt("moonreputationLockOrg6", 1);
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                    // Slot 6 starts at level "0", and its label is set straight away so it does
                    // not show a stale value.
                    PlayerPrefs.SetString("moonreputationLevel6", "0");
                    moonreputationLevelOrg[6].text = PlayerPrefs.GetString("moonreputationLevel6");
                    // moonreputationPrice6 must already hold a numeric string. It is parsed and
                    // written back in its canonical form, so a non-numeric value throws here after
                    // slot 5's final stage has already been saved.
                    BigInteger pricevalue = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice6"));
                    PlayerPrefs.SetString("moonreputationPrice6", pricevalue.ToString());
                    moonreputationPriceOrg[6].text = Calculations(PlayerPrefs.GetString("moonreputationPrice6"));
                    // Slot 6's first benefit text, shown with the same bar-tier suffixes that slot
                    // 5 uses.
                    PlayerPrefs.SetString("moonreputationBenifit6", "1.2" + "M");
                    // Uses the same bar-value tiers as slot 5's block. The "Completed" test cannot
                    // match, because the text was just set.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[6].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 20" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[6].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 15" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[6].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 10" + " % ";
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit6").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[6].text = "Completed";
                        }
                        else
                            moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6") + " + 5" + " % ";
                    }
                    else
                    {
                        // With no bar bonus, slot 6 shows its benefit text as stored.
                        moonreputationBenifitOrg[6].text = PlayerPrefs.GetString("moonreputationBenifit6");
                    }
                    // Hiding the lock overlay and showing the benefit label reveals slot 6 in the
                    // list.
                    moonreputationLockOrg[6].gameObject.SetActive(false);
                    moonreputationBenifitOrg[6].gameObject.SetActive(true);
                    // Called last, after the prefs and labels for both slots have been updated.
                    mooncommonReputation();
                }
                else
                {
                    // The final stage also changes nothing when the score is too low; it only
                    // opens the store pop-up.
                    moonStorePopUp.SetActive(true);
                }
            }

        }
    }
}
