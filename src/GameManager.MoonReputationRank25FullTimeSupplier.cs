/*
 * Buys up to three upgrade levels for moon reputation slot 25. All progress is kept in PlayerPrefs
 * and not in fields. The PlayerPrefs int "moonFullTimeSupplierClick" is a stage counter: 0, 1 and
 * 2 each select one branch, and each successful purchase moves it one step on, ending at 3. A
 * purchase checks the moon score against the stored slot price, deducts the price, refreshes the
 * score, level, price and benefit labels, and fires a one-time analytics event. It then sets a
 * fixed reputation total and calls mooncommonReputation. The last level marks the slot completed
 * and unlocks slot 26. Large amounts are stored as decimal strings and handled with
 * System.Numerics.BigInteger.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;


public partial class GameManager : MonoBehaviour 
{
    /// <summary>
    /// Handles a click on slot 25. Each click performs at most one level purchase. When the score
    /// is too low, the store popup opens and no PlayerPrefs value changes. Once the counter reaches
    /// 3 no branch matches, so later clicks do nothing.
    /// </summary>
    public void moonFullTimeSupplierClick()
        {
            // The slot must have been unlocked by having its lock flag set to 1, the same way this
            // method sets the slot-26 flag on its last level. When the key is absent, GetInt
            // returns 0, so the click is ignored.
            if (PlayerPrefs.GetInt("moonreputationLockOrg25") == 1)
            {
            // Stage 0 buys level 1.
            if (PlayerPrefs.GetInt("moonFullTimeSupplierClick") == 0)
            {
                // Both keys must hold decimal integer strings, because BigInteger.Parse throws on
                // anything else. The comparison is done on arbitrary-size integers, so very large
                // prices cannot overflow.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice25")))
                {
                    // Thanks to the check above, the remaining score is never negative. The result
                    // is kept in the shared field mynumber before it is written back as a string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice25"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // Picks the formatter by digit count. For example, "999999" has 6 characters
                    // and goes to CalculationBelow, while "1000000" has 7 and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // The level is stored as a string and copied straight into the slot's level
                    // label.
                    PlayerPrefs.SetString("moonreputationLevel25", "1");
                    moonreputationLevelOrg[25].text = PlayerPrefs.GetString("moonreputationLevel25");
                    // The flag is saved after the event is sent, so each level's event fires only
                    // the first time the level is reached on this device's saved data.
                    if (PlayerPrefs.GetInt("R26.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R26.moon.lvl_1");
                        PlayerPrefs.SetInt("R26.moon.lvl_1", 1);
                    }
                    // The price for the next level is double the price just paid. For example, a
                    // price of 1000 becomes 2000.
                    BigInteger moonreputationPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice25")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice25", moonreputationPrice.ToString());
                    moonreputationPriceOrg[25].text = Calculations(PlayerPrefs.GetString("moonreputationPrice25"));
                    // Sets the level-1 benefit text. The chain below then adds a bonus suffix
                    // chosen by moonbongBarValue0: 4 adds 20 %, 3 adds 15 %, 2 adds 10 % and 1
                    // adds 5 %. Any other value shows the text alone.
                    PlayerPrefs.SetString("moonreputationBenifit25", "24AD");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25");
                    }

                    // Hides the overlay boxes at indices 0 to 28 and then shows only the one for
                    // slot 25. The array must therefore hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[25].gameObject.SetActive(true);
                    // Overwrites the stored total with a fixed value for this level instead of
                    // adding to it.
                    PlayerPrefs.SetString("moontatalreput", "12000000000000000000000000");
                    // Moves the counter on only after the deduction and the label updates, so the
                    // next click runs the level-2 branch.
                    PlayerPrefs.SetInt("moonFullTimeSupplierClick", 1);
                    mooncommonReputation();
                    // The territory label is redrawn from the total that was just stored.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));


                }
                else
                {
                    // Shortfall: shows the store popup and leaves the score, price and counter
                    // untouched.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonFullTimeSupplierClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice25")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice25"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // Stored as the string "2", so the level label shows 2 from now on.
                    PlayerPrefs.SetString("moonreputationLevel25", "2");
                    moonreputationLevelOrg[25].text = PlayerPrefs.GetString("moonreputationLevel25");
                    if (PlayerPrefs.GetInt("R26.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R26.moon.lvl_2");
                        PlayerPrefs.SetInt("R26.moon.lvl_2", 1);

                    }
                    // Multiplies the price by 2.5 using integer steps: first times 25, then
                    // divided by 10, with BigInteger.Divide truncating. For example, 2001 becomes
                    // 50025 and then 5002.
                    BigInteger newMultiplicationVar = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice25")), BigInteger.Parse("25"));
                    BigInteger newDivideVar = BigInteger.Divide(newMultiplicationVar, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice25", newDivideVar.ToString());
                    moonreputationPriceOrg[25].text = Calculations(PlayerPrefs.GetString("moonreputationPrice25"));
                    // Sets the level-2 benefit text. The same bonus chain as level 1 decides the
                    // displayed suffix.
                    PlayerPrefs.SetString("moonreputationBenifit25", "60AD");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25");
                    }

                    // Same reset of the overlays as in level 1, with slot 25 still the one shown.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[25].gameObject.SetActive(true);
                    // The fixed total for level 2 replaces the level-1 value.
                    PlayerPrefs.SetString("moontatalreput", "24000000000000000000000000");
                    // Moving to 2 lets the next click reach the final branch.
                    PlayerPrefs.SetInt("moonFullTimeSupplierClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonFullTimeSupplierClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice25")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice25"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // Stored as "3", the final level for this slot.
                    PlayerPrefs.SetString("moonreputationLevel25", "3");
                    moonreputationLevelOrg[25].text = PlayerPrefs.GetString("moonreputationLevel25");
                    if (PlayerPrefs.GetInt("R26.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R26.moon.lvl_3");
                        PlayerPrefs.SetInt("R26.moon.lvl_3", 1);
                    }
                    // Replaces the price with "-", which can no longer be parsed. This is harmless
                    // only because the counter becomes 3 below, so no branch parses this key
                    // again. Any new stage that reads it would throw.
                    PlayerPrefs.SetString("moonreputationPrice25", "-");
                    moonreputationPriceOrg[25].text = PlayerPrefs.GetString("moonreputationPrice25");
                    // Because the stored text contains "Completed", every bonus case below shows
                    // plain "Completed" and no percentage.
                    PlayerPrefs.SetString("moonreputationBenifit25", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // The visible overlay moves to slot 26, the slot being unlocked below.
                    moonreputationTransperntBoxOrg[26].gameObject.SetActive(true);
                    // The final fixed total for slot 25.
                    PlayerPrefs.SetString("moontatalreput", "60000000000000000000000000");
                    // 3 matches no branch, which makes slot 25 inert from here on.
                    PlayerPrefs.SetInt("moonFullTimeSupplierClick", 3);
                    // In this branch the label is redrawn before mooncommonReputation runs, which
                    // happens only after slot 26 is set up.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));


                    // Writes the slot-26 lock flag in the same form this method requires for slot
                    // 25.
                    PlayerPrefs.SetInt("moonreputationLockOrg26", 1);
                    // Slot 26 starts at level "0".
                    PlayerPrefs.SetString("moonreputationLevel26", "0");
                    moonreputationLevelOrg[26].text = PlayerPrefs.GetString("moonreputationLevel26");
                    // Parses the existing slot-26 price and writes it back. The round trip keeps
                    // the numeric value but rewrites the string in BigInteger's own form, for
                    // example "007" becomes "7". It throws if the stored price is not numeric.
                    BigInteger nextUpgradePrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice26"));
                    PlayerPrefs.SetString("moonreputationPrice26", nextUpgradePrice.ToString());
                    moonreputationPriceOrg[26].text = Calculations(PlayerPrefs.GetString("moonreputationPrice26"));
                    // Sets the starting benefit text for slot 26. It goes through the same
                    // moonbongBarValue0 bonus chain, now writing to the slot-26 label.
                    PlayerPrefs.SetString("moonreputationBenifit26", "120AD");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit26").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[26].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[26].text = PlayerPrefs.GetString("moonreputationBenifit26") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit26").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[26].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[26].text = PlayerPrefs.GetString("moonreputationBenifit26") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit26").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[26].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[26].text = PlayerPrefs.GetString("moonreputationBenifit26") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit26").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[26].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[26].text = PlayerPrefs.GetString("moonreputationBenifit26") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[26].text = PlayerPrefs.GetString("moonreputationBenifit26");
                    }

                    // Hides slot 26's lock cover and shows its benefit label, so the slot appears
                    // open right away.
                    moonreputationLockOrg[26].gameObject.SetActive(false);
                    moonreputationBenifitOrg[26].gameObject.SetActive(true);
                    // Runs after all slot-25 and slot-26 values have been written to PlayerPrefs.
                    mooncommonReputation();

                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            }
        }
}
