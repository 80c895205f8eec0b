/*
 * Sells the three purchase tiers of reputation slot 23 when it is clicked, and keeps all progress
 * in PlayerPrefs so it survives restarts. DrugTraffickerClick reads a tier counter stored under
 * "DrugTraffickerClick" (0, 1 or 2). If the BigInteger balance in "gamescore" covers
 * "reputationPrice23", it deducts the price, refreshes the score, level, price and benefit labels,
 * logs a one-time analytics event and advances the counter. Prices grow by ×2 and then ×2.5, and
 * the third purchase finishes slot 23, unlocks slot 24 and seeds its level, price and benefit.
 * Each successful tier calls the shared updateExtra and commonlabelterrotriesvalues routines, and
 * a shortfall opens the store pop-up instead.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
    #region DrugTrafficker

    /// <summary>
    /// Does nothing unless "reputationlock23" is 1. Once the tier counter reaches 3, no branch
    /// matches, so later clicks on a finished slot are ignored. The balance and the price are
    /// parsed with BigInteger.Parse on every read, so both keys must hold integer digit strings,
    /// which is the form ToString writes back.
    /// </summary>
    public void DrugTraffickerClick()
    {
        //Checking whether this reputation is unlocked
        if (PlayerPrefs.GetInt("reputationlock23") == 1)
        {
            //Checking Whether Drug Trafficker is bought first time
            if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
            {
                //Checking whether the user has equal to or greater than the reputation price
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    //Gamescore minus reputation prize         
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    // The new balance is saved before any label is drawn, because the label code
                    // below reads the score back from PlayerPrefs rather than from mynumber. The
                    // purchase only goes ahead when balance ≥ price, so the stored result is never
                    // negative.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    //Checking whether game score has 6 characters
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // A string of six characters or fewer is a balance below 1,000,000 (for
                        // example "999999") and goes through CalculationBelow. "1000000" has seven
                        // characters and takes the Calculations branch instead.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Reputation level incrememnt
                    PlayerPrefs.SetString("reputationLevel23", "1");
                    // The label is filled from the value just stored, so the displayed level and
                    // the saved level stay the same.
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    //Game analyiss for level 23 purchse with amount
                    if (PlayerPrefs.GetInt("R24.earth.lvl_1") == 0)
                    {
                        // The flag key doubles as the event name. Setting it to 1 right after
                        // sending means this event goes out at most once for this PlayerPrefs
                        // store.
                        Analytics.CustomEvent("R24.earth.lvl_1");
                        PlayerPrefs.SetInt("R24.earth.lvl_1", 1);
                    }
                    //next resputation prize  
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
                    // The next tier costs twice this one; for example, a stored price of 1000
                    // becomes 2000. The new price is saved before the label reads it back.
                    PlayerPrefs.SetString("reputationPrice23",doubledPrice.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                    //next reputation benefit 
                    PlayerPrefs.SetString("reputationBenifit23", "200ac");
                    // bongBarValue0 picks a percentage suffix for the benefit label: 4 gives +20
                    // %, 3 gives +15 %, 2 gives +10 %, 1 gives +5 %, and any other value shows the
                    // bare string. The benefit was just set to "200ac", so the "Completed" test
                    // does not match and the suffix is added, for example "200ac + 15 % " when the
                    // value is 3.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            // Only a stored benefit that contains "Completed" shows that word on
                            // its own, with no suffix.
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Reached when bongBarValue0 is outside 1–4, so no bonus suffix is shown.
                        reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");
                    }

                    //Unlocking the next reputation box
                    for (int i = 0; i < 29; i++)
                    {
                        // All 29 highlight boxes are turned off first, so that only slot 23's box
                        // is left active after this purchase. The array needs at least 29 entries
                        // for this loop to run through.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[23].gameObject.SetActive(true);
                
                    // The stored value is replaced outright, not added to. The field tatalreput is
                    // then reloaded from PlayerPrefs so that the in-memory copy matches; tiers 2
                    // and 3 overwrite it with their own larger strings.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Setting the counter to 1 is what sends the next click into the tier-2
                    // branch. It is written only after all tier-1 effects are in place.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 1);

                    //Update Extra from outside
                    updateExtra();
                    //Updthe the values to all game buttons
                    commonlabelterrotriesvalues();
                    // completed95 makes this mission block run at most once. It is set to 1 at the
                    // end whether or not the pop-up appears.
                    if (PlayerPrefs.GetInt("completed95") == 0)
                    {
                        // Task 3 of mission 32 is marked done at the first purchase, before the
                        // completion test below and whatever its result.
                        PlayerPrefs.SetInt("completedmission32task3", 1);
                        // The pop-up appears only when mission 32 is still open, missions 1
                        // through 31 are all marked complete, and missionNexttimerbuffer is zero
                        // or below. If any one of these fails, the task flag above stays set but
                        // no pop-up is shown.
                        if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            //Trigger mission completed pop up
                            missionPopup.SetActive(true);
                            // The pop-up text comes from mission32task3, and the missionPopupClose
                            // coroutine is started with 3f.
                            missionPopupLabel.text = mission32task3;
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed95", 1);
                    }

                }
                //If reputationprice is not equal or greater than game score
                else
                {
                    //Triggering store pop up
                    storePopUp.SetActive(true);
                }

            }
            //Clicking button second time on reputation for the same to triggger
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
            {
                //Checking whether the Game score is grater then or equal to reputation Price
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {

                    // Unlike tier 1, tiers 2 and 3 call commonCashMission before the balance is
                    // reduced.
                    commonCashMission();
                    
                    //updating the total game score by minus reputatin prize
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    // Same order as tier 1: save the new balance first, because the label code
                    // reads the score back from PlayerPrefs.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    //Checking Gamescore is 6 or not
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //Increment of the reputation level
                    PlayerPrefs.SetString("reputationLevel23", "2");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    //Analytics of whether reputation level 2 is cliecked or not
                    if (PlayerPrefs.GetInt("R24.earth.lvl_2") == 0)
                    {
                        // Sent once, guarded by its own flag key, as at tier 1.
                        Analytics.CustomEvent("R24.earth.lvl_2");
                        PlayerPrefs.SetInt("R24.earth.lvl_2", 1);

                    }
                    //Next Reputtion level
                    BigInteger mynumerator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), BigInteger.Parse("25"));
                    // The tier-3 price is 2.5 times this one, computed as ×25 then ÷10 in whole
                    // numbers so no floating point is involved. BigInteger.Divide truncates, so
                    // 2000 → 50000 / 10 = 5000, while 2001 → 50025 / 10 = 5002.
                    BigInteger Answer = BigInteger.Divide(mynumerator, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice23", Answer.ToString());
                    // The price is saved first and the label is formatted from the saved string,
                    // keeping the two in step.
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                    //Next Reputation Benefit
                    PlayerPrefs.SetString("reputationBenifit23", "500ac");
                    // Same suffix rule as tier 1, now on "500ac", for example "500ac + 20 % " when
                    // bongBarValue0 is 4.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");
                    }

                    //Unlocking the next box
                    for (int i = 0; i < 29; i++)
                    {
                        // Same pattern as tier 1: clear every box, then re-enable one.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 23 stays highlighted because one more tier is left to buy.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                   
                    // Overwrites the tier-1 string with this tier's value and reloads the cached
                    // field.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 2 sends the next click to the final tier.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 2);

                    //Update Extra from outside
                    updateExtra();
                    //Updthe the values to all game buttons
                    commonlabelterrotriesvalues();



                }
                else
                {
                    //If game score is less than reputation prize then trigger pop up
                    storePopUp.SetActive(true);
                }
            }
            //Third time button for the same 
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
            {
                //Checking whether the gamescore is greater than or equal to the reputation prize
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    // Called before the deduction, as in tier 2.
                    commonCashMission();
                  
                    //Updating the toatl game score
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    //Checking Game score is 6 or not
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // Same six-character threshold as the other tiers: balances below
                        // 1,000,000 use CalculationBelow.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //Increment of reputatin level
                    PlayerPrefs.SetString("reputationLevel23","3");

                    
                    // Level 3 is the highest level any branch sets for this slot.
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    //Purchase of reputatin level 3 will be posted on analytics
                    if (PlayerPrefs.GetInt("R24.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R24.earth.lvl_3");
                        // One-time flag for the tier-3 event, matching the earlier tiers.
                        PlayerPrefs.SetInt("R24.earth.lvl_3", 1);

                    }
                    //Nexct reputation price
                    PlayerPrefs.SetString("reputationPrice23", "-");
                    // After the last tier, the price becomes the literal "-" and goes to the label
                    // directly, not through Calculations. The counter becomes 3 just below, so no
                    // branch of this method parses this key again.
                    reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");

                    //Next Reputation benifit
                    PlayerPrefs.SetString("reputationBenifit23", "Completed");
                    // The benefit was just set to "Completed". For bongBarValue0 values 1–4 the
                    // Contains test matches and the label reads "Completed". Any other value shows
                    // the stored "Completed" string, so no percentage suffix appears in any case.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");
                    }

                    // Unlocking the next reputation box 
                    for (int i = 0; i < 29; i++)
                    {
                        // All 29 boxes are cleared again before one is turned back on below.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight now moves to slot 24, the slot that opens for purchase.
                    reputationTransperntBox[24].gameObject.SetActive(true);
                   
                    
                    //Purchased this item
                    PlayerPrefs.SetInt("DrugTraffickerClick", 3);
                    
                    //Unlocks the next reputation lock
                    PlayerPrefs.SetInt("reputationlock24", 1);

                    // Final tatalreput string for this slot, reloaded into the field as before.
                    // The counter set to 3 just above matches no branch, which ends purchases for
                    // slot 23.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    //Update Extra from outside
                    updateExtra();
                    //Updthe the values to all game buttons
                    commonlabelterrotriesvalues();

                    //Enabling 24th repuatation level BOx
                    //Levelling up the reputation number
                    PlayerPrefs.SetString("reputationLevel24", "0");
                    // Slot 24 starts at level 0, and that value is shown on its label.
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");


                    //Next Level reputatuion Price
                    BigInteger nextTierPrice =  BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    // The stored slot-24 price is parsed and written back with the same value, in
                    // BigInteger's own digit form. Parse needs this key to already hold an integer
                    // string, or this step throws.
                    PlayerPrefs.SetString("reputationPrice24", nextTierPrice.ToString());                  
                    // Calculations formats the seeded slot-24 price for display.
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                    //Next Level Reputation Benifits
                    PlayerPrefs.SetString("reputationBenifit24", "1ad");
                    // Same suffix rule, applied to slot 24's first benefit "1ad", for example "1ad
                    // + 5 % " when bongBarValue0 is 1.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Outside 1–4, only the bare "1ad" is shown.
                        reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                    }

                    //reputation level up call
                    commonReputation();

                    //Unlocking lcok and price and benifit
                    reputationLock[24].gameObject.SetActive(false);
                    // The last step hides the lock overlay and shows the benefit label. It runs
                    // after commonReputation, once slot 24's level, price and benefit are already
                    // stored.
                    reputationBenifit[24].gameObject.SetActive(true);

                }
                else
                {
                    // A shortfall at the last tier opens the store pop-up and leaves the counter
                    // at 2, so the next click tries tier 3 again.
                    storePopUp.SetActive(true);
                }
               
            }
        }          
    }
    #endregion
}
