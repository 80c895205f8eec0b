/*
 * Handles a click on the eighth moon reputation rank, which can be bought in three steps using the
 * moon score kept in PlayerPrefs. The saved counter "moonPusherClick" (0, 1 or 2) picks the step.
 * If the score covers the saved price, the step deducts the price, rewrites the saved level,
 * price, benefit and total-reputation strings, refreshes the labels from those saved strings and
 * logs a one-time analytics event. Steps 0 and 1 raise the price for the next step. Step 2 marks
 * the rank "Completed", sets the counter to 3 and opens rank 9; if the score is too low, the store
 * popup opens instead.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Reads PlayerPrefs directly on every check and does nothing when rank 8 is locked or the
    /// counter is 3 or any other value, so repeated clicks after completion have no effect.
    /// </summary>
    public void moonPusherClick()
    {


        // Rank 8 must have been unlocked first; the only place in this method that sets a lock
        // flag is the final step, which opens rank 9, not rank 8.
        if (PlayerPrefs.GetInt("moonreputationLockOrg8") == 1)
        {

            // Step 0: the first purchase, which sets rank 8 to level 1.
            if (PlayerPrefs.GetInt("moonPusherClick") == 0)
            {

                // Both saved strings must hold whole numbers, because BigInteger.Parse throws on
                // any other text and the method then stops before anything is deducted or saved.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice8")))
                {
                    // The deduction uses the price saved before this step, so it has to come
                    // before the price is raised further down; because of the check above, the
                    // result is never negative.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice8"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());


                    // The label is built from the value read back from PlayerPrefs. A score of
                    // "999999" (6 characters) goes to CalculationBelow, and "1000000" (7
                    // characters) goes to Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // The level is saved as a string and the label shows that saved text
                    // unchanged.
                    PlayerPrefs.SetString("moonreputationLevel8", "1");
                    moonreputationLevelOrg[8].text = PlayerPrefs.GetString("moonreputationLevel8");

                    // GetInt returns 0 for a key that has never been set, so the event is sent
                    // only the first time this level is reached; the key is then set to 1.
                    if (PlayerPrefs.GetInt("R9.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R9.moon.lvl_1");
                        PlayerPrefs.SetInt("R9.moon.lvl_1", 1);
                    }

                    // The next step's price is double this one, for example 1000 becomes 2000.
                    System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice8")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice8", newPrice.ToString());
                    moonreputationPriceOrg[8].text = Calculations(PlayerPrefs.GetString("moonreputationPrice8"));

                    // A fixed benefit text is saved for this level; the ladder below only adds a
                    // percentage suffix for display and does not change the saved value.
                    PlayerPrefs.SetString("moonreputationBenifit8", "240M");

                    // The display suffix depends on "moonbongBarValue0": 4 adds " + 20 % ", 3 adds
                    // " + 15 % ", 2 adds " + 10 % " and 1 adds " + 5 % ". Any other value,
                    // including 0 or a missing key, shows the benefit text alone.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        // The benefit was just set to "240M", so this Contains test is false here
                        // and the suffixed text is the one shown.
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8");
                    }

                    // Hides the overlay boxes at indexes 0 through 28, so the array must hold at
                    // least 29 entries or this loop throws.
                    for (var i = 0; i < 29; i++)
                    {

                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);

                    }

                    // Only box 8 is shown again, because the rank still has steps left to buy.
                    moonreputationTransperntBoxOrg[8].gameObject.SetActive(true);

                    // The total reputation is replaced with a fixed amount for this level, not
                    // added to. The counter is saved before mooncommonReputation runs, so that
                    // call already sees step 1.
                    PlayerPrefs.SetString("moontatalreput", "120000000");
                    PlayerPrefs.SetInt("moonPusherClick", 1);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // Nothing is deducted or saved when the score is short; the only effect is the
                    // store popup.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonPusherClick") == 1)
            {
                // Step 1: the second purchase, which sets rank 8 to level 2.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice8")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice8"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());


                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel8", "2");
                    moonreputationLevelOrg[8].text = PlayerPrefs.GetString("moonreputationLevel8");

                    if (PlayerPrefs.GetInt("R9.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R9.moon.lvl_2");
                        PlayerPrefs.SetInt("R9.moon.lvl_2", 1);
                    }

                    // The price rises by 2.5 times using whole numbers: multiply by 25, then
                    // divide by 10, and BigInteger division drops any remainder. For example, 2000
                    // becomes 50000 / 10 = 5000, and 1001 becomes 25025 / 10 = 2502.
                    System.Numerics.BigInteger scaledPrice = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice8")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Divide(scaledPrice, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice8", newPrice.ToString());
                    moonreputationPriceOrg[8].text = Calculations(PlayerPrefs.GetString("moonreputationPrice8"));

                    // The benefit becomes "600M", so the "Completed" branches in the ladder below
                    // are not taken here either.
                    PlayerPrefs.SetString("moonreputationBenifit8", "600M");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8");
                    }

                    for (var i = 0; i < 29; i++)
                    {

                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);

                    }

                    moonreputationTransperntBoxOrg[8].gameObject.SetActive(true);

                    // The total is replaced with 240000000 and the counter moves to 2, so the next
                    // affordable click runs the final step.
                    PlayerPrefs.SetString("moontatalreput", "240000000");
                    PlayerPrefs.SetInt("moonPusherClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonPusherClick") == 2)
            {
                // Step 2: the final purchase, which sets rank 8 to level 3 and moves progress on
                // to rank 9.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice8")))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice8"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());


                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel8", "3");
                    moonreputationLevelOrg[8].text = PlayerPrefs.GetString("moonreputationLevel8");

                    if (PlayerPrefs.GetInt("R9.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R9.moon.lvl_3");
                        PlayerPrefs.SetInt("R9.moon.lvl_3", 1);
                    }

                    // The price becomes "-", which BigInteger.Parse cannot read. Because the
                    // counter is set to 3 in this same step, no branch of this method parses rank
                    // 8's price again.
                    PlayerPrefs.SetString("moonreputationPrice8", "-");
                    moonreputationPriceOrg[8].text = PlayerPrefs.GetString("moonreputationPrice8");


                    // With the benefit saved as "Completed", every branch of the ladder below
                    // shows "Completed" and no percentage suffix is added.
                    PlayerPrefs.SetString("moonreputationBenifit8", "Completed");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit8").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8");
                    }

                    // All boxes 0 through 28 are hidden and box 8 is not shown again; only box 9
                    // is turned on a few lines below.
                    for (var i = 0; i < 29; i++)
                    {

                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);

                    }


                    PlayerPrefs.SetString("moontatalreput", "600000000");
                    // Counter value 3 matches none of the branches above, so later clicks on rank
                    // 8 do nothing.
                    PlayerPrefs.SetInt("moonPusherClick", 3);

                    // Saving this flag is what lets rank 9's own click handler pass the same kind
                    // of lock check that rank 8 uses at the top of this method.
                    PlayerPrefs.SetInt("moonreputationLockOrg9", 1);
                    moonreputationTransperntBoxOrg[9].gameObject.SetActive(true);

                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));


                    // Rank 9 starts at level 0 and its level label is set from the saved string.
                    PlayerPrefs.SetString("moonreputationLevel9", "0");
                    moonreputationLevelOrg[9].text = PlayerPrefs.GetString("moonreputationLevel9");

                    // Rank 9's price must already be saved as a whole number, or Parse throws here
                    // after rank 8's changes have been saved. The value is written back in
                    // BigInteger's own string form before it is formatted for the label.
                    System.Numerics.BigInteger nextRankPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice9"));
                    PlayerPrefs.SetString("moonreputationPrice9", nextRankPrice.ToString());
                    moonreputationPriceOrg[9].text = Calculations(PlayerPrefs.GetString("moonreputationPrice9"));

                    // Rank 9's starting benefit text is saved, and the same bonus ladder formats
                    // it for display.
                    PlayerPrefs.SetString("moonreputationBenifit9", "1.2B");

                    // The same "moonbongBarValue0" ladder as for rank 8, applied to rank 9's
                    // benefit label: 4, 3, 2 and 1 add 20, 15, 10 and 5 percent, and any other
                    // value shows the plain text.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9");
                    }

                    // The lock overlay on rank 9 is hidden and its benefit label is shown, so the
                    // next rank is displayed as available.
                    moonreputationLockOrg[9].gameObject.SetActive(false);
                    moonreputationBenifitOrg[9].gameObject.SetActive(true);
                    // In this step mooncommonReputation is called only after rank 9's saved values
                    // and labels are set up, so it runs on the updated state.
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
