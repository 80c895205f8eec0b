/*
 * Runs the purchase click for reputation slot 11, which buys up to three levels with the saved
 * cash score once the slot is unlocked. A progress counter kept in PlayerPrefs picks which tier
 * runs. Each tier checks the score against the stored price and subtracts it, then refreshes the
 * labels and sends a one-time analytics event for that level. It then saves the next price and
 * benefit text and advances the counter, and a short score opens the store popup instead. The last
 * tier marks slot 11 completed, unlocks slot 12 and fills in its labels. All money values are
 * stored as decimal strings and handled as BigInteger.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The counter "StreetCornerSalesmanClick" decides the branch: 0 buys level 1, 1 buys level 2,
    /// and 2 buys level 3. Any other value, including 3 after the final purchase, matches no
    /// branch, so further clicks do nothing.
    /// </summary>
    public void StreetCornerSalesmanClick()
    {
        // Slot 11 must be unlocked first. PlayerPrefs.GetInt returns 0 for a missing key, so a
        // slot whose lock flag was never set ignores the click entirely.
        if (PlayerPrefs.GetInt("reputationlock11") == 1)
        {
            // Counter 0 means no level of this slot has been bought yet.
            if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
            {
                // The test uses >=, so an exact match is allowed and leaves the score at zero; for
                // example, a score of 5000 against a price of 5000 passes and ends at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    // commonCashMission is called before the deduction below, so at that point
                    // gamescore still holds the pre-purchase amount.
                    commonCashMission();
                    // Both strings are parsed again here rather than reused from the check. The
                    // difference is stored in the shared field mynumber and then written back as
                    // the new score string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied straight into the slot's label.
                    PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // Each level's event fires only once, because a per-level flag key is set
                    // right after sending it, and later purchases of the same level are skipped.
                    if (PlayerPrefs.GetInt("R12.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R12.earth.lvl_1");
                        PlayerPrefs.SetInt("R12.earth.lvl_1", 1);
                    }
                    // The first increase doubles the price; for example, 100 becomes 200.
                    BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
                    PlayerPrefs.SetString("reputationPrice11", value.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // The benefit text is saved first and then shown with a bonus suffix chosen by
                    // bongBarValue0: 4 adds " + 20 % ", 3 adds " + 15 % ", 2 adds " + 10 % ", 1
                    // adds " + 5 % ", and any other value shows the text alone.
                    PlayerPrefs.SetString("reputationBenifit11", "200B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }
                    // The loop touches indices 0 to 28, so reputationTransperntBox must hold at
                    // least 29 entries. It clears every highlight before the one for slot 11 is
                    // turned back on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // The saved figure and the tatalreput field are kept in step. Each tier sets
                    // its own fixed amount: 100000000000 after level 1, 200000000000 after level
                    // 2, and 500000000000 after level 3.
                    PlayerPrefs.SetString("tatalreput", "100000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter moves forward only after the score, price and labels are saved,
                    // so the next click runs the level-2 branch with the doubled price.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);
                    // updateExtra and commonlabelterrotriesvalues run after the new counter and
                    // tatalreput are stored, so they read the post-purchase values.
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is short, nothing is saved or deducted, and only the store
                    // popup is opened.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
            {
                // Level 2 uses the same affordability rule as level 1, but against the
                // already-doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    // The deduction and score-label formatting match the level-1 branch step for
                    // step.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level label now reads "2"; the analytics flag below uses its own level-2
                    // key, so this event fires independently of level 1.
                    PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    if (PlayerPrefs.GetInt("R12.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R12.earth.lvl_2");
                        PlayerPrefs.SetInt("R12.earth.lvl_2", 1);
                    }

                    // The price is multiplied by 25 before dividing by 10, which scales it by 2.5
                    // with integer truncation. For example, 201 gives 5025, which becomes 502;
                    // dividing first would give 20 × 25 = 500.
                    BigInteger multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
                    BigInteger value = BigInteger.Divide(multi, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice11", value.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // The benefit text rises to "500B" and gets the same bongBarValue0 suffix
                    // rules as level 1.
                    PlayerPrefs.SetString("reputationBenifit11", "500B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }
                    // The same reset-then-highlight pattern keeps only slot 11's box visible after
                    // level 2.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "200000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 2 routes the next click to the final tier.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
            {
                // This is the last purchasable level of slot 11; the price charged is the 2.5x
                // value saved by the level-2 branch.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level label becomes "3" and gets a third, separate one-time analytics
                    // event.
                    PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    if (PlayerPrefs.GetInt("R12.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R12.earth.lvl_3");
                        PlayerPrefs.SetInt("R12.earth.lvl_3", 1);
                    }
                    // The price becomes "-" for display. Because the counter becomes 3 below, no
                    // branch of this method parses that value again.
                    PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");
                    // Storing "Completed" makes every bongBarValue0 case show plain "Completed",
                    // since each branch checks for that word before adding a suffix.
                    PlayerPrefs.SetString("reputationBenifit11", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After the final level, the highlight moves to box 12 instead of 11, pointing
                    // at the next slot.
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);
                    // The unlock flag for slot 12 is saved here, so that slot's own click handler
                    // will accept purchases from now on.
                    PlayerPrefs.SetInt("reputationlock12", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                    //stage 12

                    PlayerPrefs.SetString("reputationLevel12", "0");


                    // Slot 12 starts at level "0", which was saved just above and is shown in its
                    // label.
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    // The stored price for slot 12 is parsed and written back in BigInteger's
                    // canonical form, so it must already hold a valid integer string or Parse
                    // throws. Its value is not changed here.
                    BigInteger value1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("reputationPrice12", value1.ToString());
                    // Slot 12's price label always uses Calculations, with no digit-length check
                    // like the one used for the score.
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // Slot 12's starting benefit is "1T", shown with the same bongBarValue0 suffix
                    // table as slot 11.
                    PlayerPrefs.SetString("reputationBenifit12", "1T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                    }
                    // commonReputation runs after all slot 12 labels are filled in.
                    commonReputation();
                    // Hiding the lock overlay and showing the benefit label makes slot 12 appear
                    // unlocked on screen.
                    reputationLock[12].gameObject.SetActive(false);
                    reputationBenifit[12].gameObject.SetActive(true);
                }
                else
                {
                    // A short score at the final tier leaves slot 11 at level 2 and slot 12
                    // locked, and only opens the store popup.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
