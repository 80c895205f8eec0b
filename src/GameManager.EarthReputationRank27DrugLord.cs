/*
 * Runs the paid purchase of reputation rank 27 in three levels and keeps all progress in
 * PlayerPrefs, so it survives restarts. Each call reads the saved stage, checks the cash balance
 * stored as a decimal string against the stored price, deducts the price and updates the labels.
 * It then sends a one-time analytics event for the level, raises or retires the price, writes the
 * benefit text and advances the stage. The last level closes rank 27 and prepares rank 28 by
 * saving its unlock flag, level, price label and benefit label. In every stage the refresh helpers
 * run only after the new stage and total have been saved.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Each call buys one level of reputation rank 27, moving the saved "DrugLordClick" stage from 0 to
    /// 1, 1 to 2, or 2 to 3. At stage 3 no branch matches, so further clicks do nothing. A purchase
    /// happens only when gamescore is at least reputationPrice27. Otherwise the store popup opens
    /// and no saved value changes.
    /// </summary>
    public void DrugLordClick()
    {
        //R28 earth

        if (PlayerPrefs.GetInt("reputationlock27") == 1)
        {

            // The whole body runs only while reputationlock27 is 1; otherwise the call returns
            // having changed nothing. PlayerPrefs.GetInt returns 0 for a missing key, so a save
            // that has never stored DrugLordClick starts in this first stage.
            if (PlayerPrefs.GetInt("DrugLordClick") == 0)
            {
                /////////0 to 1_New logic/////////////

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {

                    // This runs only once the purchase is known to be affordable, and before the
                    // deduction, so any read of gamescore inside it sees the balance from before
                    // this purchase.
                    commonCashMission();

                    // BigInteger is used because these balances and prices are stored as decimal
                    // strings that can exceed 64-bit range. For example, a gamescore of 5000 and a
                    // price of 1200 leave 3800. The affordability check above keeps the result
                    // from going negative.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                        BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // A balance of up to six digits, at most 999999, is formatted by
                    // CalculationBelow, and longer ones by Calculations. For example, 3800 has
                    // four characters, so CalculationBelow formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore").ToString());
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore").ToString());
                    }

                    // The level is saved as a string and the label is filled from the saved value,
                    // so the screen matches what a reload would show.
                    PlayerPrefs.SetString("reputationLevel27", "1");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27").ToString();

                    // The flag is set right after the event is sent, so each saved profile reports
                    // reaching this level at most once.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_1") == 0)
                    {

                        Analytics.CustomEvent("R28.earth.lvl_1", null);
                        PlayerPrefs.SetInt("R28.earth.lvl_1", 1);
                    }


                    // The next level costs twice as much. For example, a price of 1200 becomes
                    // 2400.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
                    PlayerPrefs.SetString("reputationPrice27", doubledPrice.ToString());

                    // The price label always goes through Calculations, even for short values,
                    // unlike the balance label above.
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27").ToString());


                    // The saved benefit text gets a suffix from bongBarValue0: 1 adds " + 5 % ", 2
                    // adds " + 10 % ", 3 adds " + 15 % " and 4 adds " + 20 % ". Any other value,
                    // including 0, shows the text alone. For example, bongBarValue0 = 3 gives "2ae
                    // + 15 % ".
                    PlayerPrefs.SetString("reputationBenifit27", "2ae");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString();
                    }



                    //locktransperent box
                    for (int i = 0; i < 29; i++)
                    {
                        // All 29 boxes, indices 0 to 28, are hidden before one is shown again, so
                        // only one stays visible. The array needs at least 29 entries or this loop
                        // throws.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // During the first two levels the visible box stays on rank 27.
                    reputationTransperntBox[27].gameObject.SetActive(true);

                    // The total is replaced by a fixed value, not added to. Here it is 1 followed
                    // by 27 zeros. The field is read back from PlayerPrefs, so it matches the
                    // saved string.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput").ToString();

                    //////showing miision 36 completed/////

                    PlayerPrefs.SetInt("DrugLordClick", 1);
                    // The stage key is saved before these two refresh calls, so they see the new
                    // stage and total.
                    updateExtra();
                    commonlabelterrotriesvalues();
                    // completed107 makes this mission step run only once per save, even if the
                    // stage key is later reset to 0.
                    if (PlayerPrefs.GetInt("completed107") == 0)
                    {
                        // Task 3 of mission 36 is marked done whenever this block runs, whether or
                        // not the popup below is shown.
                        PlayerPrefs.SetInt("completedmission36task3", 1);
                        // The popup appears only if mission 36 is still open, missions 1 to 35 are
                        // all complete and the mission timer buffer has run down to zero or below.
                        if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1
                           && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1
                           && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1
                           && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1
                           && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1
                           && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1
                           && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1
                           && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1
                           && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1
                           && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1
                           && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1
                           && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1
                           && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                           && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1
                           && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                           && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1
                           && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1
                           && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {



                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission36task3;
                            // The popup is shown at once, and the coroutine is started with the
                            // argument 3 to close it.
                            StartCoroutine(missionPopupClose(3));
                        }
                        // This is set even when the popup condition failed, so this method never
                        // offers the popup again.
                        PlayerPrefs.SetInt("completed107", 1);
                    }

                }
                else
                {
                    // An unaffordable click only opens the store. The price, the balance and the
                    // stage stay as they were, so the same click can be retried.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
            {

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // This is the same affordability gate and pre-deduction call order as in the
                    // first level.
                    commonCashMission();

                    // The price used here is the doubled one saved by the first level.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                        BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The same six-character rule chooses the formatter for the new balance.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore").ToString());
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore").ToString());
                    }

                    // The level label now reads 2.
                    PlayerPrefs.SetString("reputationLevel27", "2");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27").ToString();

                    // This has its own once-only flag, separate from the first level's event.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_2", null);
                        PlayerPrefs.SetInt("R28.earth.lvl_2", 1);
                    }



                    //double second=second*2.5; and third level=third*2.5
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25"));
                    // Integer division drops any remainder. For example, a price of 2400 becomes
                    // 60000 / 10 = 6000, while 2401 becomes 60025 / 10 = 6002.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice27", newPrice.ToString());

                    // This label shows the price for the third and last level.
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27").ToString());


                    // The benefit grows to "5ae" and takes the same tier suffix. For example,
                    // bongBarValue0 = 1 gives "5ae + 5 % ".
                    PlayerPrefs.SetString("reputationBenifit27", "5ae");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString();
                    }



                    //locktransperent box
                    for (int i = 0; i < 29; i++)
                    {
                        // As before, every box is hidden and box 27 is shown again.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[27].gameObject.SetActive(true);

                    // The total is again overwritten with a fixed value, now 2 followed by 27
                    // zeros.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput").ToString();


                    // Unlike the first level, this level has no mission popup step.
                    PlayerPrefs.SetInt("DrugLordClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // A failed purchase at this level also leaves the saved stage at 1.
                    storePopUp.SetActive(true);
                }
            }


            else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
            {

                // Stage 2 buys the last level and unlocks rank 28.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // The same cash-mission call comes before the deduction, as in the earlier
                    // levels.
                    commonCashMission();

                    // The deduction uses the price computed by the second level.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                        BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore").ToString());
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore").ToString());
                    }

                    // Level 3 is the last one this method sells.
                    PlayerPrefs.SetString("reputationLevel27", "3");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27").ToString();

                    // The third level's event has its own once-only flag.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_3", null);
                        PlayerPrefs.SetInt("R28.earth.lvl_3", 1);
                    }

                    // The price becomes a marker string that BigInteger.Parse cannot read. After
                    // this level the stage is 3 and no branch runs, so this method never parses it
                    // again.
                    PlayerPrefs.SetString("reputationPrice27", "-");

                    // The marker is shown as it is, without Calculations, which expects a number.
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");


                    // With "Completed" saved, each tier branch shows only "Completed" without a
                    // suffix. The final else also shows the saved text, which is the same word.
                    PlayerPrefs.SetString("reputationBenifit27", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString() + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27").ToString();
                    }



                    //locktransperent box
                    for (int i = 0; i < 29; i++)
                    {
                        // Every box is cleared first, so the one shown next is the only one
                        // visible.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After the final level the visible box moves to index 28, the rank
                    // unlocked below.
                    reputationTransperntBox[28].gameObject.SetActive(true);

                    // The final total is 5 followed by 27 zeros, again replacing the earlier
                    // value.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput").ToString();


                    // Stage 3 matches no branch, so rank 27 accepts no more purchases.
                    PlayerPrefs.SetInt("DrugLordClick", 3);
                    // Saving the unlock flag for rank 28 makes its own purchase method
                    // usable, since that method checks this flag.
                    PlayerPrefs.SetInt("reputationlock28", 1);
                    // These refresh calls run after rank 28's unlock flag is saved, so they
                    // already see it as open.
                    updateExtra();
                    commonlabelterrotriesvalues();

                    //autounlock the next lock
                    PlayerPrefs.SetString("reputationLevel28", "0");
                    // Rank 28's level is set to "0", replacing any value it had before.
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28").ToString();

                    // The saved rank 28 price is parsed and written back unchanged. Only its
                    // stored string form may change, since BigInteger.ToString writes a plain
                    // decimal.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("reputationPrice28", newPrice.ToString());
                    // The rank 28 price label is formatted by Calculations, like rank 27's.
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28").ToString());

                    // Rank 28 starts with this benefit text, and its label follows the same
                    // tier suffix rules.
                    PlayerPrefs.SetString("reputationBenifit28", "10ae");
                    // For example, with bongBarValue0 = 4 the rank 28 label reads "10ae + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28").ToString() + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28").ToString() + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28").ToString() + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28").ToString() + " + 5 % ";
                        }

                    }
                    else
                    {
                        // This is the plain benefit text when bongBarValue0 is outside 1 to 4.
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28").ToString();
                    }
                    // The lock is hidden and the benefit label is shown, so rank 28 appears
                    // purchasable.
                    reputationLock[28].gameObject.SetActive(false);
                    reputationBenifit[28].gameObject.SetActive(true);
                }

                else
                {
                    // If the final level is unaffordable, the stage stays at 2 and rank 28 remains
                    // locked.
                    storePopUp.SetActive(true);
                }
            }
        }

    }
}
