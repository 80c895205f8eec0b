/*
 * Handles a purchase button for one rank on the moon reputation ladder, the one stored under index
 * 26. It walks that rank through three paid levels. All state lives in PlayerPrefs: the score and
 * price are kept as decimal BigInteger strings, and a per-rank counter decides which level the
 * next click buys. Each level subtracts the current price from the score and raises the price. It
 * then rewrites the level, price and benefit labels, highlights a box and overwrites the stored
 * total reputation. The third level also unlocks and fills in rank 27.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using UnityEngine.Advertisements;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

    //Reputation
  







    public void moonKingpinClick()
    {

        // Clicks do nothing until rank 26 has been unlocked by having this flag set to 1, which
        // the third level of the previous rank is expected to do in the same way as this method
        // does for rank 27 further down.
        if (PlayerPrefs.GetInt("moonreputationLockOrg26") == 1)
        {
            // moonKingpinClick is this rank's purchase counter: 0 buys level 1, 1 buys level 2, 2
            // buys level 3 and stores 3, and a stored 3 matches no branch so further clicks are
            // ignored.
            if (PlayerPrefs.GetInt("moonKingpinClick") == 0)
            {
                // Both values are parsed on every check, so a non-numeric stored score or price
                // would throw here; when the score is short of the price nothing is charged and
                // the store popup at the end of this branch is shown.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice26")))
                {
                    // mynumber is a field shared with the rest of the class and only holds the new
                    // score long enough to write it back as a string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice26"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    // The score label is formatted by digit count: for example a score of 1000
                    // minus a price of 400 leaves "600", three characters, so CalculationBelow
                    // formats it, while seven or more digits go through Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                       
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                       
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // The level is written to PlayerPrefs first and the label then reads it back,
                    // so the label always shows the stored value.
                    PlayerPrefs.SetString("moonreputationLevel26", "1");
                    moonreputationLevelOrg[26].text = PlayerPrefs.GetString("moonreputationLevel26");
                // The flag makes each level's analytics event fire at most once per device, even
                // if the rank's progress is later reset without clearing these keys.
                if (PlayerPrefs.GetInt("R27.moon.lvl_1") == 0)
                {
                    Analytics.CustomEvent("R27.moon.lvl_1");
                    PlayerPrefs.SetInt("R27.moon.lvl_1", 1);
                }
                // After level 1 the price doubles, e.g. 100 becomes 200; the multiplication is
                // done on BigInteger so prices beyond the range of long cannot overflow.
                PlayerPrefs.SetString("moonreputationPrice26", (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice26")) * 2).ToString());
                    moonreputationPriceOrg[26].text = Calculations(PlayerPrefs.GetString("moonreputationPrice26"));
                    // The benefit text is a fixed string per level; the chain below adds a bonus
                    // suffix to it for display only and leaves the stored string untouched.
                    PlayerPrefs.SetString("moonreputationBenifit26", "240AD");
                    // moonbongBarValue0 selects the suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %,
                    // 1 adds 5 %, and any other value, including a missing key read as 0, shows
                    // the plain text; the Completed test only matters once the stored benefit says
                    // Completed.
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

                    // All 29 highlight boxes are hidden before one is shown, so exactly one stays
                    // visible; the loop bound needs the array to hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[26].gameObject.SetActive(true);
                    // The total reputation is overwritten with a fixed value for this level rather
                    // than added to, so buying levels in any other order would still leave the
                    // level's fixed total.
                    PlayerPrefs.SetString("moontatalreput", "120000000000000000000000000");
                    // Advancing the counter only after the charge succeeded means a failed
                    // purchase leaves the same level to be bought on the next click.
                    PlayerPrefs.SetInt("moonKingpinClick", 1);
                    // mooncommonReputation runs after the new total and counter are stored, so it
                    // sees this level's values; the territory label is refreshed from the same
                    // stored total afterwards.
                    mooncommonReputation();
                   
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // Shown only when the score is below the price; score, price and counter stay
                    // unchanged.
                    moonStorePopUp.SetActive(true);
                }
               
            }
            else if (PlayerPrefs.GetInt("moonKingpinClick") == 1)
            {
                // Level 2 repeats the level 1 sequence with its own level number, analytics key,
                // price rule, benefit text and total.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice26")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice26"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                       
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                       
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel26", "2");
                    moonreputationLevelOrg[26].text = PlayerPrefs.GetString("moonreputationLevel26");
                if (PlayerPrefs.GetInt("R27.moon.lvl_2") == 0)
                {
                    Analytics.CustomEvent("R27.moon.lvl_2");
                    PlayerPrefs.SetInt("R27.moon.lvl_2", 1);
                }
                // Level 2 raises the price by a factor of 2.5 using integer maths: multiply by 25
                // then divide by 10, so 200 becomes 500 and 201 becomes 5025 / 10 = 502 because
                // BigInteger division truncates.
                PlayerPrefs.SetString("moonreputationPrice26", ((System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice26")), System.Numerics.BigInteger.Parse("25")) / (System.Numerics.BigInteger.Parse("10")))).ToString());
                    moonreputationPriceOrg[26].text = Calculations(PlayerPrefs.GetString("moonreputationPrice26"));
                    // Only the benefit text changes here; the bonus suffix is again chosen by
                    // moonbongBarValue0 in the chain below.
                    PlayerPrefs.SetString("moonreputationBenifit26", "600AD");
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

                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[26].gameObject.SetActive(true);
                    // Total reputation for level 2 replaces the level 1 value rather than adding
                    // to it.
                    PlayerPrefs.SetString("moontatalreput", "240000000000000000000000000");
                    PlayerPrefs.SetInt("moonKingpinClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonKingpinClick") == 2)
            {

                // Level 3 is the last purchase for this rank and also opens rank 27.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice26")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice26"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                      
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel26", "3");
                    moonreputationLevelOrg[26].text = PlayerPrefs.GetString("moonreputationLevel26");
                if (PlayerPrefs.GetInt("R27.moon.lvl_3") == 0)
                {
                    Analytics.CustomEvent("R27.moon.lvl_3");
                    PlayerPrefs.SetInt("R27.moon.lvl_3", 1);
                }
                // The price becomes a dash instead of a number; this is never parsed again here
                // because the counter is set to 3 below and no branch handles 3.
                PlayerPrefs.SetString("moonreputationPrice26", "-");
                    // The dash is shown as stored, without going through Calculations, which would
                    // expect a number.
                    moonreputationPriceOrg[26].text = PlayerPrefs.GetString("moonreputationPrice26");
                    // With the stored benefit set to Completed, every branch of the chain below
                    // ends up showing just Completed whatever the bar value is.
                    PlayerPrefs.SetString("moonreputationBenifit26", "Completed");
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

                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // Here the highlight moves on to box 27 instead of staying on 26, pointing at
                    // the rank that has just been unlocked.
                    moonreputationTransperntBoxOrg[27].gameObject.SetActive(true);
                    PlayerPrefs.SetString("moontatalreput", "600000000000000000000000000");
                    PlayerPrefs.SetInt("moonKingpinClick", 3);
                    // Setting the lock flag for rank 27 lets that rank's own click handler pass
                    // its first check.
                    PlayerPrefs.SetInt("moonreputationLockOrg27", 1);
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                    // Rank 27 starts at level 0 and its label is filled from the stored value.
                    PlayerPrefs.SetString("moonreputationLevel27", "0");
                    moonreputationLevelOrg[27].text = PlayerPrefs.GetString("moonreputationLevel27");
                    BigInteger nextRankPrice;

                    // The price of rank 27 must already be stored as a decimal string, or this
                    // parse throws; writing it back stores BigInteger's own formatting of the same
                    // value.
                    nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice27"));
                    PlayerPrefs.SetString("moonreputationPrice27", nextRankPrice.ToString());
                    moonreputationPriceOrg[27].text = Calculations(PlayerPrefs.GetString("moonreputationPrice27"));
                    // Rank 27 gets its starting benefit text, and the chain below decorates its
                    // label with the same bar-value bonus rules used for rank 26.
                    PlayerPrefs.SetString("moonreputationBenifit27", "1.2AE");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[27].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[27].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[27].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[27].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27");
                    }

                    // Hiding the lock overlay and showing the benefit label makes rank 27 look
                    // purchasable straight away, without waiting for any later refresh.
                    moonreputationLockOrg[27].gameObject.SetActive(false);
                    moonreputationBenifitOrg[27].gameObject.SetActive(true);
                    // Unlike levels 1 and 2, mooncommonReputation is called only after rank 27 is
                    // set up, so it runs with the unlock, level and price of the new rank already
                    // stored.
                    mooncommonReputation();
                }
                else
                {
                    // Not enough score for level 3: nothing changes, rank 27 stays locked and the
                    // counter stays at 2.
                    moonStorePopUp.SetActive(true);
                }
            }

        }

    }
}
