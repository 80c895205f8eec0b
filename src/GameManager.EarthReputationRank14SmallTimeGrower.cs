/*
 * Handles the purchase button for reputation slot 14, a three-step upgrade whose progress is kept
 * entirely in PlayerPrefs and mirrored onto UI labels held by GameManager. Each click reads the
 * stored step counter and compares the stored cash string with the stored price. On success it
 * deducts the price, advances the level, reprices the next step, rewrites the benefit label with
 * the bonus tier, highlights one reputation box and records a fixed total string. Failing the cash
 * check only opens the store popup. The last step marks slot 14 finished and unlocks and
 * initialises slot 15, so slot 15's state here depends on this method having succeeded three
 * times.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    public void SmallTimeGrowerClick() // Reputaion 15
    {
        // Nothing happens unless reputationlock14 is 1.
        if (PlayerPrefs.GetInt("reputationlock14") == 1)
        {
            // The counter SmallTimeGrowerClick picks the step: 0, 1 and 2 each have a branch, and
            // a value of 3 or more matches none, so clicks after the final step are ignored.
            if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
            {
                // Cash and price are kept as decimal strings and parsed to BigInteger, so amounts
                // beyond the range of long still compare exactly. Both keys must hold integer text
                // or Parse throws.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    // Runs before the deduction below, so it sees gamescore at its pre-purchase
                    // value.
                    commonCashMission();

                    // mynumber is a shared field used as scratch. For example, 2500 cash against a
                    // 1000 price leaves 1500, which is written back as the string "1500".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text and copied straight into the slot 14 label.
                    PlayerPrefs.SetString("reputationLevel14", "1");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    // The flag is stored under the same key as the event name and kept by
                    // PlayerPrefs across sessions, so this event is sent at most once for this
                    // save.
                    if (PlayerPrefs.GetInt("R15.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_1");
                        PlayerPrefs.SetInt("R15.earth.lvl_1", 1);
                    }

                    // Step one doubles the price charged for step two, for example 1000 becomes
                    // 2000. Only the next click's price changes, not the amount just paid.
                    PlayerPrefs.SetString("reputationPrice14", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2).ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));


                    // The benefit text is overwritten with a fixed value for the level just
                    // reached, and the label then appends a bonus percentage chosen by
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit14", "200T");
                    // bongBarValue0 values 4, 3, 2 and 1 append 20, 15, 10 and 5 percent to the
                    // shown text, and any other value shows the stored text alone. In branches 1
                    // to 4, a stored benefit containing Completed shows just Completed.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }

                    // All 29 highlight boxes are hidden before one is shown, so exactly one stays
                    // active. The array must therefore hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[14].gameObject.SetActive(true);

                    // The stored total is replaced, not added to, with a fixed value for this
                    // step. The field tatalreput is refreshed before updateExtra and
                    // commonlabelterrotriesvalues run.
                    PlayerPrefs.SetString("tatalreput", "100000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter is advanced only on the success path, so the next click enters
                    // the step-two branch.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 1);

                    updateExtra();
                    commonlabelterrotriesvalues();
                    // completed59 guards a one-time mission step: the first purchase of slot 14
                    // marks task 3 of mission 20 as done and then sets completed59, so later
                    // passes skip this block.
                    if (PlayerPrefs.GetInt("completed59") == 0)
                    {

                        PlayerPrefs.SetInt("completedmission20task3", 1);
                        // The popup appears only while mission 20 is still open, missions 1 to 19
                        // are all completed and missionNexttimerbuffer is zero or less. Otherwise
                        // the task flag is still recorded, just without a popup.
                        if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission20task3;
                            // The popup label shows the text held in mission20task3, and the
                            // closing coroutine is handed 3.
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed59", 1);
                    }

                }
                else
                {
                    // Not enough cash: nothing is deducted or advanced, and only the store popup
                    // opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
            {
                // Step two follows the same purchase flow as step one, with a different level,
                // price factor, benefit text and total.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel14", "2");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    // Uses its own one-time flag, separate from the level-1 event, so each level
                    // reports once.
                    if (PlayerPrefs.GetInt("R15.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_2");
                        PlayerPrefs.SetInt("R15.earth.lvl_2", 1);
                    }

                    // The price is multiplied by 25 and then divided by 10 in integer arithmetic,
                    // a 2.5 times increase that drops any fraction. For example, 2000 becomes 5000
                    // and 333 becomes 832.
                    PlayerPrefs.SetString("reputationPrice14", BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25")), BigInteger.Parse("10")).ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));

                    PlayerPrefs.SetString("reputationBenifit14", "500T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }
                    // The highlight stays on box 14 because slot 14 still has a step left.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[14].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "200000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // A counter of 2 routes the next click to the final step.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);

                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
            {
                // The final step charges the last price and completes slot 14, then opens slot 15.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel14", "3");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    if (PlayerPrefs.GetInt("R15.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_3");
                        PlayerPrefs.SetInt("R15.earth.lvl_3", 1);
                    }

                    // The price becomes the literal "-", which BigInteger.Parse cannot read.
                    // Because the counter moves to 3 and no branch handles 3, this value is never
                    // parsed again by this method.
                    PlayerPrefs.SetString("reputationPrice14", "-");
                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");

                    // The benefit becomes Completed, so branches 1 to 4 below show Completed with
                    // no percentage.
                    PlayerPrefs.SetString("reputationBenifit14", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike the earlier steps, the highlight moves to box 15, the slot being
                    // unlocked.
                    reputationTransperntBox[15].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "500000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);
                    // reputationlock15 is written before updateExtra and
                    // commonlabelterrotriesvalues run, while slot 15's level, price and benefit
                    // are set only afterwards.
                    PlayerPrefs.SetInt("reputationlock15", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Slot 15 starts at level "0", which is shown on its label right away.
                    PlayerPrefs.SetString("reputationLevel15", "0");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    // The slot 15 price is parsed and written back as BigInteger text, leaving its
                    // value unchanged. The key must already hold integer text or Parse throws.
                    PlayerPrefs.SetString("reputationPrice15", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"))).ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // Slot 15 starts with a fixed benefit text and receives the same bongBarValue0
                    // percentage suffix as slot 14.
                    PlayerPrefs.SetString("reputationBenifit15", "1aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                    }
                    // commonReputation runs only after all slot 15 values are stored.
                    commonReputation();

                    // The lock overlay of slot 15 is hidden and its benefit label is shown in its
                    // place.
                    reputationLock[15].gameObject.SetActive(false);
                    reputationBenifit[15].gameObject.SetActive(true);
                }
                else
                {
                    // As in the other steps, a short balance leaves every stored value untouched
                    // and only opens the store popup.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
