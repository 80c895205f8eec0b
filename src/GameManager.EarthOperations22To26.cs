/*
 * Five button handlers each buy one level of operations 22 to 26. Every balance, level, price and
 * benefit is kept as a decimal string in PlayerPrefs and parsed to BigInteger for each step. On a
 * successful buy a handler calls commonCashMission, subtracts the price, refreshes the score label
 * and raises the level. It then fires a once-per-level analytics event, adds the current benefit
 * to totalhrs or totalcapacity, raises the benefit by a fixed step and doubles the price. It
 * finishes by showing only that operation's transparent box and calling commonOperations, while a
 * failed buy only opens storePopUp.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of operation 22, which feeds totalhrs. Every PlayerPrefs string key read here
	/// must hold an integer string, since BigInteger.Parse throws otherwise, and any keys already
	/// written by then stay written.
	/// </summary>
	public void PrivatelyOwnedIslandFloClick()
	{
				// Equal values count as affordable: a score of 500 against a price of 500 succeeds
				// and leaves 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice22"))) {
						// commonCashMission runs before the score is reduced, so any read of
						// gamescore inside it sees the balance from before this purchase.
						commonCashMission ();
			// The new balance passes through the shared field mynumber and is written back as a
			// decimal string before the label is refreshed from the stored value.
			mynumber = BigInteger.Parse( PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("operationsPrice22"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
            // The level rises by exactly one per purchase, so "4" becomes "5", and the label at
            // index 22 shows the raw stored string without formatting.
            BigInteger myLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1");
			PlayerPrefs.SetString ("operationsLevel22", myLevel.ToString ());
			OperationsLevel[22].text = PlayerPrefs.GetString ("operationsLevel22");
			// The flag key joins the prefix O23 with the new level, so operation index 22 reports
			// under O23. GetInt returns 0 for an unset key, so the event is sent the first time
			// each level is reached, and the flag is then set to 1 to block repeats.
			if (PlayerPrefs.GetInt ("O23.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel22")) == 0) {
								Analytics.CustomEvent ("O23.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel22"));
								PlayerPrefs.SetInt ("O23.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel22"), 1);
						}
            // The benefit is added to totalhrs before it is raised, so the player gains the value
            // shown before the click. If the stored benefit is 3000000000000000000000, totalhrs
            // gains that amount and the stored benefit then becomes 6000000000000000000000.
            BigInteger hrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"));
			PlayerPrefs.SetString ("totalhrs", hrs.ToString ());
						// commonlabeloperationvalues is called after totalhrs is stored but before
						// this operation's benefit and price change.
						commonlabeloperationvalues ();
            // The benefit grows by a fixed step per level while the price below doubles, so the
            // price soon outgrows the reward: a price of 1000 reaches 8000 after three more
            // purchases.
            BigInteger opebenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22")) + BigInteger.Parse("3000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit22", opebenifit.ToString ());
			OperationsBenifit [22].text = Calculations (PlayerPrefs.GetString ("operationsBenifit22"));
            BigInteger opeprice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")) * BigInteger.Parse("2");
			PlayerPrefs.SetString ("operationsPrice22", opeprice.ToString ());
			OperationsPrice [22].text = Calculations (PlayerPrefs.GetString ("operationsPrice22"));
			
		
						// The bound 29 requires OperationsTransperntBox to hold at least 29
						// entries. All boxes are hidden first, so only the box of the operation
						// just bought stays active.
						for (int i = 0; i < 29; i++) {
								OperationsTransperntBox [i].gameObject.SetActive (false);
						}
						OperationsTransperntBox [22].gameObject.SetActive (true);
			
			
						// commonOperations runs last, after every stored value for this purchase
						// has been written.
						commonOperations ();
				} else {
			// When the score is below the price nothing is charged or stored; only storePopUp is
			// shown.
			storePopUp.SetActive(true);
				}
	}
    /// <summary>
    /// Buys one level of operation 23 with the same steps as operation 22. Its benefit goes to
    /// totalcapacity instead of totalhrs, and its analytics flags use the O24 prefix.
    /// </summary>
    public void SmallCityCheeseClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
        {
            // As in every handler here, commonCashMission is called before the price is deducted.
            commonCashMission();
            mynumber = BigInteger.Parse( PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("operationsPrice23"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger myLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel23", myLevel.ToString());
            OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");
            if (PlayerPrefs.GetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23")) == 0)
            {
                Analytics.CustomEvent("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"));
                PlayerPrefs.SetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"), 1);
            }
            // totalcapacity receives the benefit as it stood before this purchase. The benefit
            // then rises by 8800000000000000000000 per level.
            BigInteger capacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"));
            PlayerPrefs.SetString("totalcapacity", capacity.ToString());
            commonlabeloperationvalues();
            BigInteger opebenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23")) + BigInteger.Parse("8800000000000000000000");
            PlayerPrefs.SetString("operationsBenifit23", opebenifit.ToString());
            OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"));
            // The price doubles with each level, so a price of 5000 becomes 10000 and then 20000.
            BigInteger opeprice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice23", opeprice.ToString());
            OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only index 23 is left visible after the loop hides all 29 boxes.
            OperationsTransperntBox[23].gameObject.SetActive(true);

            commonOperations();
        }
        else
        {
            // No stored value changes on this path.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of operation 24, which feeds totalhrs. It also checks two mission tasks that
    /// depend on this operation's new level: task 1 of mission 25 and task 1 of mission 28.
    /// </summary>
    public void LargeEmpireGodBudClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse( PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("operationsPrice24"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger myLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel24", myLevel.ToString());
            OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel24");
            // The task is marked only when all four hold: mission 24 is complete, the new level
            // reaches the stored target missiontocomplete251, the one-shot flag completed72 is
            // still 0, and missionNexttimerbuffer is zero or below. The BigInteger level is
            // compared directly with the int target.
            if (PlayerPrefs.GetInt("completedmission24") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= PlayerPrefs.GetInt("missiontocomplete251") && PlayerPrefs.GetInt("completed72") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // The task flag is set even when the popup below is skipped.
                PlayerPrefs.SetInt("completedmission25task1", 1);
                // The popup appears only while mission 25 is still open and missions 1 through 24
                // are all complete. The mission 24 test repeats one the outer condition already
                // passed.
                if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission25task1;
                    // missionPopupClose is started as a coroutine with 3.0f, so this method
                    // carries on without waiting for it.
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // completed72 is set to 1 whether or not the popup appeared, so this block runs at
                // most once while that key stays 1.
                PlayerPrefs.SetInt("completed72", 1);
            }
            // The same pattern applies to task 1 of mission 28, gated by mission 27 being
            // complete, the target missiontocomplete281 and the one-shot flag completed81. Both
            // mission blocks are independent, so one click can mark both tasks.
            if (PlayerPrefs.GetInt("completedmission27") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= PlayerPrefs.GetInt("missiontocomplete281") && PlayerPrefs.GetInt("completed81") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission28task1", 1);
                // This popup requires mission 28 to be open and missions 1 through 27 complete. If
                // both blocks show a popup on the same click, the label ends with mission28task1
                // and two close coroutines are running.
                if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission28task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed81", 1);
            }
            // The analytics flag here uses the prefix O25 and is checked after the mission blocks,
            // against the same new level.
            if (PlayerPrefs.GetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24")) == 0)
            {
                Analytics.CustomEvent("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"));
                PlayerPrefs.SetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"), 1);
            }
            BigInteger hrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"));
            PlayerPrefs.SetString("totalhrs", hrs.ToString());
            commonlabeloperationvalues();
            // The benefit step for this operation is 7770000000000000000000 per level, added after
            // totalhrs has taken the old value.
            BigInteger opebenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24")) + BigInteger.Parse("7770000000000000000000");
            PlayerPrefs.SetString("operationsBenifit24", opebenifit.ToString());
            OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"));
            BigInteger opeprice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice24", opeprice.ToString());
            OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Index 24 is the only box left active.
            OperationsTransperntBox[24].gameObject.SetActive(true);

            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of operation 25, which feeds totalcapacity. It checks task 2 of mission 25
    /// (target missiontocomplete252, flag completed73) and task 3 of mission 28 (target
    /// missiontocomplete283, flag completed83).
    /// </summary>
    public void MilitaryControlledComplexG13Click()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse( PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("operationsPrice25"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger myLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel25", myLevel.ToString());
            OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel25");
            // For example, if missiontocomplete252 holds 10 and the level has just gone from 9 to
            // 10, task 2 is marked, provided mission 24 is complete, completed73 is 0 and the
            // timer buffer is not positive.
            if (PlayerPrefs.GetInt("completedmission24") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >= PlayerPrefs.GetInt("missiontocomplete252") && PlayerPrefs.GetInt("completed73") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission25task2", 1);
                // The popup is shown only while mission 25 is open and missions 1 through 24 are
                // complete, but the task flag above is kept either way.
                if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission25task2;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // The one-shot flag stops the task from being marked again on later levels.
                PlayerPrefs.SetInt("completed73", 1);
            }
            // This block is independent of the previous one and uses its own target and flag, so a
            // single purchase can satisfy both.
            if (PlayerPrefs.GetInt("completedmission27") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >= PlayerPrefs.GetInt("missiontocomplete283") && PlayerPrefs.GetInt("completed83") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission28task3", 1);
                if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission28task3;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed83", 1);
            }
            // The O26 flag key built from this operation's level makes each level's event fire
            // once.
            if (PlayerPrefs.GetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25")) == 0)
            {
                Analytics.CustomEvent("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"));
                PlayerPrefs.SetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"), 1);
            }
            // totalcapacity gains the pre-increase benefit, which then grows by
            // 14000000000000000000000.
            BigInteger capacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"));
            PlayerPrefs.SetString("totalcapacity", capacity.ToString());
            commonlabeloperationvalues();
            BigInteger opebenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25")) + BigInteger.Parse("14000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit25", opebenifit.ToString());
            OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit25"));
            BigInteger opeprice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice25", opeprice.ToString());
            OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Index 25 is left active after all 29 boxes are hidden.
            OperationsTransperntBox[25].gameObject.SetActive(true);

            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of operation 26, which feeds totalhrs. It checks only task 3 of mission 27,
    /// gated by mission 26 being complete, the target missiontocomplete273 and the one-shot flag
    /// completed80.
    /// </summary>
    public void NationalConglomerateJ1Click()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse( PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("operationsPrice26"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger myLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel26", myLevel.ToString());
            OperationsLevel[26].text = PlayerPrefs.GetString("operationsLevel26");
            if (PlayerPrefs.GetInt("completedmission26") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) >= PlayerPrefs.GetInt("missiontocomplete273") && PlayerPrefs.GetInt("completed80") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission27task3", 1);
                // The popup requires mission 27 to still be open and missions 1 through 26 to be
                // complete. The task flag is set regardless.
                if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission27task3;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // completed80 is set after the popup check, so it stays 1 even when no popup was
                // shown.
                PlayerPrefs.SetInt("completed80", 1);

            }
            // Analytics for this operation uses the O27 prefix with the new level, for example
            // O27.earth.lvl_3 after the third purchase.
            if (PlayerPrefs.GetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26")) == 0)
            {
                Analytics.CustomEvent("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"));
                PlayerPrefs.SetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"), 1);
            }
            BigInteger hrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"));
            PlayerPrefs.SetString("totalhrs", hrs.ToString());
            commonlabeloperationvalues();
            // After n purchases the stored benefit equals its starting value plus n times
            // 200000000000000000000000, the largest step in this group.
            BigInteger opebenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit26", opebenifit.ToString());
            OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26"));
            // The doubling means the price after n purchases is the starting price times 2 to the
            // power n.
            BigInteger opeprice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice26", opeprice.ToString());
            OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only index 26 stays visible after the loop.
            OperationsTransperntBox[26].gameObject.SetActive(true);

            commonOperations();
        }
        else
        {
            // A failed purchase leaves score, level, benefit and price untouched and shows only
            // storePopUp.
            storePopUp.SetActive(true);
        }
    }

}
