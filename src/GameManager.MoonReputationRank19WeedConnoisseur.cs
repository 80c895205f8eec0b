/*
 * Handles a tap on moon reputation item 19, which can be bought up to three times once its lock
 * flag is set. Every number lives in PlayerPrefs as a decimal string, so each purchase parses the
 * moon score and the item price into BigInteger, subtracts, writes the result back and refreshes
 * the labels from the stored keys. A counter under moonWeedConnoisseurClick picks the step (0, 1
 * or 2) and is advanced at the end of each paid step, so taps walk the item through levels 1 to 3
 * in order. The third step marks item 19 complete and then unlocks and fills in item 20. When the
 * score falls short, the store pop-up opens and nothing is saved.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using UnityEngine.Analytics;
using System.Numerics;
public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Takes no arguments: all input comes from PlayerPrefs, and the only effects are PlayerPrefs
    /// writes, label text and object activation. Once the counter reaches 3, no branch matches and
    /// further taps do nothing.
    /// </summary>
    public void moonWeedConnoisseurClick()
    {
        // Item 19 can be bought only while its lock flag is 1; the final step below sets the same
        // kind of flag for item 20.
        if (PlayerPrefs.GetInt("moonreputationLockOrg19") == 1)
        {
            // Step 0 buys level 1.
            if (PlayerPrefs.GetInt("moonWeedConnoisseurClick") == 0)
            {
                // Score and price are compared as BigInteger because stored values can exceed long
                // range; the totals written below have 20 digits. The test is >=, so an exact
                // match buys the level and leaves a score of 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice19")))
                {
                    // mynumber is a field of the class; here it only carries the new score, which
                    // cannot be negative because of the check above.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice19"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // Scores of up to six characters are formatted by CalculationBelow and longer
                    // ones by Calculations; for example, a remaining 999999 takes the first path
                    // and 1000000 the second.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // The level is stored as text, and the label is read back from the stored key,
                    // so the screen and the save agree.
                    PlayerPrefs.SetString("moonreputationLevel19", "1");
                    moonreputationLevelOrg[19].text = PlayerPrefs.GetString("moonreputationLevel19");

                    // The R20.moon.lvl_1 flag is set right after the event is sent, so the
                    // analytics event fires at most once while that flag stays set.
                    if (PlayerPrefs.GetInt("R20.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R20.moon.lvl_1");
                        PlayerPrefs.SetInt("R20.moon.lvl_1", 1);
                    }

                    // Level 2 costs twice what level 1 did: a price of 100 becomes 200.
                    BigInteger moonOrgprice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice19"));
                    moonOrgprice = moonOrgprice * 2;
                    PlayerPrefs.SetString("moonreputationPrice19", moonOrgprice.ToString());
                    moonreputationPriceOrg[19].text = Calculations(PlayerPrefs.GetString("moonreputationPrice19"));

                    #region benifit

                    // The level 1 benefit text is fixed. The bar value below only adds a display
                    // suffix, which is never stored.
                    PlayerPrefs.SetString("moonreputationBenifit19", "24AB");
                    // moonbongBarValue0 picks the suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %, 1
                    // adds 5 %, and any other value shows the plain text. The Completed test reads
                    // the value just stored, so in this step the suffix is added whenever the bar
                    // is 1 to 4.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19");
                    }

                    #endregion
                    #region box
                    // Hides boxes 0 through 28 (23 + 6 = 29 entries), so
                    // moonreputationTransperntBoxOrg must hold at least 29 items; then only box 19
                    // is shown again.
                    for (int a = 0; a < 23 + 6; a++)
                    {
                        moonreputationTransperntBoxOrg[a].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[19].gameObject.SetActive(true);
                    #endregion

                    #region value changes

                    // The total reputation is overwritten with a fixed value for this level rather
                    // than added to, so the same total results however the step is reached.
                    PlayerPrefs.SetString("moontatalreput", "12000000000000000000");
                    // Advancing the counter makes the next tap run the level 2 branch.
                    PlayerPrefs.SetInt("moonWeedConnoisseurClick", 1);
                    // mooncommonReputation runs after the total and the counter are saved, and the
                    // territory label is then filled from the saved total.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                    #endregion
                }
                else
                {
                    // Not enough score: only the store pop-up opens. Score, price and counter are
                    // untouched, so the same step runs again on the next tap.
                    moonStorePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("moonWeedConnoisseurClick") == 1)
            {
                // Step 1 buys level 2 with the same compare, subtract and label update as step 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice19")) )
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice19"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // Level 2 is written over the stored level, and label 19 is refreshed from it.
                    PlayerPrefs.SetString("moonreputationLevel19", "2");
                    moonreputationLevelOrg[19].text = PlayerPrefs.GetString("moonreputationLevel19");

                    // A separate once-only flag guards the level 2 analytics event.
                    if (PlayerPrefs.GetInt("R20.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R20.moon.lvl_2");
                        PlayerPrefs.SetInt("R20.moon.lvl_2", 1);
                    }

                    // The level 3 price is 2.5 times the current one, computed as times 25 and
                    // then divided by 10 to stay in whole numbers. Integer division truncates, so
                    // 200 becomes 500, while 7 becomes 17 (175 / 10).
                    BigInteger moonOrgprice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice19")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(moonOrgprice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice19", newPrice.ToString());
                    moonreputationPriceOrg[19].text = Calculations(PlayerPrefs.GetString("moonreputationPrice19"));

                    #region benifit

                    // The level 2 benefit text is shown with the same bar suffix rules as level 1.
                    PlayerPrefs.SetString("moonreputationBenifit19", "60AB");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19");
                    }
                    #endregion

                    #region Box
                    
                    // This is the same box reset as in step 0, and box 19 remains the one shown.
                    for (int a = 0; a < 23 + 6; a++)
                    {
                        moonreputationTransperntBoxOrg[a].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[19].gameObject.SetActive(true);
                    #endregion

                    #region value changes
           

                    // The total is set to the fixed value for level 2.
                    PlayerPrefs.SetString("moontatalreput", "24000000000000000000");
                    // Counter 2 routes the next tap to the final step.
                    PlayerPrefs.SetInt("moonWeedConnoisseurClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                    #endregion

                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("moonWeedConnoisseurClick") == 2)
            {
                // Step 2 buys level 3, the last one, and then opens item 20.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice19")))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice19"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }


                    PlayerPrefs.SetString("moonreputationLevel19", "3");
                    moonreputationLevelOrg[19].text = PlayerPrefs.GetString("moonreputationLevel19");

                    // The level 3 analytics event has its own once-only flag.
                    if (PlayerPrefs.GetInt("R20.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R20.moon.lvl_3");
                        PlayerPrefs.SetInt("R20.moon.lvl_3", 1);
                    }

                    // The price becomes "-", which is not a number. This works only because the
                    // counter is set to 3 below, and no branch parses price 19 at that counter
                    // value.
                    PlayerPrefs.SetString("moonreputationPrice19", "-");
                    moonreputationPriceOrg[19].text = PlayerPrefs.GetString("moonreputationPrice19");

                    #region benifit

                    // The stored benefit is "Completed", so every bar case shows exactly
                    // "Completed" for item 19.
                    PlayerPrefs.SetString("moonreputationBenifit19", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit19").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[19].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[19].text = PlayerPrefs.GetString("moonreputationBenifit19");
                    }
                    #endregion
                    #region Box
                    for (int a = 0; a < 23 + 6; a++)
                    {
                        moonreputationTransperntBoxOrg[a].gameObject.SetActive(false);
                    }
                    // After the last level the highlight moves to box 20, the item this step
                    // unlocks.
                    moonreputationTransperntBoxOrg[20].gameObject.SetActive(true);
                    #endregion
                    #region value changes
                
                    PlayerPrefs.SetString("moontatalreput", "60000000000000000000");
                    // Counter 3 matches none of the branches, so later taps on item 19 do nothing.
                    PlayerPrefs.SetInt("moonWeedConnoisseurClick", 3);


                    // This is the same kind of lock flag that gates this method for item 19, now
                    // set for item 20.
                    PlayerPrefs.SetInt("moonreputationLockOrg20", 1);
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
               
                    // Item 20 starts at level 0, shown on its label.
                    PlayerPrefs.SetString("moonreputationLevel20", "0");
                    moonreputationLevelOrg[20].text = PlayerPrefs.GetString("moonreputationLevel20");

                    // Item 20's stored price is parsed and written straight back with the same
                    // value, so its text ends up in BigInteger's plain decimal form (for example,
                    // 0500 becomes 500). The parse throws if the key does not hold a number.
                    BigInteger moonOrgprice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice20"));
                    PlayerPrefs.SetString("moonreputationPrice20", moonOrgprice.ToString());

                    moonreputationPriceOrg[20].text = Calculations(PlayerPrefs.GetString("moonreputationPrice20"));
                    #region benifit

                    // Item 20's starting benefit text gets the same bar suffix rules, applied to
                    // label 20.
                    PlayerPrefs.SetString("moonreputationBenifit20", "120AB");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[20].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[20].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[20].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[20].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20");
                    }
                    #endregion

                    // Hiding the lock image and showing the benefit label make item 20 appear
                    // open. mooncommonReputation is called last, after all of item 20's keys are
                    // saved.
                    moonreputationLockOrg[20].gameObject.SetActive(false);
                    moonreputationBenifitOrg[20].gameObject.SetActive(true);
                    mooncommonReputation();
                    #endregion
                }
                else
                {
                    // Short on score at the final step: only the store pop-up opens, and the
                    // counter stays at 2.
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }
}
