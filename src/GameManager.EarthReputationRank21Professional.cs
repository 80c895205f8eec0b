/*
 * Runs the three paid upgrade steps of reputation rank 21 from one click handler, keeping all of
 * its state in PlayerPrefs. The integer key "ProfessionalClick" picks the step and is moved one
 * step forward after each purchase. Each step first checks that the stored "gamescore" covers
 * "reputationPrice21", then subtracts the price and refreshes the score label. It then stores and
 * shows the new level, price and benefit text and sends a one-time analytics event. The last step
 * marks rank 21 "Completed" and sets up rank 22 with level 0, its stored price and its benefit
 * text, then shows it.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using System.Text;


public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// State machine keyed on "ProfessionalClick": 0 buys level 1, 1 buys level 2, and 2 buys level
    /// 3 and opens rank 22. Once the key reaches 3, no branch matches and a click does nothing.
    /// When the score is too low, nothing in PlayerPrefs changes and only storePopUp is shown.
    /// </summary>
    public void ProfessionalClick()
    {

        // The whole handler does nothing until "reputationlock21" is 1. PlayerPrefs.GetInt returns
        // 0 for a missing key, so an unset lock also blocks it.
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {
            // A missing "ProfessionalClick" key reads as 0, so the first purchase also runs on a
            // fresh save.
            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
            {
                // Both values are stored as decimal strings and parsed as BigInteger, so the
                // amounts can go past long. BigInteger.Parse throws if either key is missing or
                // not numeric.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))  
                {

                    // commonCashMission runs before the score is reduced, so anything it reads
                    // from "gamescore" still sees the balance from before the purchase.
                    commonCashMission ();

                    // mynumber is a shared field on GameManager that holds the new balance.
                    // Because the check above requires score >= price, the result is never below
                    // zero when the price is not negative.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Short balances go through CalculationBelow and longer ones through
                    // Calculations. For example "999999" has 6 characters and uses
                    // CalculationBelow, while "1000000" has 7 and uses Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    { 
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is written to PlayerPrefs first and then read back for the label,
                    // so the label always shows what was saved.
                    PlayerPrefs.SetString("reputationLevel21", "1");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    //Analytics print
                    if (PlayerPrefs.GetInt("R22.earth.lvl_1") == 0)
                    {
                        // Each event name also serves as its own PlayerPrefs flag. Setting that
                        // flag to 1 means the event is sent at most once per save, even if this
                        // level is reached again.
                        Analytics.CustomEvent("R22.earth.lvl_1");
                        PlayerPrefs.SetInt("R22.earth.lvl_1", 1);
                    }
                    // The level 2 price is twice the current one. For example, 1000 becomes 2000.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
                    PlayerPrefs.SetString("reputationPrice21", doubledPrice.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // The benefit text is saved before the display branch below, which appends a
                    // percentage to it.
                    PlayerPrefs.SetString("reputationBenifit21", "2ac");
                    // "bongBarValue0" values 4, 3, 2 and 1 add " + 20 % ", " + 15 % ", " + 10 % "
                    // and " + 5 % " to the benefit label. Any other value, including 0 for a
                    // missing key, shows the stored text unchanged. The "Completed" check replaces
                    // the whole label with "Completed" whenever the stored text contains that
                    // word.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";

                        }
                        else
                        {

                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";

                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";

                        }
                        else
                        {

                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {

                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                        }

                    }
                    else
                    {

                        // This is the path when "bongBarValue0" is not in the range 1 to 4: no
                        // percentage is added.
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    }

                    // Hides all 29 transparent boxes, indices 0 to 28, and then turns on only the
                    // box for rank 21. The reputationTransperntBox array therefore needs at least
                    // 29 entries.
                    for (int z = 0; z < 29; z++)
                    {
                        reputationTransperntBox[z].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // Each step writes a fixed string to "tatalreput" and then copies it into the
                    // tatalreput field. This keeps the field and the saved value the same.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");


                    // Moving the step forward only after a purchase succeeds means a failed
                    // attempt can be repeated at the same step.
                    PlayerPrefs.SetInt("ProfessionalClick",1);

                    // updateExtra and commonlabelterrotriesvalues run after the new prices and
                    // flags are saved, so they read the values from after the purchase.
                    updateExtra();
                    commonlabelterrotriesvalues();

                    if (PlayerPrefs.GetInt("completed85") == 0) // dont comment this line 
                    {
                        // This block runs only once per save, because "completed85" is set to 1 at
                        // its end whatever the outcome. Task 2 of mission 29 is marked done every
                        // time the block runs.
                        PlayerPrefs.SetInt("completedmission29task2",1);
                        // The popup appears only when missions 1 to 28 are all flagged 1, mission
                        // 29 is still 0 and "missionNexttimerbuffer" is 0 or less. If any single
                        // flag fails, the popup is skipped but task 2 stays marked.
                        if ( PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 &&
                            PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 &&
                            PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 &&
                            PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 &&
                            PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // Shows the mission popup with the mission29task2 text and starts the
                            // missionPopupClose coroutine, passing 3.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission29task2;
                            StartCoroutine(missionPopupClose(3));
                        }
                        // Setting this flag after the check stops the task and popup from running
                        // again on later level 1 purchases.
                        PlayerPrefs.SetInt("completed85", 1);
                    }



                }
                else
                {
                    // Not enough score: the store popup opens, and the step, score and price all
                    // stay as they were.
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
            {
                // Same affordability check as step 1, against the price that step 1 saved.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))  
                {
                    commonCashMission ();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 follows the same order as step 1: charge, save the level, send the
                    // analytics event once, then reprice.
                    PlayerPrefs.SetString("reputationLevel21", "2");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    //Analytics print
                    if (PlayerPrefs.GetInt("R22.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_2");
                        PlayerPrefs.SetInt("R22.earth.lvl_2", 1);
                    }
                    // The level 3 price is the current price multiplied by 25 and then divided by
                    // 10 using BigInteger.Divide, which truncates. For example, 2000 becomes 5000,
                    // and 3 becomes 75 / 10 = 7.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice21", newPrice.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // Saves the new benefit text; the branch below adds the same percentage
                    // suffixes as in step 1.
                    PlayerPrefs.SetString("reputationBenifit21", "5ac");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";

                        }
                        else
                        {

                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";

                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";

                        }
                        else
                        {

                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {

                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";

                        }

                    }
                    else
                    {

                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    }
                    // Same reset as step 1: every box is hidden, then only the box for rank 21 is
                    // shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // After this, the next click runs the final step.
                    PlayerPrefs.SetInt("ProfessionalClick",2);

                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
            {
                // Final step: charges the level 3 price saved by step 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))  
                {
                    commonCashMission ();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "3");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    //Analytics print
                    if (PlayerPrefs.GetInt("R22.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_3");
                        PlayerPrefs.SetInt("R22.earth.lvl_3", 1);
                    }
                    // "-" is not a number, so any later BigInteger.Parse of "reputationPrice21"
                    // would throw. No branch of this handler parses it again, because the step key
                    // goes to 3.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");
                    // The benefit text is set to "Completed", so every branch of the check below
                    // finds that word and shows "Completed" whatever "bongBarValue0" is.
                    PlayerPrefs.SetString("reputationBenifit21", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";

                        }
                        else
                        {

                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";

                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";

                        }
                        else
                        {

                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {

                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                        }

                    }
                    else
                    {

                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // Unlike the earlier steps, this step highlights box 22, the next rank,
                    // instead of 21.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // A step value of 3 matches no branch, so later clicks on rank 21 do nothing.
                    // Setting "reputationlock22" to 1 unlocks rank 22.
                    PlayerPrefs.SetInt("ProfessionalClick", 3);
                    PlayerPrefs.SetInt("reputationlock22", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Rank 22 starts at level 0 and keeps whatever price is already stored under
                    // "reputationPrice22".
                    PlayerPrefs.SetString("reputationLevel22", "0");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    // Parsing the stored price and writing it back normalizes the string; for
                    // example, "007" is saved as "7". The parse throws if the key is missing or
                    // not numeric, so "reputationPrice22" must already hold a number.
                    BigInteger bonusResult = BigInteger.Parse("" + PlayerPrefs.GetString("reputationPrice22"));

                    PlayerPrefs.SetString("reputationPrice22", bonusResult.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // Rank 22 gets its first benefit text. The same "bongBarValue0" suffix rules
                    // then fill its label.
                    PlayerPrefs.SetString("reputationBenifit22", "10ac");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";

                        }
                        else
                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";

                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";

                        }
                        else
                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                        }

                    }
                    else
                    {

                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");

                    }

                    // Removing the lock overlay and showing the benefit label makes rank 22
                    // visible as available.
                    reputationLock[22].gameObject.SetActive(false);
                    reputationBenifit[22].gameObject.SetActive(true);

                }
                else
                {
                    // Not enough score for level 3: only the store popup opens, and rank 22 stays
                    // locked.
                    storePopUp.SetActive(true);

                }
            }
        }

    }

}
