/*
 * Runs a three-stage purchase for reputation row 17, with every value kept as a PlayerPrefs string
 * or int so progress survives restarts. The counter "EnterprenurClick" picks the stage (0, 1 or 2)
 * and is advanced only after a successful purchase. Each stage compares the BigInteger balance
 * "gamescore" with "reputationPrice17", deducts the price, and rewrites the labels for level,
 * price and benefit. It then highlights the row, stores a new "tatalreput" and calls updateExtra
 * and commonlabelterrotriesvalues. The last stage closes row 17 and unlocks row 18; any
 * unaffordable stage only opens storePopUp.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    #region EnterprenurClick0
    /// <summary>
    /// Click handler for row 17. It does nothing unless row 17 is unlocked and the counter is 0, 1
    /// or 2, so a counter of 3 or more (after completion) makes further clicks no-ops.
    /// </summary>
    public void EnterprenurClick()
    {
        // The lock flag "reputationlock17" must be exactly 1; any other stored value leaves every
        // branch untouched.
        if (PlayerPrefs.GetInt("reputationlock17") == 1)
        {
            // Stage one: the first purchase, which moves the counter from 0 to 1.
            if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
            {
                // Balance and price are parsed as BigInteger from decimal strings, so they can
                // grow past long. Both strings must be valid integers, or BigInteger.Parse throws
                // before any state is changed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    // Called ahead of the deduction, while "gamescore" still holds the
                    // pre-purchase balance.
                    commonCashMission();

                    // Affordability was checked just above, so the difference is never below zero.
                    // For example, 5000 - 2000 stores "3000".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", (mynumber).ToString());

                    // The length of the decimal string picks the formatter. "999999" (6
                    // characters) goes to CalculationBelow, and "1000000" (7 characters) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string and shown verbatim in reputationLevel[17].
                    PlayerPrefs.SetString("reputationLevel17", "1");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    // The per-level flag sends this Analytics custom event only once, even if the
                    // stage is reached again.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_1");
                        PlayerPrefs.SetInt("R18.earth.lvl_1", 1);
                    }

                    // The next price is double the price just paid, for example 1000 becomes 2000.
                    BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
                    PlayerPrefs.SetString("reputationPrice17", (temp).ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // The benefit string is written before the bonus switch, so the switch reads
                    // this new value. It contains no "Completed", so the else branches always
                    // apply here.
                    PlayerPrefs.SetString("reputationBenifit17", "200aa");
                    // "bongBarValue0" values 1 to 4 append +5, +10, +15 or +20 % to the benefit
                    // label. Any other value, including 0, shows the bare stored string.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }

                    // Hides the highlight boxes at indexes 0 to 28 so that only one stays active.
                    // The array must hold at least 29 entries, or the loop throws partway through.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Re-enables the box for row 17 after the loop has cleared them all.
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    // The value is written to prefs and then read back into the field, so the
                    // field and the saved copy match before updateExtra and
                    // commonlabelterrotriesvalues run.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter advances only after all the row 17 updates, so the next click
                    // goes to stage two.
                    PlayerPrefs.SetInt("EnterprenurClick", 1);
                    updateExtra();

                    commonlabelterrotriesvalues();

                    // "completed67" is a one-shot guard that makes the mission step below run
                    // once, on the first stage-one purchase.
                    if (PlayerPrefs.GetInt("completed67") == 0)
                    {
                        // The task flag is set even when the popup below is not shown.
                        PlayerPrefs.SetInt("completedmission23task2", 1);
                        // The popup appears only if mission 23 is still open, missions 1 to 22 are
                        // all marked 1, and "missionNexttimerbuffer" is zero or below.
                        if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission23task2;
                            // The popup is closed by the missionPopupClose coroutine, started with
                            // argument 3.
                            StartCoroutine(missionPopupClose(3));
                        }
                        // Set whether or not the popup was shown, so this mission check is never
                        // repeated.
                        PlayerPrefs.SetInt("completed67", 1);
                    }
                }
                else
                {
                    // When the balance is short, no prefs are changed and only the store popup
                    // opens. The same click can be retried after the balance grows.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
            {
                // Stage two repeats the stage-one checks and deduction against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", (mynumber).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level "2" replaces "1", and the analytics key below is keyed to this level.
                    PlayerPrefs.SetString("reputationLevel17", "2");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    if (PlayerPrefs.GetInt("R18.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_2");
                        PlayerPrefs.SetInt("R18.earth.lvl_2", 1);
                    }

                    // Multiplies the price by 25 and divides by 10, a ×2.5 step in integer math.
                    // For example, 2000 becomes 5000, while 7 becomes 17 because 175 / 10
                    // truncates.
                    BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
                    BigInteger temp3 = BigInteger.Divide(temp, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice17", (temp3).ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // As in stage one, the new benefit has no "Completed", so the bonus suffix
                    // switch applies.
                    PlayerPrefs.SetString("reputationBenifit17", "500aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }

                    // The same single highlight as stage one: every box is cleared, then row 17's
                    // box is shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);


                    // A larger "tatalreput" string replaces the stage-one value before the refresh
                    // calls.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // No mission check follows here, because the completed67 step belongs to stage
                    // one only.
                    PlayerPrefs.SetInt("EnterprenurClick", 2);
                    updateExtra();

                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
            {
                // Final stage: completing it retires row 17 and opens row 18.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", (mynumber).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel17", "3");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    if (PlayerPrefs.GetInt("R18.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_3");
                        PlayerPrefs.SetInt("R18.earth.lvl_3", 1);
                    }

                    // The price becomes "-" and is shown raw rather than through Calculations.
                    // Because the counter moves to 3, no branch parses this string again.
                    PlayerPrefs.SetString("reputationPrice17", "-");
                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");

                    // With "Completed" stored, every bongBarValue0 case, and the fallback, shows
                    // plain "Completed" for row 17.
                    PlayerPrefs.SetString("reputationBenifit17", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After completion the highlight moves to row 18, not row 17.
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // A counter of 3 matches none of the branches, so later clicks on row 17 do
                    // nothing.
                    PlayerPrefs.SetInt("EnterprenurClick", 3);

                    // Unlocks row 18. Its own handler presumably checks "reputationlock18" the way
                    // this one checks "reputationlock17".
                    PlayerPrefs.SetInt("reputationlock18", 1);

                    // Row 17's final "tatalreput" is stored and loaded into the field before the
                    // refresh calls.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    updateExtra();

                    commonlabelterrotriesvalues();


                    // Row 18 starts at level "0" and is shown right away.
                    PlayerPrefs.SetString("reputationLevel18", "0");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");


                    // Parsing and writing back keeps row 18's price value unchanged and stores its
                    // canonical decimal form. It throws if the stored string is not a valid
                    // integer.
                    BigInteger temp2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("reputationPrice18", (temp2).ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

                    // Row 18's starting benefit goes through the same bonus suffix switch as row
                    // 17's.
                    PlayerPrefs.SetString("reputationBenifit18", "1ab");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }
                    // Runs after row 18's labels are filled. The row's lock overlay is then hidden
                    // and its benefit label shown.
                    commonReputation();
                    reputationLock[18].gameObject.SetActive(false);
                    reputationBenifit[18].gameObject.SetActive(true);
                }
                else
                {
                    // Even on the final stage, a short balance only opens the store. The counter
                    // stays at 2 and row 18 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion

}
