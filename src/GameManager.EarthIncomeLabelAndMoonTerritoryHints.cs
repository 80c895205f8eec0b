/*
 * Builds the text of the territory income label and refreshes the moon territory hint objects from
 * values saved in PlayerPrefs. commonlabelterritoryvalues writes territoryLabel from
 * territorytotal plus a bonus percentage. That percentage is chosen by a tree of saved flags and
 * by the saved step in bongBarValue3. It changes only the label text and computes no income
 * itself. commonmoonTerritories parses the saved moon territory levels, turns on each
 * moonterrotriesSet group once its three territories reach level 3, and shows either a red or a
 * gray comment for each territory depending on whether it has reached level 1. Neither method
 * keeps state of its own: both read PlayerPrefs when they are called, so the display only matches
 * after the relevant keys or territorytotal change if they are called again.
 */
using UnityEngine;
using System.Text; // for StringBuilder
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Sets territoryLabel to "$ ", then the string Calculations returns for territorytotal, then "
    /// / Sec", then a bonus such as " + 64%". The bonus is the sum of four parts, although the code
    /// lists every combination as a literal instead of adding. The parts are 5 per bongBarValue3
    /// step for steps 1 to 4, then 9, 4 or 2 for the first money-per-second flag found, then 25 for
    /// each territory flag that is on, and another 25 for donutmatchwatchadreward, which is only
    /// read when the donut flag is on. For example, donut on, magic off, ad reward on,
    /// moneypersecondplusseven on and step 2 gives 10 + 4 + 25 + 25 = 64, which is the literal in
    /// that branch. A new percentage must be changed in every matching branch.
    /// </summary>
    public void commonlabelterritoryvalues()
    {

        // Both territory flags on is tested first. If it were tested after the single-flag
        // branches, the donut-only branch would catch this case and the extra 25 from the magic
        // flag would never be shown. A flag counts as on only when it equals 1; any other stored
        // value counts as off.
        if (PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1 && PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            // The ad reward adds 25 on top of the 50 from the two territory flags. The range in
            // this branch is therefore 75% to 104%, the highest values this method can show.
            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {

                // The money flags are checked in a fixed priority: seventeen, then seven, then
                // two. Only the first one set counts, and bonuses do not stack. With seventeen and
                // two both saved as 1, only the 9 from seventeen is added.
                if (PlayerPrefs.GetInt("moneypersecondplusseventeen") == 1)
                {

                    // Steps 4, 3, 2 and 1 add 20, 15, 10 and 5. Every other value falls through to
                    // the last else with no step bonus. This includes 0, which PlayerPrefs.GetInt
                    // returns for a missing key, and also values above 4 or below 1.
                    if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                    {
                        // 104 = 20 (step 4) + 9 (seventeen) + 50 (both territories) + 25 (ad
                        // reward), the largest sum the parts can reach.
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 104%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 99%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 94%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 89%";
                    }
                    else
                    {
                        // Step bonus 0: 9 + 50 + 25 = 84.
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 84%";
                    }


                }
                else if (PlayerPrefs.GetInt("moneypersecondplusseven") == 1)
                {


                    // The seven flag adds 4 in place of 9, so every value in this block is 5 below
                    // the matching value in the seventeen block: 79% to 99%.
                    if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 99%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 94%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 89%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 84%";
                    }
                    else
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 79%";
                    }


                }
                else if (PlayerPrefs.GetInt("moneypersecondplustwo") == 1)
                {

                    // The two flag adds 2, giving 77% to 97% here.
                    if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 97%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 92%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 87%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 82%";
                    }
                    else
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 77%";
                    }
                }
                else
                {

                    // No money flag is set, so only territories, ad reward and step count: 75 plus
                    // 5 per step, from 75% to 95%.
                    if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 95%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 90%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 85%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 80%";
                    }
                    else
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 75%";
                    }

                }

            }
            else if (PlayerPrefs.GetInt("moneypersecondplusseventeen") == 1)
            {


                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 79%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 74%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 69%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 64%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 59%";
                }


            }
            else if (PlayerPrefs.GetInt("moneypersecondplusseven") == 1)
            {

                // 50 + 4 for seven plus the step bonus: 54% to 74%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 74%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 69%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 64%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 59%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 54%";
                }


            }
            else if (PlayerPrefs.GetInt("moneypersecondplustwo") == 1)
            {

                // 50 + 2 for two plus the step bonus: 52% to 72%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 72%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 67%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 62%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 57%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 52%";
                }


            }
            else
            {

                // Territory part only: 50 plus 5 per step, 50% to 70%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 70%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 65%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 60%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 55%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 50%";
                }


            }

        }
        else if (PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1)
        {

            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {

                if (PlayerPrefs.GetInt("moneypersecondplusseventeen") == 1)
                {


                    // 25 (donut) + 25 (ad reward) + 9 (seventeen) + step bonus: 59% at no step, up
                    // to 79% at step 4.
                    if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 79%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 74%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 69%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 64%";
                    }
                    else
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 59%";
                    }


                }
                else if (PlayerPrefs.GetInt("moneypersecondplusseven") == 1)
                {

                    // 50 + 4 + step bonus, 54% to 74%.
                    if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 74%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 69%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 64%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 59%";
                    }
                    else
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 54%";
                    }

                }
                else if (PlayerPrefs.GetInt("moneypersecondplustwo") == 1)
                {

                    // 50 + 2 + step bonus, 52% to 72%.
                    if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 72%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 67%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 62%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 57%";
                    }
                    else
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 52%";
                    }
                }
                else
                {

                    // 50 + step bonus only, 50% to 70%.
                    if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 70%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 65%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 60%";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 55%";
                    }
                    else
                    {
                        territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 50%";
                    }

                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusseventeen") == 1)
            {

                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 54%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 49%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 44%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 39%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 34%";
                }


            }
            else if (PlayerPrefs.GetInt("moneypersecondplusseven") == 1)
            {

                // 25 + 4 + step bonus: 29% to 49%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 49%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 44%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 39%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 34%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 29%";
                }


            }
            else if (PlayerPrefs.GetInt("moneypersecondplustwo") == 1)
            {

                // 25 + 2 + step bonus: 27% to 47%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 47%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 42%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 37%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 32%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 27%";
                }
            }
            else
            {

                // 25 + step bonus: 25% at no step, 45% at step 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 45%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 40%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 35%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 30%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 25%";
                }
            }
        }
        else if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {

            if (PlayerPrefs.GetInt("moneypersecondplusseventeen") == 1)
            {
                // 25 (magic) + 9 (seventeen) + step bonus: 34% to 54%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 54%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 49%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 44%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 39%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 34%";
                }


            }
            else if (PlayerPrefs.GetInt("moneypersecondplusseven") == 1)
            {

                // 25 + 4 + step bonus: 29% to 49%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 49%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 44%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 39%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 34%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 29%";
                }

            }
            else if (PlayerPrefs.GetInt("moneypersecondplustwo") == 1)
            {


                // 25 + 2 + step bonus: 27% to 47%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 47%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 42%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 37%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 32%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 27%";
                }

            }
            else
            {

                // 25 + step bonus: 25% to 45%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 45%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 40%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 35%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 30%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 25%";
                }


            }

        }
        else if (PlayerPrefs.GetInt("moneypersecondplusseventeen") == 1)
        {


            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 29%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 24%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 19%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 14%";
            }
            else
            {
                // 9% comes from the seventeen flag alone with no step bonus.
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 9%";
            }
        }
        else if (PlayerPrefs.GetInt("moneypersecondplusseven") == 1)
        {


            // 4 from the seven flag plus the step bonus: 4% to 24%.
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 24%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 19%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 14%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 9%";
            }
            else
            {
                // 4% comes from the seven flag alone.
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 4%";
            }
        }
        else if (PlayerPrefs.GetInt("moneypersecondplustwo") == 1)
        {


            // 2 from the two flag plus the step bonus: 2% to 22%.
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 22%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 17%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 12%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 7%";
            }
            else
            {
                // 2% comes from the two flag alone, the smallest bonus that still prints a suffix.
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 2%";
            }
        }
        else
        {

            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 15%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec" + " + 5%";
            }
            else
            {
                // When every part is zero the suffix is left off entirely, so the label ends with
                // " / Sec" and never shows "+ 0%".
                territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec";
            }


        }
    }


    /// <summary>
    /// Reads the saved moon territory levels as strings and parses them with int.Parse. Each key
    /// read must already hold text that int.Parse accepts; otherwise a FormatException stops the
    /// method at that read, and nothing after it changes. The first part unlocks moonterrotriesSet
    /// groups, and the second part sets the hint objects of each of 29 territories. The method only
    /// switches GameObjects on or off and writes nothing back to PlayerPrefs.
    /// </summary>
    public void commonmoonTerritories()
    {

        // Group k (1 to 9) needs the three levels 3k-3, 3k-2 and 3k-1 to be at least 3. For k = 1
        // that is levels 0, 1 and 2. Because && short-circuits, a level below 3 stops the
        // remaining parses for that group.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel2")) >= 3)
        {
            // Groups are only ever switched on here, never off, so a set activated earlier stays
            // active even if the saved levels later drop. Index 0 of moonterrotriesSet is not
            // touched, and the array needs at least 10 entries.
            moonterrotriesSet[1].SetActive(true);
        }

        // Group 2 is set 2, which needs levels 3, 4 and 5. Each group is tested on its own, so a
        // later group can unlock while an earlier one stays hidden.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel3")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel5")) >= 3)
        {
            moonterrotriesSet[2].SetActive(true);
        }

        // Group 3 needs levels 6, 7 and 8.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel7")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel8")) >= 3)
        {
            moonterrotriesSet[3].SetActive(true);
        }

        // Group 4 needs levels 9, 10 and 11, following 3k-3 to 3k-1 with k = 4.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel11")) >= 3)
        {
            moonterrotriesSet[4].SetActive(true);
        }

        // Group 5 needs levels 12, 13 and 14.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel14")) >= 3)
        {
            moonterrotriesSet[5].SetActive(true);
        }

        // Group 6 needs levels 15, 16 and 17.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel15")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel17")) >= 3)
        {
            moonterrotriesSet[6].SetActive(true);
        }

        // Group 7 needs levels 18, 19 and 20.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel19")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel20")) >= 3)
        {
            moonterrotriesSet[7].SetActive(true);
        }

        // Group 8 needs levels 21, 22 and 23.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel23")) >= 3)
        {
            moonterrotriesSet[8].SetActive(true);
        }

        // Group 9 needs levels 24, 25 and 26. It is the last group checked, so levels 27 and 28
        // never take part in unlocking a set.
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("moonterritoriesLevel26")) >= 3)
        {
            moonterrotriesSet[9].SetActive(true);
            // Only this last group also hides moonTerritoryCustmLabel. Reaching level 3 in
            // territories 24 to 26 removes that label, even if earlier groups are still locked.
            moonTerritoryCustmLabel.gameObject.SetActive(false);
        }



        // Covers territories 0 to 28, which is two more than the groups above read.
        // moonterritoriesCommentRed, moonterritoriesCommentGray and moonviewlikedislikeInfo each
        // need at least 29 entries, or indexing throws.
        for (int i = 0; i < 29; i++)
        {


            // The key is built by concatenation, so i = 12 reads "moonterritoriesLevel12". The
            // threshold here is 1, not the 3 used for groups. A territory shows its red comment as
            // soon as it has any level, long before its group can unlock.
            if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel" + i)) >= 1)
            {
                // Red and gray are set together in both branches, so exactly one of the two
                // comment objects is active for each territory after this loop.
                moonterritoriesCommentRed[i].gameObject.SetActive(true);
                moonterritoriesCommentGray[i].gameObject.SetActive(false);

                // Only a stored value of exactly 1 hides the info object. A missing key reads as 0
                // and so shows it.
                if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
                {
                    moonviewlikedislikeInfo[i].SetActive(false);
                }
                else
                {
                    moonviewlikedislikeInfo[i].SetActive(true);
                }

            }
            else
            {
                // A level of 0 or below shows the gray comment instead. It also hides the info
                // object whatever viewforthestatsuser holds, so info only appears for territories
                // that have reached level 1.
                moonterritoriesCommentRed[i].gameObject.SetActive(false);
                moonterritoriesCommentGray[i].gameObject.SetActive(true);
                moonviewlikedislikeInfo[i].SetActive(false);

            }
        }



    }


}
