/*
 * Sells up to three levels of reputation rank 14 on the moon screen, paying for each level out of
 * the stored moon score and advancing a tier counter kept in PlayerPrefs. A click only works while
 * rank 14's lock flag is 1. The counter moonSmallTimeGrowerClick selects tier 0, 1 or 2, and each
 * tier runs the same steps: check the price, subtract it, redraw the score, store the new level,
 * price and benefit, redraw the benefit with a bonus suffix, move the highlight box and store a
 * fixed reputation total. All state lives in PlayerPrefs and is shared with the rest of
 * GameManager through mooncommonReputation, Calculations and CalculationBelow. The final tier also
 * unlocks and sets up rank 15.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Click handler for rank 14. Once the counter reaches 3, none of the branches match, so any
    /// later click does nothing.
    /// </summary>
    public void moonSmallTimeGrowerClick()
    {
        // The lock flag must be exactly 1. GetInt returns 0 for a key that was never set, so the
        // rank stays inert until other code stores 1.
        if (PlayerPrefs.GetInt("moonreputationLockOrg14") == 1)
        {
            // Tier 0 buys level 1. Each tier ends by writing the next counter value, so successive
            // clicks run the branches in the order 0, 1, 2.
            if (PlayerPrefs.GetInt("moonSmallTimeGrowerClick") == 0)
            {
                // Score and price are stored as decimal strings and compared as BigInteger, so
                // values beyond the range of long still work. Both keys must hold integer strings
                // or Parse throws, and this happens before anything is changed.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice14")))
                {
                    // The comparison above has passed, so this difference is never negative. The
                    // result goes into the shared mynumber field and is written back as a string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice14"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // The label format depends on digit count. A score of "999999" (6 characters)
                    // goes through CalculationBelow, while "1000000" (7 characters) goes through
                    // Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // The level is stored as text, and the label reads it back from PlayerPrefs,
                    // so the UI shows the persisted value.
                    PlayerPrefs.SetString("moonreputationLevel14", "1");
                    moonreputationLevelOrg[14].text = PlayerPrefs.GetString("moonreputationLevel14");
                    // The persisted flag keeps this analytics event from being sent more than once
                    // per save.
                    if (PlayerPrefs.GetInt("R15.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R15.moon.lvl_1");
                        PlayerPrefs.SetInt("R15.moon.lvl_1", 1);
                    }
                    BigInteger newPrice;
                    // Level 1 doubles the price, so a price of 1000 becomes 2000, which is then
                    // the cost of level 2.
                    newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice14")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice14", newPrice.ToString());
                    moonreputationPriceOrg[14].text = Calculations(PlayerPrefs.GetString("moonreputationPrice14"));
                    // The benefit is replaced with a fixed display string rather than computed.
                    // This string does not contain "Completed", so only the bonus-suffix branches
                    // below can apply here.
                    PlayerPrefs.SetString("moonreputationBenifit14", "240T");

                    // moonbongBarValue0 picks the suffix. Values 4, 3, 2 and 1 add " + 20 % ", " +
                    // 15 % ", " + 10 % " and " + 5 % ". Any other value, including an unset key,
                    // shows the benefit bare. The suffix is label text only; the stored benefit
                    // string never gets it.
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
                        // Fallback for bar values outside the range 1 to 4.
                        moonreputationBenifitOrg[14].text = PlayerPrefs.GetString("moonreputationBenifit14");
                    }
                    // Clears the highlight from all 29 rank boxes before showing one. The array
                    // must therefore hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on rank 14 while it still has levels left to buy.
                    moonreputationTransperntBoxOrg[14].gameObject.SetActive(true);

                    // The reputation total is overwritten with a fixed literal for this tier, not
                    // added to the previous total.
                    PlayerPrefs.SetString("moontatalreput", "120000000000000");
                    // Advances to tier 1, so the next click takes the branch below.
                    PlayerPrefs.SetInt("moonSmallTimeGrowerClick", 1);
                    // Runs after the new level, price, benefit, total and counter are already
                    // stored in PlayerPrefs.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // Not enough score: nothing is charged or stored, and the store pop-up opens
                    // instead.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonSmallTimeGrowerClick") == 1)
            {
                // Tier 1 buys level 2, with the same price check and score update as tier 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice14")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice14"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel14", "2");
                    moonreputationLevelOrg[14].text = PlayerPrefs.GetString("moonreputationLevel14");
                    if (PlayerPrefs.GetInt("R15.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R15.moon.lvl_2");
                        PlayerPrefs.SetInt("R15.moon.lvl_2", 1);
                    }
                    // Level 2 raises the price by a factor of 2.5 using only integers: multiply by
                    // 25, then divide by 10.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice14")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates toward zero. For example, 2000 * 25 = 50000, and
                    // 50000 / 10 = 5000. A price of 3 gives 75 / 10 = 7, dropping the half.
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice14", newPrice.ToString());
                    moonreputationPriceOrg[14].text = Calculations(PlayerPrefs.GetString("moonreputationPrice14"));
                    // As in tier 0, the new benefit does not contain "Completed", so the suffix
                    // branches below apply.
                    PlayerPrefs.SetString("moonreputationBenifit14", "600T");

                    // Same bar-value suffix mapping as in tier 0.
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
                    // Same highlight reset; rank 14 keeps the highlight for its last level.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[14].gameObject.SetActive(true);
                    // Fixed total for level 2, again overwriting the previous value rather than
                    // adding to it.
                    PlayerPrefs.SetString("moontatalreput", "240000000000000");
                    // After this, only the final tier remains for this rank.
                    PlayerPrefs.SetInt("moonSmallTimeGrowerClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // Score too low for level 2: the same pop-up opens and nothing changes.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonSmallTimeGrowerClick") == 2)
            {
                // Tier 2 buys level 3, the last one, and hands over to rank 15.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice14")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice14"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel14", "3");
                    moonreputationLevelOrg[14].text = PlayerPrefs.GetString("moonreputationLevel14");
                    if (PlayerPrefs.GetInt("R15.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R15.moon.lvl_3");
                        PlayerPrefs.SetInt("R15.moon.lvl_3", 1);
                    }

                    // The price becomes "-", which is not a number, so it goes straight to the
                    // label instead of through Calculations. The counter is set to 3 below, so the
                    // parses at the top of the tiers never read this value again.
                    PlayerPrefs.SetString("moonreputationPrice14", "-");
                    moonreputationPriceOrg[14].text = PlayerPrefs.GetString("moonreputationPrice14");
                    // With the benefit set to "Completed", every bar-value branch below shows
                    // "Completed", and the fallback branch shows the same stored text.
                    PlayerPrefs.SetString("moonreputationBenifit14", "Completed");

                    // Kept in the same shape as the earlier tiers, even though each branch here
                    // yields "Completed".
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
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to rank 15, the next rank to buy.
                    moonreputationTransperntBoxOrg[15].gameObject.SetActive(true);
                    PlayerPrefs.SetString("moontatalreput", "600000000000000");
                    PlayerPrefs.SetInt("moonSmallTimeGrowerClick", 3);
                    // Sets rank 15's lock flag to 1, the same kind of flag this method requires
                    // for rank 14.
                    PlayerPrefs.SetInt("moonreputationLockOrg15", 1);
                    // The territory label shows the fixed total for the final level, with the "M "
                    // prefix.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));


                    // Rank 15 starts at level "0".
                    PlayerPrefs.SetString("moonreputationLevel15", "0");
                    moonreputationLevelOrg[15].text = PlayerPrefs.GetString("moonreputationLevel15");

                    BigInteger nextRankPrice;
                    // The rank 15 price is parsed and written back with the same value. This
                    // requires the key to already hold an integer string; the label is then
                    // formatted through Calculations.
                    nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice15"));
                    PlayerPrefs.SetString("moonreputationPrice15", nextRankPrice.ToString());
                    moonreputationPriceOrg[15].text = Calculations(PlayerPrefs.GetString("moonreputationPrice15"));

                    // Rank 15's starting benefit is a fixed display string, and it gets the same
                    // bar-value suffix mapping as rank 14.
                    PlayerPrefs.SetString("moonreputationBenifit15", "1.2AA");

                    // Same suffix mapping, now applied to rank 15's label. The new benefit does
                    // not contain "Completed", so the suffix is always added when the bar value is
                    // 1 to 4.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[15].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[15].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[15].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[15].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 5 % ";
                        }

                    }
                    else
                    {
                        moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15");
                    }

                    // Hides rank 15's lock overlay and shows its benefit text, so the newly
                    // unlocked rank appears on screen.
                    moonreputationLockOrg[15].gameObject.SetActive(false);
                    moonreputationBenifitOrg[15].gameObject.SetActive(true);
                    // In this tier mooncommonReputation runs last, after rank 15 is set up. In
                    // tiers 0 and 1 it runs before the territory label update.
                    mooncommonReputation();
                }
                else
                {
                    // Score too low for the final level: the pop-up opens and rank 15 stays
                    // locked.
                    moonStorePopUp.SetActive(true);
                }
            }
            
        }
        
    }

}
