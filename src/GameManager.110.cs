using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Scratch value shared by every purchase handler. Each step overwrites it before use, so it
    /// carries nothing between calls.
    /// </summary>
    /// <summary>
    /// Purchase handlers index slots 0 to 28, so this array needs at least 29 elements.
    /// </summary>
    /// <summary>
    /// Runs repeatedly until it cancels itself. It finishes only once touchonlycount reaches 320.
    /// Until then it keeps counting and never stops on its own, however large the counter gets.
    /// </summary>
    void commonmissionthirty() {
        // Counts one unit per call. This is the elapsed-time measure compared against 45 below.
        missionsClickTimer[14] +=1;
        if (touchonlycount >= 320)
        {
            // Succeeds only if 320 touches came within 45 ticks and the completed101 flag is still
            // unset. PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install can pass
            // here.
            if (missionsClickTimer[14] <= 45 && PlayerPrefs.GetInt("completed101") == 0)
            {
                PlayerPrefs.SetInt("completedmission34task3", 1);
                // Stops the repeating call and clears the slot's active flag, so the counter at
                // index 14 no longer advances.
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;
                // The popup appears only when this mission is still open and missions 1 to 33 are
                // all marked complete. Otherwise the task flag is still saved silently.
                if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // mission34task3 is the popup text. It is declared just below this method.
                    missionPopupLabel.text = mission34task3;
                    StartCoroutine(missionPopupClose(3f));
                }
                // Set whether or not the popup was shown. Later runs then fall into the else
                // branch and never award this task again.
                PlayerPrefs.SetInt("completed101", 1);
            }
            else { CancelInvoke("commonmissionthirty"); missionClickBool[14] = false; }
        }
    }
    /// <summary>
    /// Text shown in the mission popup for the tapping task.
    /// </summary>
    /// <summary>
    /// Buys one level of operation 0. Every handler below follows this order: check cash, pay,
    /// raise level, log analytics, add the current benefit to a total, then raise the benefit and
    /// double the price. The gamescore and operations keys must hold integer text, because
    /// BigInteger.Parse throws otherwise.
    /// </summary>
    public void CarTrunkBlueberryHazeClick()
    { 
        // Having exactly the price is enough. This check also keeps the balance from going
        // negative.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
        {
			// Runs before the balance is reduced.
			commonCashMission ();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse( PlayerPrefs.GetString("operationsPrice0"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString() );

            // Balances of up to six digits (at most 999999) use CalculationBelow; longer ones use
            // Calculations. Because the balance is never negative here, the string length equals
            // the digit count.
            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }  
            // The analytics key below uses this new level, so it must be saved first.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel0", mynumber.ToString());
            OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");
            // Sends each operation/level event once per install. The PlayerPrefs flag keyed by the
            // same name blocks repeats, for example after a level is bought again on the same
            // save.
            if (PlayerPrefs.GetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0")) == 0)
            {
                Analytics.CustomEvent("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"));
                PlayerPrefs.SetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"), 1);
            }
            // Adds the benefit before it is raised. With a benefit of 500, totalhrs grows by 500
            // and the benefit then becomes 700. Even-indexed operations feed totalhrs; odd-indexed
            // ones feed totalcapacity.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse( PlayerPrefs.GetString("operationsBenifit0")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            // Runs after the total changes and before the benefit and price change, so it sees the
            // new total with the old benefit and price.
            commonlabeloperationvalues ();
            // Operation 0's benefit grows linearly by 200 per level.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0")) + BigInteger.Parse("200"));
            PlayerPrefs.SetString("operationsBenifit0", mynumber.ToString());
            OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));
            // The price doubles each level. 100 becomes 200, then 400, then 800, so the cost at
            // level n is the first price times 2^n.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice0", mynumber.ToString());
            OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));
            // Hides every highlight box and then shows only the one for the operation just bought.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[0].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Insufficient cash changes no saved value; it only opens the store.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 1. It adds to totalcapacity, its benefit grows by 1500 per level, and it logs
    /// under the O2 prefix.
    /// </summary>
    public void CabineCinderella99Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel1", mynumber.ToString());
            OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");
            if (PlayerPrefs.GetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1")) == 0)
            {
                Analytics.CustomEvent("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"));
                PlayerPrefs.SetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"), 1);
            }
            // Uses the pre-raise benefit, as in the other handlers.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")) + BigInteger.Parse("1500"));
            PlayerPrefs.SetString("operationsBenifit1", mynumber.ToString());
            OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice1", mynumber.ToString());
            OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[1].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 2. It adds to totalhrs, its benefit grows by 7000 per level, and it logs under the
    /// O3 prefix.
    /// </summary>
    public void ClosetBigBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel2", mynumber.ToString());
            OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");
            if (PlayerPrefs.GetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2")) == 0)
            {
                Analytics.CustomEvent("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"));
                PlayerPrefs.SetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"), 1);
            }
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")) + BigInteger.Parse("7000"));
            PlayerPrefs.SetString("operationsBenifit2", mynumber.ToString());
            OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice2", mynumber.ToString());
            OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[2].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 3. It adds to totalcapacity, its benefit grows by 6000 per level (less than
    /// operation 2), and it logs under the O4 prefix.
    /// </summary>
    public void SecretRoomAlienOGClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel3", mynumber.ToString());
            OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");
            if (PlayerPrefs.GetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3")) == 0)
            {
                Analytics.CustomEvent("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"));
                PlayerPrefs.SetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"), 1);
            }
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")) + BigInteger.Parse("6000"));
            PlayerPrefs.SetString("operationsBenifit3", mynumber.ToString());
            OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice3", mynumber.ToString());
            OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[3].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    
    /// <summary>
    /// Operation 4. It adds to totalhrs, its benefit grows by 28000 per level, and it logs under
    /// the O5 prefix.
    /// </summary>
    public void SmallApartmentWhiteWidowClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel4", mynumber.ToString());
            OperationsLevel[4].text = PlayerPrefs.GetString("operationsLevel4");
            if (PlayerPrefs.GetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4")) == 0)
            {
                Analytics.CustomEvent("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"));
                PlayerPrefs.SetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"), 1);
            }
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")) + BigInteger.Parse("28000"));
            PlayerPrefs.SetString("operationsBenifit4", mynumber.ToString());
            OperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("operationsBenifit4"));
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice4", mynumber.ToString());
            OperationsPrice[4].text = Calculations(PlayerPrefs.GetString("operationsPrice4"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[4].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Operation 5. It adds to totalcapacity, its benefit grows by 160000 per level, and it logs
    /// under the O6 prefix.
    /// </summary>
    public void LodgeBlueCheeseClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel5", mynumber.ToString());
            OperationsLevel[5].text = PlayerPrefs.GetString("operationsLevel5");
            if (PlayerPrefs.GetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5")) == 0)
            {
                Analytics.CustomEvent("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"));
                PlayerPrefs.SetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"), 1);
            }
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")));
            PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
            commonlabeloperationvalues();
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")) + BigInteger.Parse("160000"));
            PlayerPrefs.SetString("operationsBenifit5", mynumber.ToString());
            OperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("operationsBenifit5"));
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice5", mynumber.ToString());
            OperationsPrice[5].text = Calculations(PlayerPrefs.GetString("operationsPrice5"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[5].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Operation 6. It adds to totalhrs, its benefit grows by 600000 per level, and it logs under
    /// the O7 prefix.
    /// </summary>
    public void CondoOGKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel6", mynumber.ToString());
            OperationsLevel[6].text = PlayerPrefs.GetString("operationsLevel6");
            if (PlayerPrefs.GetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6")) == 0)
            {
                Analytics.CustomEvent("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"));
                PlayerPrefs.SetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"), 1);
            }
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")));
            PlayerPrefs.SetString("totalhrs", mynumber.ToString());
            commonlabeloperationvalues();
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")) + BigInteger.Parse("600000"));
            PlayerPrefs.SetString("operationsBenifit6", mynumber.ToString());
            OperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("operationsBenifit6"));
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice6", mynumber.ToString());
            OperationsPrice[6].text = Calculations(PlayerPrefs.GetString("operationsPrice6"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[6].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Operation 7. It adds to totalcapacity, its benefit grows by 1200000 per level, and it logs
    /// under the O8 prefix.
    /// </summary>
    public void BasementNYCDieselClick()
    {
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("operationsPrice7"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel7", mynumber.ToString());
            OperationsLevel[7].text = PlayerPrefs.GetString("operationsLevel7");
            // The prefix number is one more than the array index used for the labels.
            if (PlayerPrefs.GetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7")) == 0)
            {
                Analytics.CustomEvent("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"));
                PlayerPrefs.SetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"), 1);
            }     
			mynumber = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")));
			PlayerPrefs.SetString("totalcapacity", mynumber.ToString());
			commonlabeloperationvalues ();
			mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")) + BigInteger.Parse("1200000"));
			PlayerPrefs.SetString("operationsBenifit7", mynumber.ToString());
			OperationsBenifit [7].text = Calculations(PlayerPrefs.GetString("operationsBenifit7"));
			mynumber = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")) * BigInteger.Parse("2"));
			PlayerPrefs.SetString("operationsPrice7", mynumber.ToString());
			OperationsPrice [7].text = Calculations(PlayerPrefs.GetString("operationsPrice7"));
			// Same 29-slot reset as the other handlers, followed by showing slot 7.
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [7].gameObject.SetActive (true);
			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}
}
