/*
 * Applies a penalty card's percentage cut to the saved score and territory totals, closes the
 * card's result panels, and builds the operation capacity and per-hour labels with their bonus
 * percentages. fbicardRedBtnclick reads fbiearthReducedbool and fbiCardvalue to pick one rate. It
 * then cuts three BigInteger values stored as strings in PlayerPrefs, writes each back, reloads
 * the cached fields and refreshes the matching labels. The click handlers only switch GameObjects
 * between the fbi panels and scenes. commonlabeloperationvalues reads upgrade flags and two bar
 * levels from PlayerPrefs and writes a percentage suffix that grows by 5 for each bar level above
 * a base set by the flag.
 */
using UnityEngine;
using Prime31;
using System.Numerics;
using System.Collections.Concurrent;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Penalty handler for the red card choice. One rate is chosen from the reduced flag and the
    /// card value, and the same steps run on the game score, territorytotal and totalterritory:
    /// multiply by the rate, divide by 100, subtract, save as a string, then refresh the label.
    /// Each branch also shows fbiRed and clears the trackfbi counters.
    /// </summary>
    public void fbicardRedBtnclick()
    {
        // When fbiearthReducedbool is true, every rate is half the normal one: card 1 loses 35%
        // instead of 70%, card 4 loses 10% instead of 20%, and card 5 loses 20% instead of 40%.
        if (fbiearthReducedbool == true)
        {
            // Card 1 carries the largest cut in both halves of the method. Only the values 1, 4
            // and 5 match a branch; any other card value skips every deduction.
            if (fbiCardvalue == 1)
            {
                // BigInteger.Parse throws if the stored string is not a valid integer, so
                // "gamescore" must already hold digits before this runs. BigInteger keeps very
                // large scores from overflowing.
                BigInteger scorepercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("35");
                // Integer division drops the remainder, so the deduction rounds down and the kept
                // amount rounds up. For example, a score of 999 gives 999*35 = 34965, and
                // 34965/100 = 349, leaving 650.
                BigInteger divideScorePercent = scorepercent / 100;
                // The score is parsed a second time from PlayerPrefs instead of reusing the
                // earlier product. Both reads see the same stored string because nothing writes to
                // it in between.
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - divideScorePercent;
                PlayerPrefs.SetString("gamescore", score.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // This cut parses the cached territorytotal field, not PlayerPrefs, so the field
                // must hold the current numeric value when the button is pressed.
                BigInteger terpercent = BigInteger.Parse(territorytotal) * BigInteger.Parse("35");
                BigInteger divideTerrPercent = terpercent / 100;
                BigInteger territory = BigInteger.Parse(territorytotal) - divideTerrPercent;
                PlayerPrefs.SetString("territorytotal", territory.ToString());

                // The field is reloaded from PlayerPrefs right after saving, so it matches the
                // stored value before FuntimerExtra and commonlabelterritoryvalues run.
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // These two calls come after the field update, so they read the already reduced
                // territorytotal.
                FuntimerExtra();
                commonlabelterritoryvalues();

                // totalterritory is saved under the key "totalterritoryLabel" and reloaded from it
                // on the next line, so the field and the key stay in step.
                BigInteger hrstotalpercent = BigInteger.Parse(totalterritory) * BigInteger.Parse("35");
                BigInteger hrstotalpercentperday = hrstotalpercent / 100;
                BigInteger hrstotaltotal = BigInteger.Parse(totalterritory) - hrstotalpercentperday;
                PlayerPrefs.SetString("totalterritoryLabel", hrstotaltotal.ToString());

                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");

                // Unlike the score label, a short total of six characters or fewer is shown as raw
                // digits with no "$ " prefix and no formatter.
                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                // fbiRed is shown only inside a matched card branch. RedOkayClick hides it again.
                fbiRed.SetActive(true);

                // The loop runs for i = 1 to 5 and sets trackfbi1 through trackfbi5 to 0.
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            // Card 4 in reduced mode takes 10%. For example, 1234 loses 123 and keeps 1111.
            if (fbiCardvalue == 4)
            {
                BigInteger scorepercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10");
                BigInteger divideScorePercent = scorepercent / 100;
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - divideScorePercent;
                PlayerPrefs.SetString("gamescore", score.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger terpercent = BigInteger.Parse(territorytotal) * BigInteger.Parse("10");
                BigInteger divideTerrPercent = terpercent / 100;
                BigInteger territory = BigInteger.Parse(territorytotal) - divideTerrPercent;
                PlayerPrefs.SetString("territorytotal", territory.ToString());

                territorytotal = PlayerPrefs.GetString("territorytotal");
                FuntimerExtra();
                commonlabelterritoryvalues();

                BigInteger hrstotalpercent = BigInteger.Parse(totalterritory) * BigInteger.Parse("10");
                BigInteger hrstotalpercentperday = hrstotalpercent / 100;
                BigInteger hrstotaltotal = BigInteger.Parse(totalterritory) - hrstotalpercentperday;
                PlayerPrefs.SetString("totalterritoryLabel", hrstotaltotal.ToString());

                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");

                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                fbiRed.SetActive(true);

                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            // Card 5 in reduced mode takes 20%. For example, 1005 gives 20100/100 = 201 and keeps
            // 804.
            if (fbiCardvalue == 5)
            {
                BigInteger scorepercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("20");
                BigInteger divideScorePercent = scorepercent / 100;
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - divideScorePercent;
                PlayerPrefs.SetString("gamescore", score.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger terpercent = BigInteger.Parse(territorytotal) * BigInteger.Parse("20");
                BigInteger divideTerrPercent = terpercent / 100;
                BigInteger territory = BigInteger.Parse(territorytotal) - divideTerrPercent;
                PlayerPrefs.SetString("territorytotal", territory.ToString());

                territorytotal = PlayerPrefs.GetString("territorytotal");
                FuntimerExtra();
                commonlabelterritoryvalues();

                BigInteger hrstotalpercent = BigInteger.Parse(totalterritory) * BigInteger.Parse("20");
                BigInteger hrstotalpercentperday = hrstotalpercent / 100;
                BigInteger hrstotaltotal = BigInteger.Parse(totalterritory) - hrstotalpercentperday;
                PlayerPrefs.SetString("totalterritoryLabel", hrstotaltotal.ToString());

                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");

                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                fbiRed.SetActive(true);

                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
        }
        else
        {
            // Full-rate branch. Card 1 takes 70%, so a score of 1000 drops to 300 and a score of 7
            // drops to 3, because 490/100 truncates to 4.
            if (fbiCardvalue == 1)
            {
                BigInteger scorepercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("70");
                BigInteger divideScorePercent = scorepercent / 100;
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - divideScorePercent;
                PlayerPrefs.SetString("gamescore", score.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger terpercent = BigInteger.Parse(territorytotal) * BigInteger.Parse("70");
                BigInteger divideTerrPercent = terpercent / 100;
                BigInteger territory = BigInteger.Parse(territorytotal) - divideTerrPercent;
                PlayerPrefs.SetString("territorytotal", territory.ToString());

                territorytotal = PlayerPrefs.GetString("territorytotal");
                FuntimerExtra();
                commonlabelterritoryvalues();

                BigInteger hrstotalpercent = BigInteger.Parse(totalterritory) * BigInteger.Parse("70");
                BigInteger hrstotalpercentperday = hrstotalpercent / 100;
                BigInteger hrstotaltotal = BigInteger.Parse(totalterritory) - hrstotalpercentperday;
                PlayerPrefs.SetString("totalterritoryLabel", hrstotaltotal.ToString());

                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");

                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                fbiRed.SetActive(true);

                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            // Card 4 at full rate takes 20%, the same rate as card 5 in reduced mode.
            if (fbiCardvalue == 4)
            {
                BigInteger scorepercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("20");
                BigInteger divideScorePercent = scorepercent / 100;
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - divideScorePercent;
                PlayerPrefs.SetString("gamescore", score.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger terpercent = BigInteger.Parse(territorytotal) * BigInteger.Parse("20");
                BigInteger divideTerrPercent = terpercent / 100;
                BigInteger territory = BigInteger.Parse(territorytotal) - divideTerrPercent;
                PlayerPrefs.SetString("territorytotal", territory.ToString());

                territorytotal = PlayerPrefs.GetString("territorytotal");
                FuntimerExtra();
                commonlabelterritoryvalues();

                BigInteger hrstotalpercent = BigInteger.Parse(totalterritory) * BigInteger.Parse("20");
                BigInteger hrstotalpercentperday = hrstotalpercent / 100;
                BigInteger hrstotaltotal = BigInteger.Parse(totalterritory) - hrstotalpercentperday;
                PlayerPrefs.SetString("totalterritoryLabel", hrstotaltotal.ToString());

                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");

                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                fbiRed.SetActive(true);

                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            // Card 5 at full rate takes 40%. For example, 250 loses 100 and keeps 150.
            if (fbiCardvalue == 5)
            {

                BigInteger scorepercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("40");
                BigInteger divideScorePercent = scorepercent / 100;
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - divideScorePercent;
                PlayerPrefs.SetString("gamescore", score.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger terpercent = BigInteger.Parse(territorytotal) * BigInteger.Parse("40");
                BigInteger divideTerrPercent = terpercent / 100;
                BigInteger territory = BigInteger.Parse(territorytotal) - divideTerrPercent;
                PlayerPrefs.SetString("territorytotal", territory.ToString());

                territorytotal = PlayerPrefs.GetString("territorytotal");
                FuntimerExtra();
                commonlabelterritoryvalues();

                BigInteger hrstotalpercent = BigInteger.Parse(totalterritory) * BigInteger.Parse("40");
                BigInteger hrstotalpercentperday = hrstotalpercent / 100;
                BigInteger hrstotaltotal = BigInteger.Parse(totalterritory) - hrstotalpercentperday;
                PlayerPrefs.SetString("totalterritoryLabel", hrstotaltotal.ToString());

                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");

                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                fbiRed.SetActive(true);

                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }

        }
        // These two steps run for every card value, even values with no branch. So "FBIscore" is
        // reset to "0" and the event is sent even when nothing was deducted.
        PlayerPrefs.SetString("FBIscore", "0");
        // Sends a named Unity Analytics custom event with no extra parameters.
        Analytics.CustomEvent("penalty.button.earth");
    }
    
    /// <summary>
    /// Closes both the fbi container and the red result panel opened by fbicardRedBtnclick.
    /// </summary>
    public void RedOkayClick()
    {
        fbi.SetActive(false);
        fbiRed.SetActive(false);
    }

    /// <summary>
    /// Same pattern for the green result panel: the container and fbiGreen are both hidden.
    /// </summary>
    public void greenOkayClick()
    {
        fbi.SetActive(false);
        fbiGreen.SetActive(false);
    }

    /// <summary>
    /// Hides the container together with the claim reward panel.
    /// </summary>
    public void greenOkayClaimClick()
    {
        fbi.SetActive(false);
        fbiclaimReward.SetActive(false);
    }

    /// <summary>
    /// Switches from scene 2 to scene 3 of the fbi flow. fbicardgobackclick reverses this.
    /// </summary>
    public void fbicardwildCardclick()
    {
        fbiScene2.SetActive(false);
        fbiScene3.SetActive(true);
    }

    /// <summary>
    /// Reverses fbicardwildCardclick, so the two handlers toggle between the two scenes.
    /// </summary>
    public void fbicardgobackclick()
    {
        fbiScene3.SetActive(false);
        fbiScene2.SetActive(true);
    }

    #region BongBarValueFun
    /// <summary>
    /// Rebuilds farmTotalCapacity and farmTotalHours from stored strings. The suffix equals a base
    /// from the highest upgrade flag set plus 5 times the bar value, for bar values 1 to 4. Any
    /// other bar value, including 0 or a missing key (GetInt returns 0), uses the base alone.
    /// </summary>
    public void commonlabeloperationvalues()
    {
       // The flags are checked in the order seventeen, seven, two, so if several are set to 1, the
       // first match wins. That gives a base of 9, 4, 2, or 0 when none is set.
       if (PlayerPrefs.GetInt("operationCapacityplusseventeen") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                // Base 9 plus 4*5 gives 29. Both amounts always go through Calculations here,
                // whatever their length.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 29 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 24 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 19 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 14 % ";
            }
            else
            {
                // The else branch uses the base alone, so any bar value outside 1 to 4 shows 9%.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 9 % ";
            }
        }
        else if (PlayerPrefs.GetInt("operationCapacityplusseven") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                // With the plusseven flag the base is 4, so level 4 shows 4 + 20 = 24.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 24 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 19 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 14 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 9 % ";
            }
            else
            {
                // The plusseven base of 4 is shown for level 0 or any unlisted value.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 4 % ";
            }            
        }
        else if(PlayerPrefs.GetInt("operationCapacityplustwo") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                // With the plustwo flag the base is 2, so level 4 shows 22.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 22 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 17 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 12 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 7 % ";
            }
            else
            {
                // The plustwo base of 2 is shown for any bar value outside 1 to 4.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 2 % ";
            }
        }
        else
        {
            // No upgrade flag is set, so the percentage comes only from bongBarValue1: 5, 10, 15
            // or 20.
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";
            }
            else
            {                
                // With no flag and no bar level there is no bonus, so the " + ... % " suffix is
                // left out entirely.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity"));
            }
        }



        // The per-hour label repeats the capacity logic, using its own flags and bongBarValue2, so
        // the two bonuses are independent.
        if(PlayerPrefs.GetInt("operationPerHourplusseventeen") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                // "\n" puts the bonus on a second line under the hourly amount. Base 9 plus 20
                // gives 29.
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 29 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 24 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 19 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 14 %";
            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 9 %";
            }

        }
        else if(PlayerPrefs.GetInt("operationPerHourplusseven") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                // With plusseven and level 4, 4 + 20 gives 24. Level 3 would give 19.
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 24 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 19 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 14 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 9 %";
            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 4 %";
            }


        }
        else if(PlayerPrefs.GetInt("operationPerHourplustwo") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                // With plustwo the base is 2, so level 4 gives 22.
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 22 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 17 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 12 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 7 %";
            }
            else
            {
                // The plustwo base applies to level 0 or any other unlisted value.
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 2 %";
            }
        }
        else
        {
           
            // With no hourly upgrade flag, the bonus is 5 times bongBarValue2 for levels 1 to 4.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 20 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 15 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 10 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 5 %";
            }
            else
            {
                // With no flag and no level, only the hourly amount is shown, with no second line.
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr";
            }
        }
    }
    #endregion
}
