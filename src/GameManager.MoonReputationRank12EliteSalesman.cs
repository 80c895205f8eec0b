/*
 * Handles taps on the moon rank-12 reputation upgrade and steps through its three paid levels,
 * with progress kept in PlayerPrefs so it persists between sessions. A counter stored under
 * "moonEliteSalesmanClick" picks the step (0, 1 or 2). Each step checks the stored moon balance
 * against the stored rank-12 price, deducts the price, raises the level and reprices. It then
 * refreshes the score, level, price, benefit and territory labels. The benefit label gets a
 * percentage suffix chosen from "moonbongBarValue0". The last step marks rank 12 completed and
 * unlocks rank 13, and any step with a short balance opens the store popup instead.
 */
using UnityEngine;
using System;
using System.Text;
using System.Net.NetworkInformation;
using System.Linq;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Entry point for the rank-12 upgrade tap. It does nothing unless rank 12 is unlocked. It also
    /// does nothing once the step counter holds a value other than 0, 1 or 2, so taps after
    /// completion are ignored. Each step parses PlayerPrefs strings with BigInteger.Parse, which
    /// throws FormatException if "moonscore" or the rank-12 price is missing or holds non-numeric
    /// text.
    /// </summary>
    public void moonEliteSalesmanClick()
    {
        // Only an unlock flag of exactly 1 lets the purchase proceed. A flag of 0 or any other
        // value ends the tap silently, without the store popup.
        if (PlayerPrefs.GetInt("moonreputationLockOrg12") == 1)
        {
            // Step 0 buys level 1. Each step ends by writing the next counter value, so levels are
            // bought strictly in order and one tap buys at most one level.
            if (PlayerPrefs.GetInt("moonEliteSalesmanClick") == 0)
            {
                // The affordability check compares full BigInteger values, so balances far beyond
                // the range of long still compare correctly. An equal balance passes and leaves
                // zero.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice12")))
                {
                    // Both strings are parsed again for the subtraction. The difference cannot be
                    // negative because of the check above. It is held in the class field mynumber
                    // and stored back as a decimal string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice12"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // The formatter depends on the digit count of the stored balance: "999999" (6
                    // characters) goes through CalculationBelow, while "1000000" (7 characters)
                    // goes through Calculations. Either result is prefixed with "M ".
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // The level is stored as a string and copied into slot 12 of the level label
                    // array. The array therefore needs at least 13 entries, and 14 for the rank-13
                    // writes in the final step.
                    PlayerPrefs.SetString("moonreputationLevel12", "1");
                    moonreputationLevelOrg[12].text = PlayerPrefs.GetString("moonreputationLevel12");

                    // The level's custom analytics event is sent only while its same-named
                    // PlayerPrefs flag is 0. Setting the flag right after suppresses the event on
                    // every later run.
                    if (PlayerPrefs.GetInt("R13.moon.lvl_1") == 0)
                    {
                         
                        Analytics.CustomEvent("R13.moon.lvl_1");
                        PlayerPrefs.SetInt("R13.moon.lvl_1", 1);
                    }

                    // The level-2 price is twice the level-1 price, so a stored 1000 becomes 2000.
                    // The price label always goes through Calculations, whatever the length,
                    // unlike the score label.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice12")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice12", newPrice.ToString());
                    moonreputationPriceOrg[12].text = Calculations(PlayerPrefs.GetString("moonreputationPrice12"));
                    // The benefit is a fixed display string, not derived from the price. Because
                    // it has just become "2.4T", the "Completed" tests below do not match, and the
                    // label reads "2.4T + 20 % " when the bar value is 4.
                    PlayerPrefs.SetString("moonreputationBenifit12", "2.4T");
                    // "moonbongBarValue0" maps to a suffix: 4 gives 20 %, 3 gives 15 %, 2 gives 10
                    // % and 1 gives 5 %. Zero, a missing key or any other value shows the bare
                    // benefit text. The same ladder is repeated in every step and for rank 13.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12");
                    }
                    // Hides all highlight boxes at indices 0–28, so the array needs at least 29
                    // entries. Only slot 12 is re-enabled below, which leaves exactly one box
                    // visible.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[12].gameObject.SetActive(true);
                    // The territory total is overwritten with a fixed amount for the level just
                    // bought: 1.2e12 here, 2.4e12 at level 2 and 6e12 at level 3. It is not added
                    // to a running total.
                    PlayerPrefs.SetString("moontatalreput", "1200000000000");
                    // Advancing the counter routes the next tap into the level-2 branch. It is
                    // written only after a successful purchase, so a tap that failed for lack of
                    // balance can simply be retried.
                    PlayerPrefs.SetInt("moonEliteSalesmanClick", 1);
                    // Runs after the new counter and territory values are already in PlayerPrefs.
                    // In this step and the next, the territory label is refreshed after the call;
                    // in the final step it is refreshed before the call.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations( PlayerPrefs.GetString("moontatalreput") );
                }
                else
                {
                    // With a short balance nothing is deducted and the counter stays put; only the
                    // store popup is shown.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonEliteSalesmanClick") == 1)
            {
                // Step 1 buys level 2 with the same check and deduction as step 0, using the price
                // that step 0 doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice12")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice12"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel12", "2");
                    moonreputationLevelOrg[12].text = PlayerPrefs.GetString("moonreputationLevel12");

                    if (PlayerPrefs.GetInt("R13.moon.lvl_2") == 0)
                    {
                       
                        Analytics.CustomEvent("R13.moon.lvl_2");
                        PlayerPrefs.SetInt("R13.moon.lvl_2", 1);
                    }

                    // Scales the price by 2.5 in integer arithmetic by multiplying by 25 and then
                    // dividing by 10. BigInteger.Divide truncates, so 2000 becomes exactly 5000,
                    // but 7 becomes 17 (175 / 10).
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice12")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice12", newPrice.ToString());
                    moonreputationPriceOrg[12].text = Calculations(PlayerPrefs.GetString("moonreputationPrice12"));
                    // "6T" is set before the ladder runs, so the label reads "6T + 10 % " at bar
                    // value 2.
                    PlayerPrefs.SetString("moonreputationBenifit12", "6T");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12");
                    }
                    for (int j = 0; j < 29; j++)
                    {
                        moonreputationTransperntBoxOrg[j].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[12].gameObject.SetActive(true);
                    PlayerPrefs.SetString("moontatalreput", "2400000000000");
                    // Counter value 2 sends the next tap to the final step, which has no further
                    // price to compute.
                    PlayerPrefs.SetInt("moonEliteSalesmanClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // As in step 0, a short balance leaves level 1 and the counter unchanged.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonEliteSalesmanClick") == 2)
            {

                // Step 2 buys level 3, the last level for rank 12, and in the same tap opens rank
                // 13.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice12")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice12"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel12", "3");
                    moonreputationLevelOrg[12].text = PlayerPrefs.GetString("moonreputationLevel12");

                    if (PlayerPrefs.GetInt("R13.moon.lvl_3") == 0)
                    {
                         
                        Analytics.CustomEvent("R13.moon.lvl_3");
                        PlayerPrefs.SetInt("R13.moon.lvl_3", 1);
                    }

                    // The rank-12 price becomes the text "-", which BigInteger.Parse would reject.
                    // The counter set to 3 below keeps every parsing branch from running for this
                    // rank again.
                    PlayerPrefs.SetString("moonreputationPrice12", "-");
                    moonreputationPriceOrg[12].text = PlayerPrefs.GetString("moonreputationPrice12");
                    // With the benefit set to "Completed", the Contains test succeeds at bar
                    // values 1–4, and the final else prints the same string. The label therefore
                    // shows "Completed" whatever the bar value.
                    PlayerPrefs.SetString("moonreputationBenifit12", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit12").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[12].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[12].text = PlayerPrefs.GetString("moonreputationBenifit12");
                    }
                    for (int j = 0; j < 29; j++)
                    {
                        moonreputationTransperntBoxOrg[j].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 13, the rank being unlocked, instead of staying
                    // on slot 12.
                    moonreputationTransperntBoxOrg[13].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("moonEliteSalesmanClick", 3);
                    // An unlock flag of 1 for rank 13 matches the value this method requires for
                    // rank 12 at its gate.
                    PlayerPrefs.SetInt("moonreputationLockOrg13", 1);
                    PlayerPrefs.SetString("moontatalreput", "6000000000000");
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                    // Rank 13 starts at level 0, both in PlayerPrefs and on its label.
                    PlayerPrefs.SetString("moonreputationLevel13", "0");
                    moonreputationLevelOrg[13].text = PlayerPrefs.GetString("moonreputationLevel13");
                    // The rank-13 price must already be stored as an integer string, or the parse
                    // throws. Writing it back leaves the value unchanged but rewrites it in
                    // BigInteger's canonical decimal form, so "0500" becomes "500".
                    BigInteger nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice13"));
                    PlayerPrefs.SetString("moonreputationPrice13", nextRankPrice.ToString());
                    moonreputationPriceOrg[13].text = Calculations(PlayerPrefs.GetString("moonreputationPrice13"));
                    // Rank 13's starting benefit is the fixed text "12T". It goes through the same
                    // bar-value ladder, so bar value 3 gives "12T + 15 % ".
                    PlayerPrefs.SetString("moonreputationBenifit13", "12T");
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
                    // Hides rank 13's lock overlay and shows its benefit label, so the newly
                    // opened rank appears unlocked in the same frame.
                    moonreputationLockOrg[13].gameObject.SetActive(false);
                    moonreputationBenifitOrg[13].gameObject.SetActive(true);

                    // In this step mooncommonReputation runs last, after all of rank 13's
                    // PlayerPrefs values and labels have been written.
                    mooncommonReputation();

                }
                else
                {
                    // A short balance at this step leaves rank 12 at level 2 and rank 13 locked;
                    // only the store popup opens.
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }


}
