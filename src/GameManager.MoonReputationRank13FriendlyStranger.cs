/*
 * Handles clicks on moon reputation slot 13, moving it through three paid upgrade steps whose
 * progress lives entirely in PlayerPrefs. Each click first requires the slot's unlock flag. The
 * counter "moonFriendlyStrangerClick" picks the step. The stored score must cover the stored
 * price, both kept as decimal strings parsed into BigInteger. A successful step deducts the price
 * and rewrites the score, level, price, benefit text and total reputation, then calls
 * mooncommonReputation. A short score opens the store popup instead. The third step closes slot 13
 * and unlocks and seeds slot 14, and because the counter is persisted, progress carries across
 * sessions.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    #region reputationAll
    /// <summary>
    /// The counter values 0, 1 and 2 each select one branch. A value of 3 or higher matches none of
    /// them, so once the slot is completed further clicks change nothing.
    /// </summary>
    public void moonFriendlyStrangerClick()
    {
        // GetInt returns 0 for a missing key, so the slot stays inert until this flag is
        // explicitly stored as 1; any other value makes the click a no-op.
        if (PlayerPrefs.GetInt("moonreputationLockOrg13") == 1)
        {
            // First step: takes the slot from level 0 to level 1.
            if (PlayerPrefs.GetInt("moonFriendlyStrangerClick") == 0)
            {
                // Both keys must hold plain decimal integer strings, because BigInteger.Parse
                // throws on an empty or non-numeric value. An equal score and price is enough to
                // buy, leaving a score of 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice13")))
                {
                    // mynumber is a shared field. The check above keeps the difference at zero or
                    // more, so the stored score never turns negative here.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice13"));

                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    // The string length picks the formatter. For example, "999999" has 6
                    // characters and goes to CalculationBelow, while "1000000" has 7 and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // The level is stored as a string and copied to the label unchanged.
                    PlayerPrefs.SetString("moonreputationLevel13", "1");
                    moonreputationLevelOrg[13].text = PlayerPrefs.GetString("moonreputationLevel13");

                    // The flag key is the same string as the event name. Setting it to 1 after
                    // sending means this level's event goes out at most once per stored
                    // PlayerPrefs set.
                    if (PlayerPrefs.GetInt("R14.moon.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R14.moon.lvl_1");
                        PlayerPrefs.SetInt("R14.moon.lvl_1", 1);
                    }

                    // The next price is double the current one, so a price of 5000 becomes 10000.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice13")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice13", newPrice.ToString());
                    moonreputationPriceOrg[13].text = Calculations(PlayerPrefs.GetString("moonreputationPrice13"));

                    // The benefit text is a fixed string, not derived from the price or the level.
                    PlayerPrefs.SetString("moonreputationBenifit13", "24T");
                    // The bar value picks a percentage suffix: 4 gives 20, 3 gives 15, 2 gives 10
                    // and 1 gives 5. Any other value, including the default 0, shows the bare
                    // text. With a value of 3 the label reads "24T + 15 % ".
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13");
                    }

                    // Hides overlay boxes 0 to 28 before showing only the one at index 13. The
                    // array therefore needs at least 29 entries, or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[13].gameObject.SetActive(true);

                    // The total is overwritten with a fixed figure for this step rather than added
                    // to. After step one it is 12000000000000 no matter what it held before.
                    PlayerPrefs.SetString("moontatalreput", "12000000000000");
                    // Moving the counter to 1 sends the next click to the second branch.
                    PlayerPrefs.SetInt("moonFriendlyStrangerClick", 1);

                    // Runs after the new score, price, benefit, total and counter are already
                    // stored. The territory label is refreshed from the stored total afterwards.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // Nothing is deducted or advanced on a short score; only the popup opens.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonFriendlyStrangerClick") == 1)
            {
                // Second step: takes the slot to level 2, using the same affordability test and
                // deduction as step one.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice13")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice13"));

                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    // Uses the same 6-character cutoff between the two formatters as in step one.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // Level "2" is written over the previous "1" and mirrored to the slot-13
                    // label.
                    PlayerPrefs.SetString("moonreputationLevel13", "2");
                    moonreputationLevelOrg[13].text = PlayerPrefs.GetString("moonreputationLevel13");

                    // Uses the same once-only pattern, but with its own key for level 2.
                    if (PlayerPrefs.GetInt("R14.moon.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R14.moon.lvl_2");
                        PlayerPrefs.SetInt("R14.moon.lvl_2", 1);
                    }

                    // Multiplying by 25 before the integer division by 10 scales the price by 2.5
                    // while keeping the fraction until the end. The division then truncates: 10000
                    // becomes 25000, and 10001 becomes 250025 / 10 = 25002.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice13")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice13", newPrice.ToString());
                    moonreputationPriceOrg[13].text = Calculations(PlayerPrefs.GetString("moonreputationPrice13"));

                    // The benefit for level 2 is fixed at "60T". The same bar-value suffix rule as
                    // in step one follows.
                    PlayerPrefs.SetString("moonreputationBenifit13", "60T");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13");
                    }

                    // Slot 13 keeps the only visible overlay box after this step.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[13].gameObject.SetActive(true);

                    // The total is set to the fixed figure for level 2.
                    PlayerPrefs.SetString("moontatalreput", "24000000000000");
                    // The counter moves to 2, so the next click runs the final branch.
                    PlayerPrefs.SetInt("moonFriendlyStrangerClick", 2);

                    // Called after every value for level 2 is stored, as in step one.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("moonFriendlyStrangerClick") == 2)
            {
                // Final step: completes slot 13 and opens slot 14. The cost check still uses the
                // price that step two scaled by 2.5.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice13")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice13"));

                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // Level 3 is the last level this method writes for slot 13.
                    PlayerPrefs.SetString("moonreputationLevel13", "3");
                    moonreputationLevelOrg[13].text = PlayerPrefs.GetString("moonreputationLevel13");

                    if (PlayerPrefs.GetInt("R14.moon.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R14.moon.lvl_3");
                        PlayerPrefs.SetInt("R14.moon.lvl_3", 1);
                    }

                    // The price is replaced by "-", which cannot be parsed. That is harmless here,
                    // because the counter moves to 3 and no branch reads this price again. The
                    // label shows the dash directly, without going through a formatter.
                    PlayerPrefs.SetString("moonreputationPrice13", "-");
                    moonreputationPriceOrg[13].text = PlayerPrefs.GetString("moonreputationPrice13");

                    // Every branch of the bar-value chain below checks for "Completed" in the
                    // benefit. Since the text now holds it, the slot-13 label reads "Completed"
                    // whatever the bar value is.
                    PlayerPrefs.SetString("moonreputationBenifit13", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit13").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[13].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[13].text = PlayerPrefs.GetString("moonreputationBenifit13");
                    }


                    // Unlike the earlier steps, the single visible overlay box moves to index 14,
                    // the newly opened slot.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[14].gameObject.SetActive(true);

                    // In this step the territory label is refreshed right after the total is
                    // stored, and mooncommonReputation runs only at the very end.
                    PlayerPrefs.SetString("moontatalreput", "60000000000000");
                    PlayerPrefs.SetInt("moonFriendlyStrangerClick", 3);
                    // Sets slot 14's unlock flag to 1. This is the same kind of flag this method
                    // checks for slot 13 before doing anything.
                    PlayerPrefs.SetInt("moonreputationLockOrg14", 1);
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                    // Slot 14 starts at level "0", both in storage and on its label.
                    PlayerPrefs.SetString("moonreputationLevel14", "0");
                    moonreputationLevelOrg[14].text = PlayerPrefs.GetString("moonreputationLevel14");

                    // Reads slot 14's price and writes it straight back. The key must already hold
                    // a decimal integer string, or Parse throws. The round trip also normalizes
                    // it, so "007" is stored back as "7".
                    BigInteger nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice14"));
                    PlayerPrefs.SetString("moonreputationPrice14", nextRankPrice.ToString());
                    moonreputationPriceOrg[14].text = Calculations(PlayerPrefs.GetString("moonreputationPrice14"));

                    // Slot 14's starting benefit is fixed at "120T". The bar-value chain below
                    // applies the same 5 to 20 percent suffixes to slot 14's label.
                    PlayerPrefs.SetString("moonreputationBenifit14", "120T");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit14").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[14].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[14].text = PlayerPrefs.GetString("moonreputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit14").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[14].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[14].text = PlayerPrefs.GetString("moonreputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit14").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[14].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[14].text = PlayerPrefs.GetString("moonreputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit14").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[14].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[14].text = PlayerPrefs.GetString("moonreputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[14].text = PlayerPrefs.GetString("moonreputationBenifit14");
                    }

                    // Hides slot 14's lock overlay and shows its benefit label, so the newly
                    // unlocked slot becomes visible.
                    moonreputationLockOrg[14].gameObject.SetActive(false);

                    moonreputationBenifitOrg[14].gameObject.SetActive(true);

                    // Called last, after both slots' stored values and labels are updated.
                    mooncommonReputation();
                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion
}
