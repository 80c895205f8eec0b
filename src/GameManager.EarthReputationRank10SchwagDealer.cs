/*
 * Runs the three paid upgrade steps of reputation tier 10 and then opens tier 11, keeping all
 * progress in PlayerPrefs rather than in fields. The PlayerPrefs int "SchwagDealerClick" records
 * how many steps are bought (0 to 3) and picks the branch; each branch charges the current price
 * from the BigInteger string "gamescore", raises or retires the price, rewrites the level, price
 * and benefit labels, and moves the highlight box. After saving, every purchase calls updateExtra
 * and commonlabelterrotriesvalues, so both read the values already stored. The first purchase can
 * also finish a mission 12 task, and the last one unlocks tier 11.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    #region Reputaion0

    /// <summary>
    /// Upgrades tier 10 by one step per call, or opens storePopUp when the player cannot pay. A
    /// call does nothing when the tier is still locked or when "SchwagDealerClick" holds 3 or any
    /// other value outside 0 to 2.
    /// </summary>
    public void SchwagDealerClick()
    {
        // Tier 10 counts as unlocked only when "reputationlock10" is exactly 1. The third step of
        // tier 9 presumably sets it, in the same way this method sets "reputationlock11".
        if (PlayerPrefs.GetInt("reputationlock10") == 1)
        {
            // Step 0 to 1. "gamescore" and "reputationPrice10" are parsed fresh on every read, so
            // a missing or non-numeric stored value makes BigInteger.Parse throw before anything
            // is charged.
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {
                // Affordability is an inclusive comparison of arbitrary-size integers. A score
                // exactly equal to the price is accepted and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    // commonCashMission runs before the score is reduced, so any mission progress
                    // it checks sees the balance from before the purchase.
                    commonCashMission();
                    // The result is stored back as a plain decimal string and also kept in the
                    // mynumber field. Example: a score of 1,234,567 and a price of 1,000,000 leave
                    // 234567.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The length test picks the formatter. The 6-character string "234567" goes
                    // through CalculationBelow, and anything from 1,000,000 upward goes through
                    // Calculations. The result can't be negative because the branch required score
                    // ≥ price.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is saved as a string and copied straight into the label at index
                    // 10.
                    PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    // Each level's analytics event is sent at most once per saved game, because
                    // the same key is used as a sent flag and set to 1 right after sending.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_1");
                        PlayerPrefs.SetInt("R11.earth.lvl_1", 1);
                    }
                    // The next price is double the one just paid. For example, 5,000 becomes
                    // 10,000. The label is then formatted with Calculations whatever the length.
                    BigInteger multiply = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
                    PlayerPrefs.SetString("reputationPrice10", multiply.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // The benefit text for level 1 is stored as a fixed display string, not a
                    // number.
                    PlayerPrefs.SetString("reputationBenifit10", "20B");
                    // "bongBarValue0" values 4, 3, 2 and 1 add a "+ 20 %", "+ 15 %", "+ 10 %" or
                    // "+ 5 %" suffix to the benefit label. Any other value shows the stored text
                    // with no suffix.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The stored benefit has just been set to "20B", so the
                        // Contains("Completed") test fails here and the suffixed text is shown.
                        // The same check only matters in the final step, where the stored value
                        // becomes "Completed".
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // With no matching bar value, "Completed" would still be shown correctly
                        // here, because the raw stored text is copied.
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    // The loop hides the first 29 highlight boxes, so reputationTransperntBox must
                    // hold at least 29 entries, or indexing throws. Only one box stays visible
                    // afterwards.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // While tier 10 still has steps left, its own box stays highlighted.
                    reputationTransperntBox[10].gameObject.SetActive(true);

                    // tatalreput becomes a fixed total for this step: 10,000,000,000 after level
                    // 1, 20,000,000,000 after level 2 and 50,000,000,000 after level 3. It is
                    // persisted before updateExtra runs.
                    tatalreput = "10000000000";
                    PlayerPrefs.SetString("tatalreput", tatalreput.ToString());
                    // The step counter is advanced only after all other saves, so the next click
                    // enters the next branch.
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);
                    // updateExtra and then commonlabelterrotriesvalues refresh derived values from
                    // the data saved above, so they must stay after those writes.
                    updateExtra();

                    //terota values
                    commonlabelterrotriesvalues();

                    //for mission 12 
                    if (PlayerPrefs.GetInt("completed35") == 0)
                    {
                        // The "completed35" guard makes this block run once per save. Task 3 of
                        // mission 12 is marked done whether or not the popup appears.
                        PlayerPrefs.SetInt("completedmission12task3", 1);
                        // The popup appears only when mission 12 is unfinished, missions 1 to 11
                        // are all marked 1, and "missionNexttimerbuffer" has run down to 0 or
                        // below. Otherwise the task is recorded silently.
                        if (PlayerPrefs.GetInt("completedmission12") == 0 &&
                            PlayerPrefs.GetInt("completedmission11") == 1 &&
                            PlayerPrefs.GetInt("completedmission10") == 1 &&
                            PlayerPrefs.GetInt("completedmission9") == 1 &&
                            PlayerPrefs.GetInt("completedmission8") == 1 &&
                            PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 &&
                            PlayerPrefs.GetInt("completedmission5") == 1 &&
                            PlayerPrefs.GetInt("completedmission4") == 1 &&
                            PlayerPrefs.GetInt("completedmission3") == 1 &&
                            PlayerPrefs.GetInt("completedmission2") == 1 &&
                            PlayerPrefs.GetInt("completedmission1") == 1 &&
                            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission12task3;
                            // missionPopupClose is started with 3 seconds as its argument, while
                            // the popup is shown on the line above.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // This is set even when the popup was skipped, so a later click can never
                        // show this popup for task 3.
                        PlayerPrefs.SetInt("completed35", 1);
                    }
                }
                else
                {
                    // When the player can't afford the step, nothing is charged or saved; the
                    // store popup is opened instead.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {
                // Step 1 to 2 follows the same charge and label refresh as step 0 but uses a
                // different price rule. It has no mission check.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level "2" replaces the label value. The level text is never built by
                    // incrementing, so each branch hard-codes its own number.
                    PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");


                    // This uses a separate one-time flag for level 2, so a player who reaches it
                    // sends this event once, even if the level 1 event was already sent.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_2");
                        PlayerPrefs.SetInt("R11.earth.lvl_2", 1);
                    }
                    // Multiplying by 25 and then integer-dividing by 10 raises the price by a
                    // factor of 2.5 without using floating point. A remainder is truncated; for
                    // example, 1,000,000,001 gives 25,000,000,025 / 10 = 2,500,000,002.
                    BigInteger multiply = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
                    BigInteger divide = BigInteger.Divide(multiply, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice10", divide.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

                    // After level 2 the benefit text shows "50B". The bar-value suffix logic below
                    // is identical to the first step.
                    PlayerPrefs.SetString("reputationBenifit10", "50B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    // The highlight again stays on tier 10 because one more step remains.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);

                    // The total is overwritten, not added to, so it depends only on the step just
                    // bought.
                    tatalreput = "20000000000";
                    PlayerPrefs.SetString("tatalreput", tatalreput.ToString());
                    // Counter value 2 routes the next affordable click into the final branch.
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);
                    updateExtra();

                    //terota values
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // As before, being short of cash only opens the store and leaves the step
                    // counter unchanged.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {
                // Step 2 to 3 is the final tier 10 purchase. It pays the price set in the previous
                // step and then retires the price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    if (PlayerPrefs.GetInt("R11.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_3");
                        PlayerPrefs.SetInt("R11.earth.lvl_3", 1);
                    }
                    // "-" replaces the numeric price and is shown raw, bypassing Calculations. No
                    // branch parses it again, because counter value 3 matches none of them.
                    PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");

                    // "Completed" now makes every bar-value branch below show the plain word
                    // "Completed", with no percentage suffix.
                    PlayerPrefs.SetString("reputationBenifit10", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 11, pointing the player at the newly opened tier.
                    reputationTransperntBox[11].gameObject.SetActive(true);

                    tatalreput = "50000000000";
                    PlayerPrefs.SetString("tatalreput", tatalreput.ToString());
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);
                    // Setting "reputationlock11" to 1 unlocks tier 11. This uses the same flag
                    // convention that this method checks for tier 10 on entry.
                    PlayerPrefs.SetInt("reputationlock11", 1);
                    updateExtra();

                    //terota values
                    commonlabelterrotriesvalues();

                    //opening next level

                    PlayerPrefs.SetString("reputationLevel11", "0");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // The existing tier 11 price is parsed and written back unchanged. A stored
                    // value that isn't numeric throws here, after tier 10 has already been saved
                    // as completed.
                    BigInteger nextTierPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("reputationPrice11", nextTierPrice.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    // The first benefit of tier 11 is shown as "100B", with the same bar-value
                    // suffix rules as tier 10.
                    PlayerPrefs.SetString("reputationBenifit11", "100B");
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
                    // Hiding the lock overlay and showing the benefit label makes tier 11 visible
                    // as purchasable in the same frame that the unlock flag is saved.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationBenifit[11].gameObject.SetActive(true);
                }
                else
                {
                    // In the final step, too, a failed purchase shows the store and leaves tier 11
                    // locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    #endregion
}
