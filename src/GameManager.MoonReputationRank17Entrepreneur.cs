/*
 * Runs the click handler for moon reputation slot 17 as a three-step purchase sequence whose state
 * lives in PlayerPrefs. The counter "moonEnterprenurClick" picks the step, and the lock flag
 * "moonreputationLockOrg17" must equal 1 first. Each step checks "moonscore" against
 * "moonreputationPrice17". If the score is high enough it deducts the price, raises the level,
 * logs a one-time analytics event, sets the next price and benefit text, and highlights slot 17.
 * It then writes a fixed total to "moontatalreput", advances the counter and calls
 * mooncommonReputation. The third step marks slot 17 completed and unlocks slot 18, setting up its
 * level, price and benefit labels; a score that is too low only opens the store popup.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Only counter values 0, 1 and 2 have a branch, so once the third step sets the counter to 3,
    /// later clicks change nothing. A slot that is still locked also does nothing. Every branch
    /// parses stored strings with BigInteger.Parse, which throws if a value is not numeric, so the
    /// score and price keys must hold plain integer text whenever a branch can run.
    /// </summary>
    public void moonEnterprenurClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so slot 17 stays inert until some other
        // code stores 1 under this lock key.
        if (PlayerPrefs.GetInt("moonreputationLockOrg17") == 1)
        {
            // Step one moves the slot from level 0 to level 1; the counter is only advanced at the
            // end of a successful purchase.
            if (PlayerPrefs.GetInt("moonEnterprenurClick") == 0)
            {
                // BigInteger keeps the score and price comparison exact however many digits they
                // reach; an equal score is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice17")))
                {
                    // mynumber is a shared GameManager field that holds the new balance; for
                    // example, a score of 5000 and a price of 1200 leave 3800, stored back as the
                    // string "3800".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice17"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // The guard on the check above keeps the balance non-negative, so a length of
                    // six or less means at most 999999. Such values are formatted with
                    // CalculationBelow, and longer ones with Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // The level is stored as text, and the label is filled from the stored value
                    // rather than from the literal.
                    PlayerPrefs.SetString("moonreputationLevel17", "1");
                    moonreputationLevelOrg[17].text = PlayerPrefs.GetString("moonreputationLevel17");

                    // The flag is written right after the event, so each level event is sent at
                    // most once while these prefs persist.
                    if (PlayerPrefs.GetInt("R18.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R18.moon.lvl_1");
                        PlayerPrefs.SetInt("R18.moon.lvl_1", 1);
                    }

                    // First price step doubles the price: 1200 becomes 2400, and step two then
                    // starts from 2400.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice17")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice17", doubledPrice.ToString());
                    moonreputationPriceOrg[17].text = Calculations(PlayerPrefs.GetString("moonreputationPrice17"));
                    // Builds the benefit text "240AA" by concatenation. Because it was just
                    // overwritten, the Contains("Completed") tests below are false at this step
                    // and the bonus suffix is appended.
                    PlayerPrefs.SetString("moonreputationBenifit17", "240" + "AA");
                    // Maps "moonbongBarValue0" to a displayed bonus: 4 adds " + 20 % ", 3 adds " +
                    // 15 % ", 2 adds " + 10 % " and 1 adds " + 5 % ". Any other value, including 0
                    // for a missing key, shows the bare benefit. For example, with value 3 the
                    // label reads "240AA + 15 % ".
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17");
                    }


                    // Hides highlight boxes 0 to 28, so the array needs at least 29 entries or
                    // this loop throws. Re-enabling box 17 afterwards leaves exactly that one
                    // visible.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[17].gameObject.SetActive(true);
                    // The total is replaced with a fixed figure for this level, not added to the
                    // previous total.
                    PlayerPrefs.SetString("moontatalreput", "120000000000000000");
                    // The counter is advanced only here, after the deduction and label updates, so
                    // a click with too little score keeps the slot on the same step.
                    PlayerPrefs.SetInt("moonEnterprenurClick", 1);

                    // Runs after the new total and counter are stored; the territory label is
                    // refreshed afterwards from the stored total.
                    mooncommonReputation();

                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                }
                else
                {
                    // Nothing is deducted or saved on this path; only the store popup is shown.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonEnterprenurClick") == 1)
            {
                // Step two repeats step one with level 2, its own analytics key, a 2.5x price
                // increase and benefit "600AA".
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice17")))
                {
                    // Same deduction as step one, using the price already doubled by step one.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice17"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // The six-character cutoff picks the formatter, as in step one.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // Level 2 is written before the price changes, so the stored price is still
                    // the one just paid.
                    PlayerPrefs.SetString("moonreputationLevel17", "2");
                    moonreputationLevelOrg[17].text = PlayerPrefs.GetString("moonreputationLevel17");

                    // One-time event for reaching level 2, guarded by its own flag key.
                    if (PlayerPrefs.GetInt("R18.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R18.moon.lvl_2");
                        PlayerPrefs.SetInt("R18.moon.lvl_2", 1);
                    }

                    // Multiplies by 25 and then divides by 10 in integers, so fractions are
                    // dropped. For example, 2400 becomes 60000 and then 6000, while a price of 3
                    // would become 75 and then 7.
                    BigInteger multiply1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice17")), BigInteger.Parse("25"));
                    BigInteger divide1 = BigInteger.Divide(multiply1, BigInteger.Parse("10"));

                    // This price is the one the third step will charge.
                    PlayerPrefs.SetString("moonreputationPrice17", divide1.ToString());
                    moonreputationPriceOrg[17].text = Calculations(PlayerPrefs.GetString("moonreputationPrice17"));
                    // Benefit text for level 2; the bonus suffix below follows the same bar-value
                    // mapping as step one.
                    PlayerPrefs.SetString("moonreputationBenifit17", "600" + "AA");
                    // Same mapping of bar value to bonus suffix as in step one, applied to
                    // "600AA".
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17");
                    }
                    // Same highlight reset over boxes 0 to 28, leaving box 17 shown.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[17].gameObject.SetActive(true);
                    // Again a fixed replacement total for level 2, not an increment.
                    PlayerPrefs.SetString("moontatalreput", "240000000000000000");
                    // After this write the next click takes the third-step branch.
                    PlayerPrefs.SetInt("moonEnterprenurClick", 2);
                    // In this step, as in step one, the helper runs before the territory label is
                    // updated.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonEnterprenurClick") == 2)
            {
                // Step three finishes slot 17 and hands progress over to slot 18.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice17")))
                {
                    // Charges the 2.5x price set by step two.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice17"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // Formats the remaining score with the same six-character cutoff.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // Final level for slot 17.
                    PlayerPrefs.SetString("moonreputationLevel17", "3");
                    moonreputationLevelOrg[17].text = PlayerPrefs.GetString("moonreputationLevel17");

                    // One-time event for reaching level 3.
                    if (PlayerPrefs.GetInt("R18.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R18.moon.lvl_3");
                        PlayerPrefs.SetInt("R18.moon.lvl_3", 1);
                    }

                    // Stores the non-numeric price "-". That is workable only because the counter
                    // moves to 3 below, so none of the Parse calls above run for this slot again.
                    PlayerPrefs.SetString("moonreputationPrice17", "-");
                    moonreputationPriceOrg[17].text = PlayerPrefs.GetString("moonreputationPrice17");
                    // With the benefit set to "Completed", the branches for bar values 1 to 4 all
                    // show "Completed", and the fallback branch shows the same stored string.
                    PlayerPrefs.SetString("moonreputationBenifit17", "Completed");
                    // Same bar-value mapping as the earlier steps, but every branch ends up
                    // showing "Completed" here.
                    if (PlayerPrefs.GetInt("moonbongBarValue0")  == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17");
                    }


                    // The highlight reset runs as before, but this time box 18 is enabled instead
                    // of 17.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[18].gameObject.SetActive(true);
                    // Counter value 3 has no branch, so slot 17 stops reacting to clicks.
                    PlayerPrefs.SetInt("moonEnterprenurClick", 3);

                    // Sets slot 18's lock flag to 1, the value a matching gate like the one for
                    // slot 17 would test.
                    PlayerPrefs.SetInt("moonreputationLockOrg18", 1);
                    // Final fixed total for slot 17, shown in the territory label right away.
                    PlayerPrefs.SetString("moontatalreput", "600000000000000000");
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                    // Slot 18 starts at level 0.
                    PlayerPrefs.SetString("moonreputationLevel18", "0");
                    moonreputationLevelOrg[18].text = PlayerPrefs.GetString("moonreputationLevel18");
                    // Parsing and re-saving keeps the stored text in BigInteger's own form, for
                    // example dropping leading zeros. It also throws if "moonreputationPrice18"
                    // does not already hold integer text.
                    BigInteger reputate3Price = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice18"));
                    PlayerPrefs.SetString("moonreputationPrice18", reputate3Price.ToString());
                    moonreputationPriceOrg[18].text = Calculations(PlayerPrefs.GetString("moonreputationPrice18"));



                    // Initial benefit text "1.2AB" for slot 18, shown with the same bar-value
                    // suffix rules.
                    PlayerPrefs.SetString("moonreputationBenifit18", ("1.2" + "AB"));
                    // Same mapping of bar value to bonus suffix as for slot 17; "1.2AB" does not
                    // contain "Completed", so a suffix is added when the value is 1 to 4.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit18").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[18].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[18].text = PlayerPrefs.GetString("moonreputationBenifit18") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit18").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[18].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[18].text = PlayerPrefs.GetString("moonreputationBenifit18") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit18").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[18].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[18].text = PlayerPrefs.GetString("moonreputationBenifit18") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit18").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[18].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[18].text = PlayerPrefs.GetString("moonreputationBenifit18") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[18].text = PlayerPrefs.GetString("moonreputationBenifit18");
                    }

                    // Removes slot 18's lock overlay and reveals its benefit label now that it is
                    // unlocked.
                    moonreputationLockOrg[18].gameObject.SetActive(false);
                    moonreputationBenifitOrg[18].gameObject.SetActive(true);

             
                    // In this step the helper is called last, after both slots' labels and the
                    // total have been written.
                    mooncommonReputation();
                }
                else
                {
                    // A failed third purchase leaves slot 17 at level 2 and slot 18 locked.
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }

  

}
