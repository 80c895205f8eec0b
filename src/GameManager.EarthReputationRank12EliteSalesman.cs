/*
 * Buys up to three levels of the reputation item at index 12. Its progress lives in PlayerPrefs
 * and in UI arrays shared with the rest of the partial class. Each call reads the stage counter
 * "EliteSalesmanClick" (0, 1 or 2). If the stored "gamescore" covers the stored price, it deducts
 * the price, refreshes the score, level, price and benefit labels, and logs a one-time analytics
 * event for that level. It then advances the price, benefit text and "tatalreput" total before
 * calling updateExtra and commonlabelterrotriesvalues. The third purchase marks item 12
 * "Completed" and unlocks and initialises item 13. Otherwise storePopUp is shown.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{




	



	/// <summary>
	/// Acts only while "reputationlock12" is 1 and the stage counter is 0, 1 or 2. Once stage 3 is
	/// saved, no branch matches and a click changes nothing.
	/// </summary>
	public void EliteSalesmanClick()
	{
		if (PlayerPrefs.GetInt("reputationlock12") == 1)
		{
			if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
			{
				// Score and price are stored as decimal strings and parsed as BigInteger, so
				// values beyond long range compare correctly. Parse throws if either string is not
				// an integer. This includes the "-" price written at stage 2, which the stage
				// counter keeps from ever being parsed here.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
				{
					// commonCashMission runs before the score is reduced.
					commonCashMission();
					// The check above guarantees the difference is zero or more, so the saved
					// score never goes negative.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					// A non-negative score of six characters or fewer is below 1,000,000 and goes
					// through CalculationBelow. For example, "999999" uses CalculationBelow and
					// "1000000" uses Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// The level is saved as a string and copied straight into the label.
					PlayerPrefs.SetString("reputationLevel12", "1");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
					// The flag key equals the event name, so each level's analytics event is sent
					// at most once per saved game, even if progress is later reset.
					if (PlayerPrefs.GetInt("R13.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R13.earth.lvl_1");
						PlayerPrefs.SetInt("R13.earth.lvl_1", 1);
					}
					// The level-2 price is twice the level-1 price, for example 500 becomes 1000.
					BigInteger tempvalue7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
					PlayerPrefs.SetString("reputationPrice12", tempvalue7.ToString());
					reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("reputationBenifit12", "2T");

					// Maps "bongBarValue0" to a displayed bonus suffix: 4 gives +20 %, 3 gives +15
					// %, 2 gives +10 %, 1 gives +5 %, and any other value shows the stored benefit
					// alone. The stored benefit string itself is never changed by the bonus.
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
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % ";
						}
					}else{
						reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
					}


					// Hides all 29 highlight boxes, so the array must hold at least 29 entries.
					// Box 12 alone is then shown.
					for (int j = 0; j < 29; j++)
					{
						reputationTransperntBox[j].gameObject.SetActive(false);
					}

					reputationTransperntBox[12].gameObject.SetActive(true);
					// The total is written to PlayerPrefs and mirrored into the tatalreput field
					// before updateExtra and commonlabelterrotriesvalues run. Those calls
					// therefore see the new value.
					PlayerPrefs.SetString("tatalreput", "1000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// Advancing the stage here makes the next click take the level-2 branch.
					PlayerPrefs.SetInt("EliteSalesmanClick", 1);

					updateExtra();
					commonlabelterrotriesvalues();

					// "completed50" makes this block run only on the first level-1 purchase. The
					// task-3 flag is set regardless of whether the popup appears.
					if(PlayerPrefs.GetInt("completed50") == 0)
                    {
						PlayerPrefs.SetInt("completedmission17task3",1);
						// The popup appears only if mission 17 is still open, missions 1 to 16 are
						// all completed, and the "missionNexttimerbuffer" value is zero or less.
						if(PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.text = mission17task3;
							// The coroutine is given 3.0 seconds for closing the popup.
							StartCoroutine(missionPopupClose(3.0f));
						}
						PlayerPrefs.SetInt("completed50", 1);
					}

				}
				else
				{
					// When funds are short, nothing is deducted or advanced; only the store popup
					// opens.
					storePopUp.SetActive(true);
				}


			}
			else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel12", "2");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
					if (PlayerPrefs.GetInt("R13.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R13.earth.lvl_2");
						PlayerPrefs.SetInt("R13.earth.lvl_2", 1);
					}
					// Multiplying by 25 and dividing by 10 raises the price 2.5 times with integer
					// division. For example, 1000 becomes 2500, and 1001 becomes 25025 / 10 =
					// 2502, the remainder being dropped.
					BigInteger tempvalue8 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25"));
					BigInteger tempvalue9 = BigInteger.Divide(tempvalue8, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice12", tempvalue9.ToString());
					reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
					// Level 2 changes the stored benefit text from "2T" to "5T".
					PlayerPrefs.SetString("reputationBenifit12", "5T");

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
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % ";
						}
					}else{
						reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
					}

					for (int j = 0; j < 29; j++)
					{
						reputationTransperntBox[j].gameObject.SetActive(false);
					}

					reputationTransperntBox[12].gameObject.SetActive(true);
					// Level 2 sets the total to 2000000000000, replacing the level-1 value instead
					// of adding to it.
					PlayerPrefs.SetString("tatalreput", "2000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// Stage 2 routes the next click to the final-level branch.
					PlayerPrefs.SetInt("EliteSalesmanClick", 2);

					updateExtra();
					commonlabelterrotriesvalues();

				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel12", "3");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
					if (PlayerPrefs.GetInt("R13.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R13.earth.lvl_3");
						PlayerPrefs.SetInt("R13.earth.lvl_3", 1);
					}
					// The price becomes "-" and is shown as-is, bypassing Calculations, because it
					// is no longer numeric.
					PlayerPrefs.SetString("reputationPrice12", "-");
					reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
					// With the benefit set to "Completed", every bongBarValue0 branch below that
					// checks for "Completed" displays just "Completed".
					PlayerPrefs.SetString("reputationBenifit12", "Completed");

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
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % ";
						}
					}else{
						reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
					}

					for (int j = 0; j < 29; j++)
					{
						reputationTransperntBox[j].gameObject.SetActive(false);
					}

					// After hiding all boxes, box 13 is highlighted instead of box 12, moving
					// focus to the newly unlocked item.
					reputationTransperntBox[13].gameObject.SetActive(true);
					// Stage 3 matches no branch above, so further clicks do nothing.
					PlayerPrefs.SetInt("EliteSalesmanClick", 3);
					// Setting "reputationlock13" to 1 marks item 13 as unlocked.
					PlayerPrefs.SetInt("reputationlock13", 1);
					PlayerPrefs.SetString("tatalreput", "5000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");

					updateExtra();
					commonlabelterrotriesvalues();

					// Item 13 starts at level 0.
					PlayerPrefs.SetString("reputationLevel13", "0");
					reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
					// Parsing and re-saving rewrites the stored price in canonical integer form,
					// for example "0500" becomes "500". It throws if the stored value is not an
					// integer.
					BigInteger tempvalue10 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
					PlayerPrefs.SetString("reputationPrice13", tempvalue10.ToString());
					reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
					// Item 13's benefit starts at "10T" and gets the same bongBarValue0 bonus
					// suffix as item 12.
					PlayerPrefs.SetString("reputationBenifit13", "10T");
					
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % ";
						}
					}else{
						reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
					}


					// Hides item 13's lock overlay and shows its benefit label.
					reputationLock[13].gameObject.SetActive(false);
					reputationBenifit[13].gameObject.SetActive(true);

				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
