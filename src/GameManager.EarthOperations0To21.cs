/*
 * Handles buying levels of the Earth operation slots 0 to 21, and checks one timed tap mission.
 * Every amount is kept in PlayerPrefs as a decimal string and parsed into BigInteger, so values
 * can grow past the range of long. Each purchase handler compares "gamescore" with the slot's
 * price, deducts the price and raises the slot's level. Some handlers then settle a mission task
 * tied to that level, and every handler reports each newly reached level to Unity Analytics once.
 * The slot's current benefit is added to "totalhrs" or "totalcapacity", after which the benefit
 * grows by a fixed step and the price doubles. The shared field mynumber only carries each
 * computed value to the line that saves it, and a handler without enough cash only opens
 * storePopUp.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Written to run repeatedly by name, since it cancels itself through CancelInvoke. Each call
    /// counts one tick in missionsClickTimer[14]. The run ends once touchonlycount reaches 320. The
    /// task succeeds only if that happened within 45 ticks while "completed101" is still 0.
    /// Otherwise the invoke is cancelled and missionClickBool[14] is cleared with nothing recorded.
    /// Example: 320 touches first seen at tick 40 completes the task, while first seen at tick 46
    /// it fails. Below 320 touches, a call only advances the tick counter.
    /// </summary>
    void commonmissionthirty() {
        // The counter rises on every call, including the call that ends the run, so the 45-tick
        // limit includes the current call.
        missionsClickTimer[14] +=1;
        // Nothing below runs until 320 touches are counted, so a run keeps ticking while the
        // player is still short of the target.
        if (touchonlycount >= 320)
        {
            // PlayerPrefs.GetInt returns 0 for an unset key, so this passes until "completed101"
            // is saved as 1 below. After that, later runs that reach 320 touches take the else
            // path and only cancel themselves.
            if (missionsClickTimer[14] <= 45 && PlayerPrefs.GetInt("completed101") == 0)
            {
                // The task flag is saved before the popup check, so the task counts as done even
                // when the popup below stays hidden.
                PlayerPrefs.SetInt("completedmission34task3", 1);
                // Cancels further scheduled calls of this method on this component. Without it,
                // the tick counter would keep rising after success.
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;
                // The popup opens only when missions 1 through 33 are all saved as 1 and mission
                // 34 is still 0. Finishing this task out of order therefore updates state without
                // showing anything.
                if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // mission34task3 is the popup text.
                    missionPopupLabel.text = mission34task3;
                    // The label text is assigned before the coroutine starts. missionPopupClose
                    // receives 3f as its argument.
                    StartCoroutine(missionPopupClose(3f));
                }
                // Saved whether or not the popup was shown, so this task can complete only once.
                PlayerPrefs.SetInt("completed101", 1);
            }
            else { CancelInvoke("commonmissionthirty"); missionClickBool[14] = false; }
        }
    }
    /// <summary>
    /// Buys one level of operation slot 0. Cash, price, level and benefit are all read fresh from
    /// PlayerPrefs, so the result does not depend on what the labels currently show.
    /// </summary>
    public void CarTrunkBlueberryHazeClick()
    { 
        // Compares BigInteger values, so cash exactly equal to the price is enough to buy. Both
        // keys must hold decimal integer strings, or Parse throws before any key is changed.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
        {
			// Runs before the cash is deducted. Anything it reads from "gamescore" still sees the
			// balance from before this purchase.
			commonCashMission ();
            // Uses the price from before this purchase. The price doubles only near the end of the
            // method, so this buy costs the old amount.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse( PlayerPrefs.GetString("operationsPrice0"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString() );

            // Balances saved with six digits or fewer use CalculationBelow, and longer ones use
            // Calculations. The string has no minus sign, because the balance was at least the
            // price. Example: 999999 has 6 digits and takes the first branch, while 1000000 has 7
            // and takes the second.
            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }  
            // The level is raised before the analytics check, so the event and its flag name the
            // level just reached.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel0", mynumber.ToString());
            OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");
            // The event name also serves as a PlayerPrefs key, and an unset key reads 0. Each
            // level is therefore reported only once while these PlayerPrefs persist. Slot 0 uses
            // the O1 prefix, so reaching level 3 sends and marks "O1.earth.lvl_3".
            if (PlayerPrefs.GetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0")) == 0)
            {
                Analytics.CustomEvent("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"));
                PlayerPrefs.SetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"), 1);
            }
            // The amount added to totalhrs is the benefit before this purchase's increase.
            // Example: with operationsBenifit0 at 200, totalhrs rises by 200, and the benefit
            // afterwards becomes 400.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse( PlayerPrefs.GetString("operationsBenifit0")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            // Runs after the new total is saved but before the benefit and price change. Anything
            // it reads from PlayerPrefs sees the new total with the old benefit and price.
            commonlabeloperationvalues ();
            // The benefit grows by a fixed 200 per level, so it rises linearly. Starting at 200,
            // successive purchases leave it at 400, 600 and 800.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0")) + BigInteger.Parse("200"));
            PlayerPrefs.SetString("operationsBenifit0", mynumber.ToString());
            OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));
            // The price doubles on every purchase, so it grows geometrically. Example: 50 becomes
            // 100, 200 and then 400 over three buys, and BigInteger keeps the growth from
            // overflowing.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice0", mynumber.ToString());
            OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));
            // Hides the first 29 highlight boxes, so OperationsTransperntBox must hold at least 29
            // entries or the loop throws.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Must come after the loop, which would otherwise hide this box again. Slot 0 ends up
            // as the only highlighted box.
            OperationsTransperntBox[0].gameObject.SetActive(true);
            // Called last, once every key for this slot has been saved.
            commonOperations();
        }
        else
        {
            // When the balance is too low, no key is read beyond the two compared above and
            // nothing is saved. Only the store popup is activated.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 1. The sequence matches slot 0, except that the benefit feeds
    /// totalcapacity rather than totalhrs and analytics use the O2 prefix.
    /// </summary>
    public void CabineCinderella99Click()
    {
        // A balance exactly equal to "operationsPrice1" is accepted and leaves the score at 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
        {
            // Called before the deduction, as in every handler here.
            commonCashMission();
            // mynumber holds the new balance only until the next line saves it. It is then
            // overwritten with the new level.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by the digit count of the saved balance. For example, a
            // remaining 12345 has 5 digits and uses CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            
            // Slot index 1 maps to analytics prefix O2, one above the index. Every handler in this
            // class follows that offset.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel1", mynumber.ToString());
            OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");
            if (PlayerPrefs.GetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1")) == 0)
            {
                Analytics.CustomEvent("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"));
                PlayerPrefs.SetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"), 1);
            }
            // Adds the benefit before its step to totalcapacity. Example: with operationsBenifit1
            // at 1500 and totalcapacity at 10000, totalcapacity becomes 11500.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // The benefit then grows by 1500. In that example, the next purchase of this slot
            // would add 3000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")) + BigInteger.Parse("1500"));
            PlayerPrefs.SetString("operationsBenifit1", mynumber.ToString());
            OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));
            // From a starting price p, the price after n purchases is p times 2 to the n. For
            // example, 1000 becomes 2000 after one buy.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice1", mynumber.ToString());
            OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only slot 1's box stays visible after the loop above.
            OperationsTransperntBox[1].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // The balance check failed, so the level, total, benefit and price keys keep their
            // values.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 2. The benefit feeds totalhrs, the benefit step is 7000 and analytics
    /// use the O3 prefix.
    /// </summary>
    public void ClosetBigBudClick()
    {
        // Reads "operationsPrice2". The purchase goes ahead whenever cash is greater than or equal
        // to it.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
        {
            commonCashMission();
            // Deducts the price from before the doubling below.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // A balance of 1234567 has seven digits and goes to Calculations, while 123456 goes to
            // CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is saved as a string, so OperationsLevel[2] shows the raw integer without
            // formatting.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel2", mynumber.ToString());
            OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");
            // Reaching level 4 on this slot sends "O3.earth.lvl_4" and saves that key as 1, so
            // reaching the same level again on this device sends nothing.
            if (PlayerPrefs.GetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2")) == 0)
            {
                Analytics.CustomEvent("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"));
                PlayerPrefs.SetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"), 1);
            }
            // Slot 2 feeds totalhrs, like every even slot in this class. The odd slots feed
            // totalcapacity.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // Adds 7000 after the total was updated. Example: a benefit of 14000 is added to
            // totalhrs and then becomes 21000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")) + BigInteger.Parse("7000"));
            PlayerPrefs.SetString("operationsBenifit2", mynumber.ToString());
            OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));
            // Doubling happens last among the saved values, so commonlabeloperationvalues above
            // still sees the old price.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice2", mynumber.ToString());
            OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 2 as the one just bought.
            OperationsTransperntBox[2].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Nothing is deducted or saved on this path.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 3. The benefit feeds totalcapacity, the step is 6000 and analytics
    /// use the O4 prefix.
    /// </summary>
    public void SecretRoomAlienOGClick()
    {
        // Both values are parsed on every call, so an external change to "gamescore" between calls
        // is picked up.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
        {
            commonCashMission();
            // The new balance is never negative here, because the guard above ensured the cash was
            // at least the price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Selects the short formatter only for balances up to 999999.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Increments "operationsLevel3" by one. Example: the string "9" becomes "10".
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel3", mynumber.ToString());
            OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");
            // Uses the O4 prefix. Level 10 reached here sends "O4.earth.lvl_10" once.
            if (PlayerPrefs.GetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3")) == 0)
            {
                Analytics.CustomEvent("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"));
                PlayerPrefs.SetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"), 1);
            }
            // Example: with operationsBenifit3 at 6000, totalcapacity rises by 6000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // Step of 6000 per level. Starting at 6000, the benefit reads 12000 after this line.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")) + BigInteger.Parse("6000"));
            PlayerPrefs.SetString("operationsBenifit3", mynumber.ToString());
            OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));
            // A price of 3000 becomes 6000 for the next purchase.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice3", mynumber.ToString());
            OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Shows only slot 3's box among the 29 hidden above.
            OperationsTransperntBox[3].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // The insufficient-funds path opens the store instead.
            storePopUp.SetActive(true);
        }
    }
    
    /// <summary>
    /// Buys one level of slot 4. The benefit feeds totalhrs, the step is 28000 and analytics use
    /// the O5 prefix.
    /// </summary>
    public void SmallApartmentWhiteWidowClick()
    {
        // The guard compares arbitrary-size integers, so no cast limits how large either string
        // can grow.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))
        {
            commonCashMission();
            // Deducts "operationsPrice4" before the doubling below.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Formatter choice depends only on the length of the saved digit string.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The new level is saved before the label reads it back, so the label shows the
            // updated value.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel4", mynumber.ToString());
            OperationsLevel[4].text = PlayerPrefs.GetString("operationsLevel4");
            // Slot 4 logs under O5. For example, reaching level 2 records "O5.earth.lvl_2".
            if (PlayerPrefs.GetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4")) == 0)
            {
                Analytics.CustomEvent("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"));
                PlayerPrefs.SetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"), 1);
            }
            // Adds the current benefit to totalhrs. Example: benefit 28000 and totalhrs 500 give
            // 28500.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // Step of 28000. A benefit of 28000 becomes 56000 after this line.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")) + BigInteger.Parse("28000"));
            PlayerPrefs.SetString("operationsBenifit4", mynumber.ToString());
            OperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("operationsBenifit4"));
            // The price doubles for each level, so ten purchases multiply it by 1024.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice4", mynumber.ToString());
            OperationsPrice[4].text = Calculations(PlayerPrefs.GetString("operationsPrice4"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Marks slot 4 as the highlighted slot.
            OperationsTransperntBox[4].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Opens the store popup without touching any key.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 5. The benefit feeds totalcapacity, the step is 160000 and analytics
    /// use the O6 prefix.
    /// </summary>
    public void LodgeBlueCheeseClick()
    {
        // An exact match of cash and price is accepted.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
        {
            commonCashMission();
            // The price used here is the one saved before this call.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Example: a remaining 250000 has 6 digits and goes to CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Adds one to "operationsLevel5".
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel5", mynumber.ToString());
            OperationsLevel[5].text = PlayerPrefs.GetString("operationsLevel5");
            // Reaching level 5 on this slot records "O6.earth.lvl_5", so that event fires only the
            // first time.
            if (PlayerPrefs.GetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5")) == 0)
            {
                Analytics.CustomEvent("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"));
                PlayerPrefs.SetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"), 1);
            }
            // Example: with operationsBenifit5 at 160000 and totalcapacity at 40000, the total
            // becomes 200000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // Step of 160000. A benefit of 160000 becomes 320000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")) + BigInteger.Parse("160000"));
            PlayerPrefs.SetString("operationsBenifit5", mynumber.ToString());
            OperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("operationsBenifit5"));
            // A price of 500000 becomes 1000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice5", mynumber.ToString());
            OperationsPrice[5].text = Calculations(PlayerPrefs.GetString("operationsPrice5"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Keeps only slot 5's box visible.
            OperationsTransperntBox[5].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // No purchase happens, and only the store popup is shown.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 6. The benefit feeds totalhrs, the step is 600000 and analytics use
    /// the O7 prefix.
    /// </summary>
    public void CondoOGKushClick()
    {
        // Both strings must parse as integers, or BigInteger.Parse throws before anything changes.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))
        {
            commonCashMission();
            // Saves the reduced balance right away, so every later read in this call sees it.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Balances of up to six digits use CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Level 6 goes from n to n + 1.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel6", mynumber.ToString());
            OperationsLevel[6].text = PlayerPrefs.GetString("operationsLevel6");
            // Slot 6 uses the O7 prefix. Example: reaching level 1 records "O7.earth.lvl_1".
            if (PlayerPrefs.GetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6")) == 0)
            {
                Analytics.CustomEvent("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"));
                PlayerPrefs.SetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"), 1);
            }
            // Example: a benefit of 600000 added to a totalhrs of 1000000 gives 1600000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // Step of 600000. A benefit of 1200000 becomes 1800000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")) + BigInteger.Parse("600000"));
            PlayerPrefs.SetString("operationsBenifit6", mynumber.ToString());
            OperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("operationsBenifit6"));
            // A price of 2000000 becomes 4000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice6", mynumber.ToString());
            OperationsPrice[6].text = Calculations(PlayerPrefs.GetString("operationsPrice6"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 6.
            OperationsTransperntBox[6].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // On this path the handler only opens the store.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 7. The benefit feeds totalcapacity, the step is 1200000 and analytics
    /// use the O8 prefix.
    /// </summary>
    public void BasementNYCDieselClick()
    {
        // Same guard as the other slots: cash must be at least "operationsPrice7".
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7"))) {
			commonCashMission ();
			// Deducts the old price.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("operationsPrice7"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			// A seven-digit balance such as 1200000 goes to Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

            // Increments "operationsLevel7" by one.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel7", mynumber.ToString());
            OperationsLevel[7].text = PlayerPrefs.GetString("operationsLevel7");
            // Logs "O8.earth.lvl_" plus the new level once.
            if (PlayerPrefs.GetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7")) == 0)
            {
                Analytics.CustomEvent("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"));
                PlayerPrefs.SetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"), 1);
            }     
			// Example: a benefit of 1200000 added to a totalcapacity of 300000 gives 1500000.
			mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")));
			PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
			commonlabeloperationvalues ();
			// Step of 1200000. A benefit of 2400000 becomes 3600000.
			mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")) + BigInteger.Parse("1200000"));
			PlayerPrefs.SetString("operationsBenifit7", mynumber.ToString());
			OperationsBenifit [7].text = Calculations(PlayerPrefs.GetString("operationsBenifit7"));
			// A price of 8000000 becomes 16000000.
			mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")) * BigInteger.Parse("2"));
			PlayerPrefs.SetString("operationsPrice7", mynumber.ToString());
			OperationsPrice [7].text = Calculations(PlayerPrefs.GetString("operationsPrice7"));
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			// Only slot 7's box remains shown.
			OperationsTransperntBox [7].gameObject.SetActive (true);
			commonOperations ();
		} else {
			// The balance was short, so only the store popup appears.
			storePopUp.SetActive (true);
		}
	}
    /// <summary>
    /// Operation 8. It adds to totalhrs and its benefit grows by 3600000 per level.
    /// It logs under the O9 prefix and can complete mission 8 task 3.
    /// </summary>
    public void BackyardNorthernLightsClick()
    {
        // Parses cash and price as BigInteger, so a purchase at exactly the price is allowed.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")))
        {
            commonCashMission();
            // The deduction uses the price saved before this purchase.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // The formatter is chosen by the digit count of the saved balance.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is raised before the mission check below, so the level just reached can
            // satisfy it.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel8", mynumber.ToString());
            OperationsLevel[8].text = PlayerPrefs.GetString("operationsLevel8");
            // Mission 8 task 3 asks for this slot raised to the target stored when mission 8
            // began; "completed23" lets it complete once.
            if (PlayerPrefs.GetInt("completedmission7") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) >= PlayerPrefs.GetInt("missiontocomplete83") && PlayerPrefs.GetInt("completed23") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Saved even if the popup stays hidden.
                PlayerPrefs.SetInt("completedmission8task3", 1);
                // The popup opens only when missions 1 to 7 are all saved as 1 and mission 8 is
                // still 0.
                if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission8task3;
                    // Starts missionPopupClose with 3.0f after the label text is set.
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // Saved after the popup check, so the task cannot fire again on later purchases.
                PlayerPrefs.SetInt("completed23", 1);
            }
            // The analytics step runs after the mission check and does not depend on it.
            if (PlayerPrefs.GetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8")) == 0)
            {
                Analytics.CustomEvent("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"));
                PlayerPrefs.SetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"), 1);
            }
            // Example: a benefit of 3600000 added to a totalhrs of 400000 gives 4000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // Example: a benefit of 7200000 becomes 10800000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")) + BigInteger.Parse("3600000"));
            PlayerPrefs.SetString("operationsBenifit8", mynumber.ToString());
            OperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("operationsBenifit8"));
            // A price of 10000000 becomes 20000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice8", mynumber.ToString());
            OperationsPrice[8].text = Calculations(PlayerPrefs.GetString("operationsPrice8"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 8 alone.
            OperationsTransperntBox[8].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // No change is saved on this path.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 9. It adds to totalcapacity and its benefit grows by 56000000 per level.
    /// It logs under the O10 prefix.
    /// </summary>
    public void TrailerSourDieselClick()
    {
        // The purchase requires cash greater than or equal to "operationsPrice9".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))
        {
            commonCashMission();
            // The balance is reduced by the price before the doubling below.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // An eight-digit balance goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Increments "operationsLevel9" by one.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel9", mynumber.ToString());
            OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");
            // Example: reaching level 7 records "O10.earth.lvl_7" once.
            if (PlayerPrefs.GetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9")) == 0)
            {
                Analytics.CustomEvent("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"));
                PlayerPrefs.SetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"), 1);
            }
            // The total grows by the benefit before this level's step. With a benefit of 56000000,
            // totalcapacity rises by 56000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // A benefit of 56000000 becomes 112000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")) + BigInteger.Parse("56000000"));
            PlayerPrefs.SetString("operationsBenifit9", mynumber.ToString());
            OperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("operationsBenifit9"));
            // A price of 30000000 becomes 60000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice9", mynumber.ToString());
            OperationsPrice[9].text = Calculations(PlayerPrefs.GetString("operationsPrice9"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Slot 9's box is the only one left visible.
            OperationsTransperntBox[9].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Only the store popup opens.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 10. It adds to totalhrs and its benefit grows by 1600000000 per level.
    /// It logs under the O11 prefix.
    /// </summary>
    public void TownhousePurpleHazeClick()
    {
        // Same guard as the other slots, applied to "operationsPrice10".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
        {
            commonCashMission();
            // The deduction uses the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Large balances take the Calculations branch.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Adds one to "operationsLevel10".
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel10", mynumber.ToString());
            OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");
            // Example: reaching level 2 records "O11.earth.lvl_2".
            if (PlayerPrefs.GetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10")) == 0)
            {
                Analytics.CustomEvent("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"));
                PlayerPrefs.SetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"), 1);
            }
            // With a benefit of 1600000000, totalhrs rises by that amount on this purchase.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // The benefit becomes 3200000000 after the step, which is already past the range of
            // int.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")) + BigInteger.Parse("1600000000"));
            PlayerPrefs.SetString("operationsBenifit10", mynumber.ToString());
            OperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("operationsBenifit10"));
            // A price of 5000000000 becomes 10000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice10", mynumber.ToString());
            OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 10.
            OperationsTransperntBox[10].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // The balance was too low, so nothing is saved.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 11. It adds to totalcapacity and its benefit grows by 40000000000 per level.
    /// It logs under the O12 prefix and can complete mission 10 task 2.
    /// </summary>
    public void BungalowBlueDreamClick()
    {
        // Cash must be at least "operationsPrice11".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by the balance's digit count.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is raised first, so the mission check sees the new value.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel11", mynumber.ToString());
            OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");
            // Mission 10 task 2 asks for this slot raised to the target stored when mission 10
            // began; "completed28" lets it complete once.
            if (PlayerPrefs.GetInt("completedmission9") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) >= PlayerPrefs.GetInt("missiontocomplete102") && PlayerPrefs.GetInt("completed28") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Saved even when the popup stays hidden.
                PlayerPrefs.SetInt("completedmission10task2", 1);
                // The popup needs missions 1 to 9 all saved as 1 and mission 10 still at 0.
                if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission10task2;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // Saved after the popup check, so the task fires once.
                PlayerPrefs.SetInt("completed28", 1);
            }
            // Logs "O12.earth.lvl_" plus the new level once.
            if (PlayerPrefs.GetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11")) == 0)
            {
                Analytics.CustomEvent("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"));
                PlayerPrefs.SetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"), 1);
            }
            // With a benefit of 40000000000, totalcapacity rises by that amount.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // The benefit becomes 80000000000 after the step.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")) + BigInteger.Parse("40000000000"));
            PlayerPrefs.SetString("operationsBenifit11", mynumber.ToString());
            OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"));
            // A price of 1000000000000 becomes 2000000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice11", mynumber.ToString());
            OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 11.
            OperationsTransperntBox[11].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Only the store popup appears.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 12. It adds to totalhrs and its benefit grows by 20000000000 per level.
    /// It logs under the O13 prefix.
    /// </summary>
    public void CottageStrawberryCoughClick()
    {
        // Checks the balance against "operationsPrice12".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Picks the formatter by the length of the saved string.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Adds one to "operationsLevel12".
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel12", mynumber.ToString());
            OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");
            // Example: reaching level 4 records "O13.earth.lvl_4".
            if (PlayerPrefs.GetInt("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12")) == 0)
            {
                Analytics.CustomEvent("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12"));
                PlayerPrefs.SetInt("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12"), 1);
            }
            // With a benefit of 20000000000, totalhrs rises by that amount.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // A benefit of 20000000000 becomes 40000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")) + BigInteger.Parse("20000000000"));
            PlayerPrefs.SetString("operationsBenifit12", mynumber.ToString());
            OperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("operationsBenifit12"));
            // The price doubles for the next level.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice12", mynumber.ToString());
            OperationsPrice[12].text = Calculations(PlayerPrefs.GetString("operationsPrice12"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 12.
            OperationsTransperntBox[12].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // No key changes on this path.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 13. It adds to totalcapacity and its benefit grows by 2400000000000 per level.
    /// It logs under the O14 prefix.
    /// </summary>
    public void IndustrialStoreageunitAK47Click()
    {
        // Checks the balance against "operationsPrice13".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // A thirteen-digit balance uses Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Adds one to "operationsLevel13".
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel13", mynumber.ToString());
            OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");
            // Example: reaching level 1 records "O14.earth.lvl_1".
            if (PlayerPrefs.GetInt("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13")) == 0)
            {
                Analytics.CustomEvent("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13"));
                PlayerPrefs.SetInt("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13"), 1);
            }
            // With a benefit of 2400000000000, totalcapacity rises by that amount.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // The benefit becomes 4800000000000 after the step.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")) + BigInteger.Parse("2400000000000"));
            PlayerPrefs.SetString("operationsBenifit13", mynumber.ToString());
            OperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("operationsBenifit13"));
            // The price doubles.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice13", mynumber.ToString());
            OperationsPrice[13].text = Calculations(PlayerPrefs.GetString("operationsPrice13"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 13.
            OperationsTransperntBox[13].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Only the store popup appears.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 14. It adds to totalhrs and its benefit grows by 12000000000000 per level.
    /// It logs under the O15 prefix.
    /// </summary>
    public void WarehouseHolyGrailKushClick()
    {
        // Checks the balance against "operationsPrice14".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by digit count.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Adds one to "operationsLevel14".
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel14", mynumber.ToString());
            OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");
            // Example: reaching level 8 records "O15.earth.lvl_8".
            if (PlayerPrefs.GetInt("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14")) == 0)
            {
                Analytics.CustomEvent("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14"));
                PlayerPrefs.SetInt("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14"), 1);
            }
            // With a benefit of 12000000000000, totalhrs rises by that amount.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // The benefit becomes 24000000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")) + BigInteger.Parse("12000000000000"));
            PlayerPrefs.SetString("operationsBenifit14", mynumber.ToString());
            OperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("operationsBenifit14"));
            // The price doubles.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice14", mynumber.ToString());
            OperationsPrice[14].text = Calculations(PlayerPrefs.GetString("operationsPrice14"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 14.
            OperationsTransperntBox[14].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Nothing is saved on this path.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 15. It adds to totalcapacity and its benefit grows by 12000000000000 per level.
    /// It logs under the O16 prefix.
    /// </summary>
    public void VillaBobMarleyClick()
    {
        // Checks the balance against "operationsPrice15".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by digit count.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Adds one to "operationsLevel15".
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel15", mynumber.ToString());
            OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");
            // Example: reaching level 3 records "O16.earth.lvl_3".
            if (PlayerPrefs.GetInt("O16.earth.lvl_" + PlayerPrefs.GetString("operationsLevel15")) == 0)
            {
                Analytics.CustomEvent("O16.earth.lvl_" + PlayerPrefs.GetString("operationsLevel15"));
                PlayerPrefs.SetInt("O16.earth.lvl_" + PlayerPrefs.GetString("operationsLevel15"), 1);
            }
            // With a benefit of 12000000000000, totalcapacity rises by that amount.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // Uses the same step as slot 14, but this slot feeds the other total.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse("12000000000000"));
            PlayerPrefs.SetString("operationsBenifit15", mynumber.ToString());
            OperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("operationsBenifit15"));
            // The price doubles.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice15", mynumber.ToString());
            OperationsPrice[15].text = Calculations(PlayerPrefs.GetString("operationsPrice15"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 15.
            OperationsTransperntBox[15].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Only the store popup appears.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 16. It adds to totalhrs and its benefit grows by 670000000000000 per level.
    /// It logs under the O17 prefix.
    /// </summary>
    public void CastleMasterKushClick()
    {
        // Checks the balance against "operationsPrice16".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by digit count.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Adds one to "operationsLevel16".
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel16", mynumber.ToString());
            OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");
            // Example: reaching level 6 records "O17.earth.lvl_6".
            if (PlayerPrefs.GetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16")) == 0)
            {
                Analytics.CustomEvent("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"));
                PlayerPrefs.SetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"), 1);
            }
            // Adds the benefit before the step to totalhrs.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // A benefit of 670000000000000 becomes 1340000000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000"));
            PlayerPrefs.SetString("operationsBenifit16", mynumber.ToString());
            OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16"));
            // The price doubles.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice16", mynumber.ToString());
            OperationsPrice[16].text = Calculations(PlayerPrefs.GetString("operationsPrice16"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 16.
            OperationsTransperntBox[16].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // No key changes on this path.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 17. It adds to totalcapacity and its benefit grows by 7300000000000000 per level.
    /// It logs under the O18 prefix and can complete mission 16 task 3.
    /// </summary>
    public void MansionPinkKushClick()
    {
        // Checks the balance against "operationsPrice17".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by digit count.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is raised before the mission check, so it counts toward the target.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel17", mynumber.ToString());
            OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");
            // Mission 16 task 3 asks for this slot raised to the target stored when mission 16
            // began; "completed47" lets it complete once.
            if (PlayerPrefs.GetInt("completedmission15") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) >= PlayerPrefs.GetInt("missiontocomplete163") && PlayerPrefs.GetInt("completed47") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Saved even when the popup stays hidden.
                PlayerPrefs.SetInt("completedmission16task3", 1);
                // The popup needs missions 1 to 15 all saved as 1 and mission 16 still at 0.
                if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission16task3;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // Saved after the popup check, so the task fires once.
                PlayerPrefs.SetInt("completed47", 1);
            }
            // Logs "O18.earth.lvl_" plus the new level once.
            if (PlayerPrefs.GetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17")) == 0)
            {
                Analytics.CustomEvent("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"));
                PlayerPrefs.SetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"), 1);
            }
            // Adds the benefit before the step to totalcapacity.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // A benefit of 7300000000000000 becomes 14600000000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse("7300000000000000"));
            PlayerPrefs.SetString("operationsBenifit17", mynumber.ToString());
            OperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("operationsBenifit17"));
            // The price doubles.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice17", mynumber.ToString());
            OperationsPrice[17].text = Calculations(PlayerPrefs.GetString("operationsPrice17"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 17.
            OperationsTransperntBox[17].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Only the store popup appears.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 18. It adds to totalhrs and its benefit grows by 12000000000000000 per level.
    /// It logs under the O19 prefix.
    /// </summary>
    public void FarmTrainWreckClick()
    {
        // Checks the balance against "operationsPrice18".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by digit count.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Adds one to "operationsLevel18".
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel18", mynumber.ToString());
            OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");
            // Example: reaching level 2 records "O19.earth.lvl_2".
            if (PlayerPrefs.GetInt("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18")) == 0)
            {
                Analytics.CustomEvent("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18"));
                PlayerPrefs.SetInt("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18"), 1);
            }
            // Adds the benefit before the step to totalhrs.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // A benefit of 12000000000000000 becomes 24000000000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")) + BigInteger.Parse("12000000000000000"));
            PlayerPrefs.SetString("operationsBenifit18", mynumber.ToString());
            OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18"));
            // The price doubles.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice18", mynumber.ToString());
            OperationsPrice[18].text = Calculations(PlayerPrefs.GetString("operationsPrice18"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 18.
            OperationsTransperntBox[18].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Nothing is saved on this path.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 19. It adds to totalcapacity and its benefit grows by 67000000000000000 per level.
    /// It logs under the O20 prefix and can complete mission 18 task 2.
    /// </summary>
    public void UndergroundBunkerTangieClick()
    {
        // Checks the balance against "operationsPrice19".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by digit count.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is raised before the mission check.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel19", mynumber.ToString());
            OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel19");
            // Mission 18 task 2 asks for this slot raised to the target stored when mission 18
            // began; "completed52" lets it complete once.
            if (PlayerPrefs.GetInt("completedmission17") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) >= PlayerPrefs.GetInt("missiontocomplete182") && PlayerPrefs.GetInt("completed52") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Saved even when the popup stays hidden.
                PlayerPrefs.SetInt("completedmission18task2", 1);
                // The popup needs missions 1 to 17 all saved as 1 and mission 18 still at 0.
                if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission18task2;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // Saved after the popup check, so the task fires once.
                PlayerPrefs.SetInt("completed52", 1);
            }
            // Logs "O20.earth.lvl_" plus the new level once.
            if (PlayerPrefs.GetInt("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19")) == 0)
            {
                Analytics.CustomEvent("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19"));
                PlayerPrefs.SetInt("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19"), 1);
            }
            // Adds the benefit before the step to totalcapacity.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // A benefit of 67000000000000000 becomes 134000000000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19")) + BigInteger.Parse("67000000000000000"));
            PlayerPrefs.SetString("operationsBenifit19", mynumber.ToString());
            OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit19"));
            // The price doubles.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice19", mynumber.ToString());
            OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice19"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 19.
            OperationsTransperntBox[19].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Only the store popup appears.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 20. It adds to totalhrs and its benefit grows by 880000000000000000 per level.
    /// It logs under the O21 prefix and can complete mission 19 task 3.
    /// </summary>
    public void ComplexMobyDickClick()
    {
        // Checks the balance against "operationsPrice20".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by digit count.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is raised before the mission check.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel20", mynumber.ToString());
            OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel20");
            // Mission 19 task 3 asks for this slot raised to the target stored when mission 19
            // began; "completed56" lets it complete once.
            if (PlayerPrefs.GetInt("completedmission18") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) >= PlayerPrefs.GetInt("missiontocomplete193") && PlayerPrefs.GetInt("completed56") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Saved even when the popup stays hidden.
                PlayerPrefs.SetInt("completedmission19task3", 1);
                // The popup needs missions 1 to 18 all saved as 1 and mission 19 still at 0.
                if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission19task3;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // Saved after the popup check, so the task fires once.
                PlayerPrefs.SetInt("completed56", 1);
            }
            // Logs "O21.earth.lvl_" plus the new level once.
            if (PlayerPrefs.GetInt("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20")) == 0)
            {
                Analytics.CustomEvent("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20"));
                PlayerPrefs.SetInt("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20"), 1);
            }
            // Adds the benefit before the step to totalhrs.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            // A benefit of 880000000000000000 becomes 1760000000000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20")) + BigInteger.Parse("880000000000000000"));
            PlayerPrefs.SetString("operationsBenifit20", mynumber.ToString());
            OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20"));
            // The price doubles.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice20", mynumber.ToString());
            OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice20"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 20.
            OperationsTransperntBox[20].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // No key changes on this path.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 21. It adds to totalcapacity and its benefit grows by 220000000000000000000 per level.
    /// It logs under the O22 prefix and can complete mission 22 task 2.
    /// </summary>
    public void UndergroundCityACDCClick()
    {
        // Checks the balance against "operationsPrice21".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
        {
            commonCashMission();
            // Deducts the old price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Chooses the formatter by digit count.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is raised before the mission check.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel21", mynumber.ToString());
            OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel21");
            // Mission 22 task 2 asks for this slot raised to the target stored when mission 22
            // began; "completed64" lets it complete once.
            if (PlayerPrefs.GetInt("completedmission21") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) >= PlayerPrefs.GetInt("missiontocomplete222") && PlayerPrefs.GetInt("completed64") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Saved even when the popup stays hidden.
                PlayerPrefs.SetInt("completedmission22task2", 1);
                // The popup needs missions 1 to 21 all saved as 1 and mission 22 still at 0.
                if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission22task2;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // Saved after the popup check, so the task fires once.
                PlayerPrefs.SetInt("completed64", 1);
            }
            // Logs "O22.earth.lvl_" plus the new level once.
            if (PlayerPrefs.GetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21")) == 0)
            {
                Analytics.CustomEvent("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"));
                PlayerPrefs.SetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"), 1);
            }
            // Adds the benefit before the step to totalcapacity.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            // The step is larger than the maximum value of long, so it only works because the
            // values are BigInteger. A benefit of 220000000000000000000 becomes
            // 440000000000000000000.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21")) + BigInteger.Parse("220000000000000000000"));
            PlayerPrefs.SetString("operationsBenifit21", mynumber.ToString());
            OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit21"));
            // The price doubles.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice21", mynumber.ToString());
            OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice21"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 21.
            OperationsTransperntBox[21].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Only the store popup appears.
            storePopUp.SetActive(true);
        }
    }
}
