/*
 * Moves reputation slot 0 of the moon track through three paid upgrades and then opens slot 1,
 * keeping every piece of progress in PlayerPrefs so that it survives restarts. The stored stage in
 * "moonStudentClick" (0, 1 or 2) picks the branch. Each branch checks that "moonscore" can cover
 * "moonreputationPrice0", subtracts the price, and writes the new level, price, benefit and total
 * back to PlayerPrefs. It then refreshes the matching UI labels and calls mooncommonReputation.
 * Scores and prices are stored as decimal strings and handled as BigInteger, so values can grow
 * past the range of long.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each call advances the stage by at most one. After the third purchase the stage is 3, which
    /// no branch matches, so later clicks do nothing, and so does any other stored value.
    /// </summary>
    public void moonStudentClick() {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save starts here at the first
        // upgrade.
        if (PlayerPrefs.GetInt("moonStudentClick") == 0)
        {
            // Both prefs must hold decimal integer text, because BigInteger.Parse throws on empty
            // or non-numeric strings. An equal score is enough to buy.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice0")))
            {
                // The result goes into the shared mynumber field and is stored back at once, so
                // the new balance lives in PlayerPrefs before any label is read.
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice0"));
                PlayerPrefs.SetString("moonscore", mynumber.ToString());
                //label moon score
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    // Scores of up to six characters, such as 999999, go through CalculationBelow,
                    // and longer ones through Calculations; either way the label gets an "M "
                    // prefix.
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                // The level label is read back from the pref that was just written, so the screen
                // shows exactly what was saved.
                PlayerPrefs.SetString("moonreputationLevel0", "1");
                moonreputationLevelOrg[0].text = PlayerPrefs.GetString("moonreputationLevel0");
                
                // The "R1.moon.lvl_1" flag makes the analytics event fire only the first time
                // level 1 is reached on this save, even if the stage is reset later.
                if (PlayerPrefs.GetInt("R1.moon.lvl_1") == 0)
                {
                    Analytics.CustomEvent("R1.moon.lvl_1");
                    PlayerPrefs.SetInt("R1.moon.lvl_1", 1);
                }

                // The next price is double the one just paid. For example, a price of 100 becomes
                // 200.
                System.Numerics.BigInteger COST = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice0")) * 2;
                PlayerPrefs.SetString("moonreputationPrice0", COST.ToString());
                moonreputationPriceOrg[0].text = Calculations(PlayerPrefs.GetString("moonreputationPrice0"));

                // The benefit is set to "2" here, so the "Completed" checks below cannot match in
                // this branch and a non-zero bar value always adds a bonus suffix.
                PlayerPrefs.SetString("moonreputationBenifit0", "2");
                // The moonbongBarValue0 values 1 to 4 map to suffixes of +5, +10, +15 and +20
                // percent. Any other value, including a missing key read as 0, shows the bare
                // benefit.
                if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 20 % ";

                    }
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 15 % ";
                        
                    }
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 10 % ";
                        
                    }
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 5 % ";
                        
                    }
                }
                else
                {
                    moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0");
                }

                // The loop assumes moonreputationTransperntBoxOrg holds at least 29 entries. It
                // hides boxes 0 to 28 so that only the one switched on next stays visible.
                for (int i = 0; i < 29; i++)
                {
                    moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                }

                moonreputationTransperntBoxOrg[0].gameObject.SetActive(true);

                // The total is written before mooncommonReputation runs and before the territory
                // label reads it back.
                PlayerPrefs.SetString("moontatalreput", "1");
                // The stage is raised only after a successful purchase, so an unaffordable click
                // leaves every pref unchanged and can be retried.
                PlayerPrefs.SetInt("moonStudentClick", 1);
                
                mooncommonReputation();
                moonterrotoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("moontatalreput"));
            }
            else
            {
                // When the score is short, nothing is charged or saved; the store popup is shown
                // instead.
                moonStorePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("moonStudentClick") == 1)
        {
            // The second upgrade uses the same affordability rule and the same deduction and label
            // steps as the first.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice0")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice0"));
                PlayerPrefs.SetString("moonscore", mynumber.ToString());
                //label moon score
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                PlayerPrefs.SetString("moonreputationLevel0", "2");
                moonreputationLevelOrg[0].text = PlayerPrefs.GetString("moonreputationLevel0");
                if (PlayerPrefs.GetInt("R1.moon.lvl_2") == 0)
                {
                    Analytics.CustomEvent("R1.moon.lvl_2");
                    PlayerPrefs.SetInt("R1.moon.lvl_2", 1);
                }

                // The price grows by a factor of 2.5 in integer arithmetic: first multiply by 25,
                // then divide by 10.
                System.Numerics.BigInteger priceTimes25 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice0")), System.Numerics.BigInteger.Parse(25.ToString()));
                // BigInteger.Divide truncates toward zero. For example, 200 gives 5000 / 10 = 500,
                // while 3 gives 75 / 10 = 7, dropping the half.
                System.Numerics.BigInteger COST = System.Numerics.BigInteger.Divide(priceTimes25, System.Numerics.BigInteger.Parse(10.ToString()));
                PlayerPrefs.SetString("moonreputationPrice0", COST.ToString());
                moonreputationPriceOrg[0].text = Calculations(PlayerPrefs.GetString("moonreputationPrice0"));

                // Benefit "6" replaces "2". The suffix chain below then follows the same bar-value
                // mapping as in the first branch.
                PlayerPrefs.SetString("moonreputationBenifit0", "6");

                if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 20 % ";

                    }
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 15 % ";
                        
                    }
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 10 % ";
                        
                    }
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 5 % ";
                        
                    }
                }
                else
                {
                    moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0");

                }

                // Box 0 again stays the only visible box while slot 0 is still being upgraded.
                for (int i = 0; i < 29; i++)
                {
                    moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                }

                moonreputationTransperntBoxOrg[0].gameObject.SetActive(true);

                PlayerPrefs.SetString("moontatalreput", "2");
                // Stage 2 routes the next click to the final upgrade branch.
                PlayerPrefs.SetInt("moonStudentClick", 2);

                mooncommonReputation();

                moonterrotoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("moontatalreput"));
            }
            else
            {
                moonStorePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("moonStudentClick") == 2)
        {
            // This final purchase charges the price produced by the 2.5 step. It finishes slot 0
            // and sets up slot 1.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice0")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice0"));
                PlayerPrefs.SetString("moonscore", mynumber.ToString());
                //label moon score
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }


                // In this branch the stage becomes 3 before the remaining updates run, which ends
                // the sequence for this method.
                PlayerPrefs.SetInt("moonStudentClick", 3);

                PlayerPrefs.SetString("moonreputationLevel0", "3");
                moonreputationLevelOrg[0].text = PlayerPrefs.GetString("moonreputationLevel0");
                if (PlayerPrefs.GetInt("R1.moon.lvl_3") == 0)
                {
                    Analytics.CustomEvent("R1.moon.lvl_3");
                    PlayerPrefs.SetInt("R1.moon.lvl_3", 1);
                }

                // The price becomes the text "-", which is written straight to the label without
                // Calculations. Calculations would have to parse it, and "-" is not a number.
                PlayerPrefs.SetString("moonreputationPrice0", "-");
                moonreputationPriceOrg[0].text = PlayerPrefs.GetString("moonreputationPrice0");

                // Because the benefit is now "Completed", every bar-value branch below that tests
                // it shows "Completed". A bar value outside 1 to 4 shows the stored text, which is
                // also "Completed".
                PlayerPrefs.SetString("moonreputationBenifit0", "Completed");


                if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 20 % ";

                    }
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 15 % ";
                        
                    }
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 10 % ";
                        
                    }
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit0").Contains("Completed"))
                    {
                        moonreputationBenifitOrg[0].text = "Completed";
                    }
                    else
                    {
                        moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0") + " + 5 % ";
                        
                    }
                }
                else
                {
                    moonreputationBenifitOrg[0].text = PlayerPrefs.GetString("moonreputationBenifit0");
                }

                // The visible box moves from index 0 to index 1, marking slot 1 as the active row.
                for (int i = 0; i < 29; i++)
                {
                    moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                }

                moonreputationTransperntBoxOrg[1].gameObject.SetActive(true);

                // The integer flag "moonreputationLockOrg1" records in PlayerPrefs that slot 1 is
                // open. It is separate from the lock object that is hidden further down.
                PlayerPrefs.SetInt("moonreputationLockOrg1", 1);

                PlayerPrefs.SetString("moontatalreput", "6");
                moonterrotoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("moontatalreput"));

                // Slot 1 starts at level "0", and its label is filled from the pref just written.
                PlayerPrefs.SetString("moonreputationLevel1", "0");
                moonreputationLevelOrg[1].text = PlayerPrefs.GetString("moonreputationLevel1");

                // The slot 1 price is parsed and stored again without change. This rewrites it in
                // plain BigInteger text, for example "007" becomes "7", and it throws if the pref
                // is empty or not numeric.
                System.Numerics.BigInteger COST2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice1"));
                PlayerPrefs.SetString("moonreputationPrice1", COST2.ToString());
                moonreputationPriceOrg[1].text = Calculations(PlayerPrefs.GetString("moonreputationPrice1"));

                // Slot 1 starts with benefit "12". Its "Completed" checks cannot match right after
                // this assignment.
                PlayerPrefs.SetString("moonreputationBenifit1", "12");

                // The suffix for slot 1 is chosen from moonbongBarValue0, with the same
                // percentages as for slot 0.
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


                // Hiding the lock object and showing the benefit text makes slot 1 visible as
                // purchasable on screen.
                moonreputationLockOrg[1].gameObject.SetActive(false);
                moonreputationBenifitOrg[1].gameObject.SetActive(true);

                // Here mooncommonReputation runs after the territory label has already been set to
                // the total of "6". In the first two branches that order is reversed.
                mooncommonReputation();
            }
            else
            {
                // If the last purchase cannot be afforded, the stage stays at 2 and slot 1 stays
                // locked until a later click succeeds.
                moonStorePopUp.SetActive(true);
            }
        }
    }
}
