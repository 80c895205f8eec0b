/*
 * Buys the three upgrade levels of moon reputation row 21 with the saved moon score, and on the
 * last level opens row 22. All values live in PlayerPrefs as strings or ints, so each click reads
 * the stored score and price, parses them as BigInteger, writes the results back, then refreshes
 * the row's labels from the stored values. A counter key chooses which of three purchase stages
 * runs and moves forward by one on each successful buy; a short balance shows the store pop-up
 * instead. Each stage ends by calling mooncommonReputation, which runs alongside the PlayerPrefs
 * keys and UI arrays held on this partial GameManager.
 */
using System;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
 /// <summary>
 /// Click handler for row 21. Nothing happens unless the row is unlocked, and once the counter
 /// reaches 3 no branch matches, so further clicks do nothing.
 /// </summary>
 public void moonProfessionalClick()
    {
        // GetInt returns 0 for a missing key, so on a fresh save the row counts as locked and the
        // click is ignored until this flag is written as 1.
        if (PlayerPrefs.GetInt("moonreputationLockOrg21") == 1)
        {
            // Stage 0 buys level 1. A missing counter key also reads as 0, so a new save starts
            // here.
            if (PlayerPrefs.GetInt("moonProfessionalClick") == 0)
            {
                // Both strings must hold integers, because BigInteger.Parse throws on an empty or
                // non-numeric value. An equal balance is enough and leaves a score of zero.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice21")))
                {
                    // The difference goes through the shared mynumber field and is saved back as a
                    // decimal string, so every later read of moonscore in this method sees the
                    // reduced balance.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice21"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    // Score strings of at most six characters are formatted by CalculationBelow
                    // and longer ones by Calculations; for example 999999 takes the first path and
                    // 1000000 the second. No minus sign can appear, since this runs only when the
                    // score was at least the price.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                   // The level is saved as a string and the label copies the stored value, so the
                   // label and the save always agree.
                   PlayerPrefs.SetString("moonreputationLevel21", "1");

                    moonreputationLevelOrg[21].text = PlayerPrefs.GetString("moonreputationLevel21");

                    
                    // The flag key limits this analytics event to once per save, even if the same
                    // level were bought again after a reset of the counter.
                    if (PlayerPrefs.GetInt("R22.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R22.moon.lvl_1");
                        PlayerPrefs.SetInt("R22.moon.lvl_1", 1);
                    }

                    // After level 1 the next price is double the one just paid, e.g. 1000 becomes
                    // 2000.
                    BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice21")) * 2;
                   PlayerPrefs.SetString("moonreputationPrice21", price.ToString());
                    moonreputationPriceOrg[21].text = Calculations(PlayerPrefs.GetString("moonreputationPrice21"));
                   // The new benefit text is saved before the display branch so that branch reads
                   // the updated value.
                   PlayerPrefs.SetString("moonreputationBenifit21", "2.4AC");
                    // moonbongBarValue0 picks a suffix shown after the benefit: 4 adds 20 %, 3
                    // adds 15 %, 2 adds 10 %, 1 adds 5 %, and any other value shows the bare text.
                    // Only the label gets the suffix; the saved benefit string is left as it is.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        // A benefit containing "Completed" is shown alone with no bonus suffix.
                        // Here the text was just set to "2.4AC", so this inner test only changes
                        // the result in the level 3 stage.
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 20 % ";
                        }
                    }
   
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 15 % ";
                        }
                    }

                 
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 10 % ";
                        }
                    }
                 
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Covers 0, which GetInt returns for a missing key, and any value outside
                        // 1 to 4.
                        moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21");
                    }

                    // Hides every overlay from index 0 through 28, so the array needs at least 29
                    // entries; the next step then shows only row 21's, leaving exactly one
                    // highlight visible.
                    for (int i = 0; i <= 28; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[21].gameObject.SetActive(true);
                    
                    // The territory total is overwritten with a fixed amount for this level, not
                    // added to the previous value.
                    PlayerPrefs.SetString("moontatalreput", "1200000000000000000000");

                   // Advancing the counter to 1 sends the next click to the level 2 branch.
                   PlayerPrefs.SetInt("moonProfessionalClick", 1);
                    // In the first two stages mooncommonReputation runs before the territory label
                    // is refreshed; the label reads only the moontatalreput key written above.
                    mooncommonReputation();

                   moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // With too little score no key is changed and the store pop-up opens instead.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonProfessionalClick") == 1)
            {
                // Stage 1 buys level 2 against the doubled price saved by stage 0, with the same
                // score check and deduction.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice21")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice21"));
                   PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                   PlayerPrefs.SetString("moonreputationLevel21", "2");

                    moonreputationLevelOrg[21].text = PlayerPrefs.GetString("moonreputationLevel21");
          
                    
                    // Same once-only guard, with its own key for level 2.
                    if (PlayerPrefs.GetInt("R22.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R22.moon.lvl_2");
                        PlayerPrefs.SetInt("R22.moon.lvl_2", 1);
                    }

                    // The price grows by 2.5 times; multiplying by 25 before dividing by 10 keeps
                    // the half, and integer division then drops any remainder. For example 2000
                    // gives 50000 and then 5000, while 3 gives 75 and then 7.
                    BigInteger price = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice21")), BigInteger.Parse("25"));
                    BigInteger price1 = BigInteger.Divide(price, BigInteger.Parse("10"));
                   PlayerPrefs.SetString("moonreputationPrice21", price1.ToString());
                    moonreputationPriceOrg[21].text = Calculations(PlayerPrefs.GetString("moonreputationPrice21"));
                   // The benefit rises to 6AC; the display branch below follows the same suffix
                   // rules as in stage 0.
                   PlayerPrefs.SetString("moonreputationBenifit21", "6AC");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 20 % ";
                        }
                    }
        
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 15 % ";
                        }
                    }
                  
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 10 % ";
                        }
                    }
                  
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21");
                    }

                    // Same reset of all 29 overlays before one is shown again.
                    for (int i = 0; i <= 28; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // Row 21 stays highlighted because it still has a level left to buy.
                    moonreputationTransperntBoxOrg[21].gameObject.SetActive(true);

                    // Fixed territory total for level 2, again replacing the stored value.
                    PlayerPrefs.SetString("moontatalreput", "2400000000000000000000");

                   // Advancing to 2 sends the next click to the final stage.
                   PlayerPrefs.SetInt("moonProfessionalClick", 2);
                    mooncommonReputation();

                   moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // As before, a short balance changes nothing and only opens the store.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonProfessionalClick") == 2)
            {
                // Stage 2 buys level 3, marks row 21 complete and unlocks row 22.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice21")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice21"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                   PlayerPrefs.SetString("moonreputationLevel21", "3");

                    moonreputationLevelOrg[21].text = PlayerPrefs.GetString("moonreputationLevel21");
                    

                    if (PlayerPrefs.GetInt("R22.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R22.moon.lvl_3");
                        PlayerPrefs.SetInt("R22.moon.lvl_3", 1);
                    }
                    // The price becomes "-", which is not a number; the counter moves to 3 below
                    // and no branch handles 3, so this method never parses this value again.
                    PlayerPrefs.SetString("moonreputationPrice21", "-");
                    moonreputationPriceOrg[21].text = PlayerPrefs.GetString("moonreputationPrice21");
                    // With "Completed" saved, each display branch below shows just "Completed",
                    // whatever moonbongBarValue0 holds.
                    PlayerPrefs.SetString("moonreputationBenifit21", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 20 % ";
                        }
                    }
           
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 15 % ";
                        }
                    }
                
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 10 % ";
                        }
                    }
                  
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[21].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21");
                    }

                    for (int i = 0; i <= 28; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // The highlight moves from row 21 to row 22, the next row that can be bought.
                    moonreputationTransperntBoxOrg[22].gameObject.SetActive(true);
                    
                    // Fixed territory total for the completed row.
                    PlayerPrefs.SetString("moontatalreput", "6000000000000000000000");

                   // Counter value 3 ends the row; later clicks on it match no branch.
                   PlayerPrefs.SetInt("moonProfessionalClick", 3);
                   // Writes row 22's unlock flag, the same kind of key this method checks for row
                   // 21 before doing anything.
                   PlayerPrefs.SetInt("moonreputationLockOrg22", 1);
                   
                    // Unlike the earlier stages, the territory label is refreshed here before row
                    // 22 is set up and before mooncommonReputation runs.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                    
                    // Row 22 starts at level 0, shown from the saved string.
                    PlayerPrefs.SetString("moonreputationLevel22", "0");

                    moonreputationLevelOrg[22].text = PlayerPrefs.GetString("moonreputationLevel22");


                    // Row 22's price keeps its value; parsing and saving again rewrites it in
                    // BigInteger's own format, e.g. "0500" becomes "500", and throws if the key is
                    // empty or not numeric.
                    BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice22"));
                   PlayerPrefs.SetString("moonreputationPrice22", price.ToString());
                    moonreputationPriceOrg[22].text = Calculations(PlayerPrefs.GetString("moonreputationPrice22"));
                   // Row 22's starting benefit is written before its display branch, which applies
                   // the same suffix rules as row 21's.
                   PlayerPrefs.SetString("moonreputationBenifit22", "12AC");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[22].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 20 % ";
                        }
                    }
                 
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[22].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 15 % ";
                        }
                    }
               
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[22].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 10 % ";
                        }
                    }
               
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[22].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22");
                    }

                    // Hides row 22's lock overlay and shows its benefit label so the row appears
                    // open.
                    moonreputationLockOrg[22].gameObject.SetActive(false);
                    moonreputationBenifitOrg[22].gameObject.SetActive(true);
         


                    // Called last so it runs after every row 22 key and label has been written.
                    mooncommonReputation();
                }
                else
                {
                    // No key changes on a short balance; only the store pop-up opens.
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }

 }
