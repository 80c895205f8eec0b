/*
 * Sells the three purchasable levels of moon reputation rank 23, one level per call, and keeps all
 * of its state in PlayerPrefs strings and ints. The stored counter "moonDrugTraffickerClick" picks
 * the step. Each step checks the moon score against the stored price and subtracts the price as a
 * BigInteger. It then refreshes the score, level, price and benefit labels, logs a one-time
 * analytics event and writes a fixed total-reputation value. Steps one and two raise the price and
 * advance the counter; step three marks the rank completed, sets the counter to 3 and unlocks rank
 * 24 with its own level, price and benefit labels.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Handles a click on rank 23. Nothing runs unless the rank's unlock flag is 1, and nothing
    /// runs when the counter holds any value other than 0, 1 or 2, so clicks after completion are
    /// ignored.
    /// </summary>
    public void moonDrugTraffickerClick()
    {
        // Rank 23 can be bought only after this flag is 1, the same kind of flag that step three
        // below sets for rank 24.
        if (PlayerPrefs.GetInt("moonreputationLockOrg23") == 1)
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so a counter that was never written
            // sends the click to this level 1 branch.
            if (PlayerPrefs.GetInt("moonDrugTraffickerClick") == 0)
            {
                // Score and price are decimal strings parsed as BigInteger, so values far beyond
                // the range of long compare exactly; a score equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice23")))
                {
                    // The check above makes the difference zero or more; the result passes through
                    // the shared mynumber member before it is stored back as text.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice23"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // Short scores are formatted by CalculationBelow and longer ones by
                    // Calculations: "999999" has six characters and takes this branch, while
                    // "1000000" has seven and takes the else branch.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // The level is stored as text and shown exactly as stored.
                    PlayerPrefs.SetString("moonreputationLevel23", "1");
                    moonreputationLevelOrg[23].text = PlayerPrefs.GetString("moonreputationLevel23");
                    // The flag lets the level 1 analytics event fire only the first time; once it
                    // is set to 1, later passes skip the event.
                    if (PlayerPrefs.GetInt("R24.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R24.moon.lvl_1");
                        PlayerPrefs.SetInt("R24.moon.lvl_1", 1);
                    }
                    // Level 2 costs double the level 1 price, so a price of 500 becomes 1000.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice23")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice23", newPrice.ToString());
                    moonreputationPriceOrg[23].text = Calculations(PlayerPrefs.GetString("moonreputationPrice23"));
                    // The benefit text is stored before the label is built, so the Contains checks
                    // below read this new value; at this step it never holds "Completed".
                    PlayerPrefs.SetString("moonreputationBenifit23", "240AC");
                    // moonbongBarValue0 picks a bonus suffix: 4 adds " + 20 % ", 3 adds 15, 2 adds
                    // 10 and 1 adds 5. Any other value, including the 0 returned for a missing
                    // key, shows the stored benefit alone.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            // With the benefit "240AC" and a bar value of 4, the label reads
                            // "240AC + 20 % ".
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23");

                    }
                    // Hides the highlight box of every rank, indices 0 to 28, so only the one
                    // enabled on the next line stays visible; the array needs at least 29 entries.
                    for (int moonLoopId = 0; moonLoopId < 29; moonLoopId++)
                    {
                        moonreputationTransperntBoxOrg[moonLoopId].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[23].gameObject.SetActive(true);
                    // The total is overwritten with a fixed value for this level rather than added
                    // to, so it does not depend on what it held before.
                    PlayerPrefs.SetString("moontatalreput", "120000000000000000000000");
                    // The counter moves to 1 only after a successful purchase, so the next click
                    // runs the level 2 branch.
                    PlayerPrefs.SetInt("moonDrugTraffickerClick", 1);
                    // mooncommonReputation runs after the counter and prefs are updated, so it
                    // sees the new state; the territory label is then filled from the stored
                    // total.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // The score is too low, so only the store popup opens and no pref or label
                    // changes.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonDrugTraffickerClick") == 1)
            {
                // This is the same check as level 1, now against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice23")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice23"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // The level text advances to "2" and is shown as stored.
                    PlayerPrefs.SetString("moonreputationLevel23", "2");
                    moonreputationLevelOrg[23].text = PlayerPrefs.GetString("moonreputationLevel23");
                    // The level 2 event has its own flag, so it also fires only once.
                    if (PlayerPrefs.GetInt("R24.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R24.moon.lvl_2");
                        PlayerPrefs.SetInt("R24.moon.lvl_2", 1);
                    }
                    // Multiplying by 25 and then dividing by 10 gives a ×2.5 step in integers.
                    // Division truncates, so 1000 becomes 2500, but 333 becomes 8325 / 10 = 832.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice23")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice23", newPrice.ToString());
                    moonreputationPriceOrg[23].text = Calculations(PlayerPrefs.GetString("moonreputationPrice23"));
                    // The level 2 benefit replaces the level 1 text before the same bonus ladder
                    // builds the label.
                    PlayerPrefs.SetString("moonreputationBenifit23", "600AC");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            // With bar value 4, this label reads "600AC + 20 % ".
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23");

                    }
                    // This is the same reset as level 1: all 29 boxes are hidden and only box 23
                    // is shown again.
                    for (int moonLoopId = 0; moonLoopId < 29; moonLoopId++)
                    {
                        moonreputationTransperntBoxOrg[moonLoopId].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[23].gameObject.SetActive(true);
                    // This is the fixed total for level 2, again overwriting the previous value.
                    PlayerPrefs.SetString("moontatalreput", "240000000000000000000000");
                    // Counter 2 sends the next click to the final step.
                    PlayerPrefs.SetInt("moonDrugTraffickerClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    moonStorePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("moonDrugTraffickerClick") == 2)
            {
                // This is the final purchase of rank 23, at the price produced by the ×2.5 step.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice23")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice23"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel23", "3");
                    moonreputationLevelOrg[23].text = PlayerPrefs.GetString("moonreputationLevel23");
                    if (PlayerPrefs.GetInt("R24.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R24.moon.lvl_3");
                        PlayerPrefs.SetInt("R24.moon.lvl_3", 1);
                    }
                    // The price becomes "-", so it is shown as stored instead of going through
                    // Calculations. This method never parses it again, because the counter becomes
                    // 3 below.
                    PlayerPrefs.SetString("moonreputationPrice23", "-");
                    moonreputationPriceOrg[23].text = (PlayerPrefs.GetString("moonreputationPrice23"));
                    // Once the benefit is "Completed", every branch of the ladder below shows
                    // "Completed"; the last branch does so by printing the stored text.
                    PlayerPrefs.SetString("moonreputationBenifit23", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[23].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23");

                    }
                    for (int moonLoopId = 0; moonLoopId < 29; moonLoopId++)
                    {
                        moonreputationTransperntBoxOrg[moonLoopId].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 24, the rank unlocked by this step, instead of
                    // returning to box 23.
                    moonreputationTransperntBoxOrg[24].gameObject.SetActive(true);
                    // Counter 3 matches none of the branches above, so later clicks on rank 23
                    // change nothing.
                    PlayerPrefs.SetInt("moonDrugTraffickerClick", 3);
                    // Sets rank 24's unlock flag, the counterpart of the rank 23 flag checked at
                    // the top.
                    PlayerPrefs.SetInt("moonreputationLockOrg24", 1);
                    // Here the total and territory label are written before mooncommonReputation
                    // runs, the reverse of the order in the first two steps.
                    PlayerPrefs.SetString("moontatalreput", "600000000000000000000000");
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                    // Rank 24 starts at level "0".
                    PlayerPrefs.SetString("moonreputationLevel24", "0");
                    moonreputationLevelOrg[24].text = PlayerPrefs.GetString("moonreputationLevel24");
                    // Rank 24's price is read and written back with the same value. It must
                    // already hold a decimal number or Parse throws, and it comes back in
                    // BigInteger's plain form, so "0500" would become "500".
                    BigInteger nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice24"));
                    PlayerPrefs.SetString("moonreputationPrice24", nextRankPrice.ToString());
                    moonreputationPriceOrg[24].text = Calculations(PlayerPrefs.GetString("moonreputationPrice24"));
                    // This is the starting benefit for rank 24, and the same bonus ladder below
                    // runs on index 24.
                    PlayerPrefs.SetString("moonreputationBenifit24", "1.2AD");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            // With bar value 4, rank 24's label reads "1.2AD + 20 % ".
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24");

                    }
                    // Hides rank 24's lock overlay and shows its benefit label, so the newly
                    // unlocked rank appears with its text.
                    moonreputationLockOrg[24].gameObject.SetActive(false);
                    moonreputationBenifitOrg[24].gameObject.SetActive(true);
                    // mooncommonReputation runs last, after every rank 23 and rank 24 pref and
                    // label has been written.
                    mooncommonReputation();
                }
                else
                {
                    // As in the other steps, a score below the price only opens the store popup.
                    moonStorePopUp.SetActive(true);

                }
            }
        }
    }



}
