/*
 * Buys the three levels of moon reputation slot 16 and, after the last one, unlocks slot 17; all
 * progress is kept as strings and ints in PlayerPrefs. The step counter moonHustlerClick picks the
 * branch: 0 buys level 1, 1 buys level 2, 2 buys level 3, and any other value does nothing. Each
 * purchase parses moonscore and the slot price as BigInteger and takes the price off the score. It
 * then sets the level, next price and benefit text, moves the highlight box and writes a fixed
 * moontatalreput value. A score below the price only opens moonStorePopUp and leaves every stored
 * value as it was.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using Random = UnityEngine.Random;
using System.Linq;

public partial class GameManager : MonoBehaviour
{
    //========================================Moon Start

    //=======Moon




  
    public void moonHustlerClick()
    {
        // The whole method does nothing until slot 16's lock flag is 1; the level-3 branch below
        // sets slot 17's flag the same way.
        if (PlayerPrefs.GetInt("moonreputationLockOrg16") == 1)
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so a player who has never bought
            // this slot lands in the level-1 branch.
            if (PlayerPrefs.GetInt("moonHustlerClick") == 0)
            {
                // Comparing as BigInteger lets scores far beyond 64-bit range work. Both keys must
                // hold plain integer text, otherwise BigInteger.Parse throws FormatException and
                // nothing below runs.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice16")))
                {

                    // The check above guarantees the difference is zero or positive, so the saved
                    // score never gains a minus sign; mynumber only carries the result to the save
                    // on the next line.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice16"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    // Scores of up to six characters are formatted by CalculationBelow and longer
                    // ones by Calculations, e.g. 999999 goes to the first and 1000000 to the
                    // second; the label always gets the "M " prefix.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }



                    // The level is stored as text and copied straight into the slot's level label,
                    // so the label mirrors the saved value.
                    PlayerPrefs.SetString("moonreputationLevel16", "1");

                    moonreputationLevelOrg[16].text = PlayerPrefs.GetString("moonreputationLevel16");

                    // The flag key doubles as the event name, so each level's analytics event is
                    // sent at most once while that flag stays saved.
                    if (PlayerPrefs.GetInt("R17.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R17.moon.lvl_1");
                        PlayerPrefs.SetInt("R17.moon.lvl_1", 1);
                    }



                    // The level-2 price is twice the level-1 price, e.g. 5000 becomes 10000.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice16")) * 2;


                    PlayerPrefs.SetString("moonreputationPrice16", newPrice.ToString());

                    // The price label always goes through Calculations, unlike the score label,
                    // which uses CalculationBelow for short values.
                    moonreputationPriceOrg[16].text = Calculations(PlayerPrefs.GetString("moonreputationPrice16"));

                    // Level-1 benefit text is a fixed string; here it is only read back for
                    // display and for the Completed check.
                    PlayerPrefs.SetString("moonreputationBenifit16", "24AA");

                    // A moonbongBarValue0 of 1 to 4 appends a bonus of 5, 10, 15 or 20 percent to
                    // the shown benefit. The stored benefit string itself is not changed by this
                    // suffix.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {

                        // At levels 1 and 2 the benefit was just set to text without "Completed",
                        // so only the else arm runs; the check decides the result at level 3.
                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 5 % ";
                        }


                    }
                    else
                    {
                        // Any other bar value, including 0 for a missing key, shows the bare
                        // benefit text with no bonus.
                        moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16");

                    }



                    // Hides all 29 highlight boxes before showing one, so exactly one slot is
                    // highlighted afterwards; the array must hold at least 29 entries or this
                    // throws IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[16].gameObject.SetActive(true);

                    // The total is overwritten with a fixed value for this level, not incremented.
                    PlayerPrefs.SetString("moontatalreput", "12000000000000000");

                    PlayerPrefs.SetInt("moonHustlerClick", 1);

                    // The step counter is advanced before mooncommonReputation runs, and the
                    // territory label is filled only after it returns, so the label shows
                    // moontatalreput as it stands after that call.
                    mooncommonReputation();

                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }

                else
                {
                    // With too little score nothing is deducted or saved; the player is only shown
                    // the store popup.
                    moonStorePopUp.SetActive(true);
                }


            }

            else if (PlayerPrefs.GetInt("moonHustlerClick") == 1)
            {

                // Same purchase sequence as the level-1 branch, using the doubled price saved by
                // that branch.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice16")))
                {


                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice16"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel16", "2");

                    moonreputationLevelOrg[16].text = PlayerPrefs.GetString("moonreputationLevel16");

                    if (PlayerPrefs.GetInt("R17.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R17.moon.lvl_2");
                        PlayerPrefs.SetInt("R17.moon.lvl_2", 1);
                    }



                    // Multiplying by 25 and then dividing by 10 scales the price by 2.5 using only
                    // integer arithmetic. BigInteger.Divide truncates, so 10000 becomes 25000
                    // while 1001 becomes 2502.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice16")), BigInteger.Parse(("25")));
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("moonreputationPrice16", newPrice.ToString());

                    moonreputationPriceOrg[16].text = Calculations(PlayerPrefs.GetString("moonreputationPrice16"));

                    // Level-2 benefit text, shown with the same bonus suffix rules as level 1.
                    PlayerPrefs.SetString("moonreputationBenifit16", "60AA");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 5 % ";
                        }


                    }
                    else
                    {
                        moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16");

                    }



                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[16].gameObject.SetActive(true);

                    PlayerPrefs.SetString("moontatalreput", "24000000000000000");

                    PlayerPrefs.SetInt("moonHustlerClick", 2);

                    // As in level 1, mooncommonReputation runs after the counter reaches 2 and
                    // before the territory label is refreshed.
                    mooncommonReputation();

                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                }


                else
                {
                    moonStorePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("moonHustlerClick") == 2)
            {


                // This is the final purchase of slot 16, and it also sets up slot 17.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice16")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice16"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }




                    PlayerPrefs.SetString("moonreputationLevel16", "3");

                    moonreputationLevelOrg[16].text = PlayerPrefs.GetString("moonreputationLevel16");
                    if (PlayerPrefs.GetInt("R17.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R17.moon.lvl_3");
                        PlayerPrefs.SetInt("R17.moon.lvl_3", 1);
                    }
                    // Replacing the price with "-" makes the stored value non-numeric. The counter
                    // is then moved to 3, which no branch handles, so this price is not parsed
                    // again here.
                    PlayerPrefs.SetString("moonreputationPrice16", "-");

                    moonreputationPriceOrg[16].text = PlayerPrefs.GetString("moonreputationPrice16");

                    // Storing "Completed" sends every arm below to the "Completed" text, including
                    // the fallback arm, which shows the stored string as is.
                    PlayerPrefs.SetString("moonreputationBenifit16", "Completed");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[16].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 5 % ";
                        }


                    }
                    else
                    {
                        moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16");

                    }



                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // At level 3 the highlight moves to slot 17, the slot being unlocked.
                    moonreputationTransperntBoxOrg[17].gameObject.SetActive(true);

                    // In this branch the territory label is refreshed right after this write and
                    // before mooncommonReputation is called at the end, so it shows this fixed
                    // value.
                    PlayerPrefs.SetString("moontatalreput", "60000000000000000");

                    PlayerPrefs.SetInt("moonHustlerClick", 3);

                    // Setting slot 17's lock flag to 1 matches the gate that slot 16 needed at the
                    // top of this method.
                    PlayerPrefs.SetInt("moonreputationLockOrg17", 1);

                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                    // Slot 17 starts at level "0".
                    PlayerPrefs.SetString("moonreputationLevel17", "0");

                    moonreputationLevelOrg[17].text = PlayerPrefs.GetString("moonreputationLevel17");

                    // Parsing and re-saving the slot-17 price keeps its value but writes it in
                    // BigInteger's own form, e.g. "0042" is saved as "42". If the text is not an
                    // integer, Parse throws here, after slot 16 has already been marked complete
                    // and the counter set to 3. The rest of slot 17's setup is then skipped.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice17"));

                    PlayerPrefs.SetString("moonreputationPrice17", nextPrice.ToString());

                    moonreputationPriceOrg[17].text = Calculations(PlayerPrefs.GetString("moonreputationPrice17"));

                    // Slot 17's starting benefit text, shown with the same moonbongBarValue0 bonus
                    // rules as slot 16.
                    PlayerPrefs.SetString("moonreputationBenifit17", "120AA");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit17").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[17].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17") + " + 5 % ";
                        }


                    }
                    else
                    {
                        moonreputationBenifitOrg[17].text = PlayerPrefs.GetString("moonreputationBenifit17");

                    }

                    // Hiding the lock overlay and showing the benefit label make the newly
                    // unlocked slot 17 appear active.
                    moonreputationLockOrg[17].gameObject.SetActive(false);
                    moonreputationBenifitOrg[17].gameObject.SetActive(true);

                    // mooncommonReputation runs last here, after all slot-16 and slot-17 values
                    // are saved.
                    mooncommonReputation();
                }

                else
                {
                    // As in the other branches, an unaffordable purchase only opens the store
                    // popup.
                    moonStorePopUp.SetActive(true);
                }


            }
        }
    }
 }
