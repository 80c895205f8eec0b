/*
 * Runs a three-step purchase of reputation row 24 in GameManager, keeping all progress in
 * PlayerPrefs rather than in fields. Each click reads the integer key DopePeddlerClick (0, 1 or 2)
 * to pick a step, checks that the BigInteger score in "gamescore" covers "reputationPrice24", then
 * deducts it, raises the row's level, raises the price and sets the benefit text. It then advances
 * DopePeddlerClick so the next click takes the next step. The third step ends row 24 and unlocks
 * and fills in row 25. If the score is short, the store popup opens and nothing else changes.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless "reputationlock24" is 1, and does nothing once DopePeddlerClick reaches
	/// 3, because no branch handles that value.
	/// </summary>
	public void DopePeddlerClick()
	{
		if (PlayerPrefs.GetInt("reputationlock24") == 1)
		{
			// Step 0 to 1. Step 1 to 2 and step 2 to 3 repeat the same pattern. Only the level,
			// price rule, benefit text, tatalreput value and highlighted box differ between them.
			if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
			{
				// Both keys must hold integer text, because BigInteger.Parse throws on anything
				// else. Equal values pass, so a purchase can leave the score at exactly 0.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
				{
					// Runs while "gamescore" still holds the value from before the purchase.
					commonCashMission();
					// The result is never negative because of the check above. It is stored in the
					// shared mynumber field and then written back to PlayerPrefs as text.
					mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					// Picks the formatter by digit count. For example, "999999" (6 characters)
					// goes to CalculationBelow and "1000000" (7 characters) goes to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
 					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel24", "1");
					reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
					// The flag key makes each level's analytics event fire only once per install,
					// even if the level is bought again after the keys are reset.
					if (PlayerPrefs.GetInt("R25.earth.lvl_1") == 0)
 					{
						Analytics.CustomEvent("R25.earth.lvl_1");
						PlayerPrefs.SetInt("R25.earth.lvl_1", 1);
					}
					// Doubles the price for the next step. For example, 1000 becomes 2000.
					BigInteger reputationPrice24level1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
					PlayerPrefs.SetString("reputationPrice24", reputationPrice24level1.ToString());
					reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
					PlayerPrefs.SetString("reputationBenifit24", "2ad");
					// Picks the percentage suffix from "bongBarValue0": 4 gives +20 %, 3 gives +15
					// %, 2 gives +10 %, 1 gives +5 %, and any other value shows the bare benefit.
					// The "Completed" check cannot match here because the benefit was just set to
					// "2ad".
					if (PlayerPrefs.GetInt("bongBarValue0") == (4))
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
					else if (PlayerPrefs.GetInt("bongBarValue0") == (3))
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
					else if (PlayerPrefs.GetInt("bongBarValue0") == (2))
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
					else if (PlayerPrefs.GetInt("bongBarValue0") == (1))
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
						reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
					}

					// Clears the highlight on all 29 boxes (indices 0 to 28) and then shows only
					// this row's box. The reputationTransperntBox array must hold at least 29
					// entries.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[24].gameObject.SetActive(true);
					// Writes a fixed value for this step, not an accumulated one, and mirrors it
					// into the tatalreput field.
					PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// Advancing the step counter before updateExtra and
					// commonlabelterrotriesvalues means that anything those methods read from
					// PlayerPrefs already sees the new state.
					PlayerPrefs.SetInt("DopePeddlerClick", 1);
					updateExtra();
					commonlabelterrotriesvalues();

					// This block runs only on the first purchase. "completed97" is set to 1
					// whether or not the popup shows, so the mission task is credited once.
					if (PlayerPrefs.GetInt("completed97") == 0)
					{
						PlayerPrefs.SetInt("completedmission33task2", 1);
						// The popup appears only when mission 33 is still open, missions 1 to 32
						// are all marked 1, and "missionNexttimerbuffer" is 0 or less.
						if(PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.text = mission33task2;
							// Hands 3.0 seconds to the missionPopupClose coroutine for this popup.
							StartCoroutine(missionPopupClose(3.0f));
						}
						PlayerPrefs.SetInt("completed97", 1);
					}
				}
				else
				{
					// On insufficient score, only the store popup is shown. Score, level and step
					// counter are left untouched, so the same step is offered again.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
			{
				// Same affordability rule as step 0, now checked against the doubled price.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
				{
					commonCashMission();
					mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
 					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel24", "2");
					reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
					if (PlayerPrefs.GetInt("R25.earth.lvl_2") == 0)
 					{
						Analytics.CustomEvent("R25.earth.lvl_2");
						PlayerPrefs.SetInt("R25.earth.lvl_2", 1);
					}
					// Multiplies by 25 and then divides by 10, which is ×2.5 with the remainder
					// dropped. For example, 2000 becomes 5000, while 2001 gives 50025 / 10 = 5002.
					BigInteger reputationPrice24level2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("25"));
					BigInteger reputationPrice24level2Divib = BigInteger.Divide(reputationPrice24level2, 10);
					PlayerPrefs.SetString("reputationPrice24", reputationPrice24level2Divib.ToString());
					reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
					// The benefit text is stored before the suffix branch reads it back, so the
					// label shows "5ad" plus the bonus percentage.
					PlayerPrefs.SetString("reputationBenifit24", "5ad");
					if (PlayerPrefs.GetInt("bongBarValue0") == (4))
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
					else if (PlayerPrefs.GetInt("bongBarValue0") == (3))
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
					else if (PlayerPrefs.GetInt("bongBarValue0") == (2))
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
					else if (PlayerPrefs.GetInt("bongBarValue0") == (1))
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
						reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[24].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// There is no mission bookkeeping on this step. Only the step counter moves
					// on, to 2.
					PlayerPrefs.SetInt("DopePeddlerClick", 2);
					updateExtra();
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
			{
				// This is the final purchase for row 24. After it, no branch reads
				// "reputationPrice24" again, which matters because it is replaced with "-", text
				// that BigInteger.Parse would reject.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
				{
					commonCashMission();
					mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
 					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel24", "3");
					reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
					if (PlayerPrefs.GetInt("R25.earth.lvl_3") == 0)
 					{
						Analytics.CustomEvent("R25.earth.lvl_3");
						PlayerPrefs.SetInt("R25.earth.lvl_3", 1);
					}
					// The price is shown as "-" as plain text, without Calculations, since it is
					// no longer a number.
					PlayerPrefs.SetString("reputationPrice24", "-");
					reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");
					PlayerPrefs.SetString("reputationBenifit24", "Completed");
					// The benefit is "Completed", so every non-zero "bongBarValue0" branch shows
					// "Completed", and the last else shows the same stored text.
					if (PlayerPrefs.GetInt("bongBarValue0") == (4))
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
					else if (PlayerPrefs.GetInt("bongBarValue0") == (3))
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
					else if (PlayerPrefs.GetInt("bongBarValue0") == (2))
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
					else if (PlayerPrefs.GetInt("bongBarValue0") == (1))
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
						reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// Unlike the earlier steps, the highlight moves to box 25, the row that this
					// step unlocks.
					reputationTransperntBox[25].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// Sets the counter to 3, which leaves this method with no branch to take on
					// later clicks.
					PlayerPrefs.SetInt("DopePeddlerClick", 3);
					// Opens row 25 before its labels are filled in below. updateExtra and
					// commonlabelterrotriesvalues therefore run with row 25 already unlocked but
					// before its level, price and benefit keys are written.
					PlayerPrefs.SetInt("reputationlock25", 1);
					updateExtra();
					commonlabelterrotriesvalues();

					// Starts row 25 at level "0".
					PlayerPrefs.SetString("reputationLevel25", "0");
					reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
					// Parses the existing "reputationPrice25" and writes it back, so that key must
					// already hold integer text or this step throws after row 24 has been marked
					// complete. A round trip such as "0500" comes back as "500".
					BigInteger reputationPrice25level0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
					PlayerPrefs.SetString("reputationPrice25", reputationPrice25level0.ToString());
					reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
					// Gives row 25 its starting benefit "10ad", with the same "bongBarValue0"
					// suffix rule as row 24.
					PlayerPrefs.SetString("reputationBenifit25", "10ad");
					if (PlayerPrefs.GetInt("bongBarValue0") == (4))
					{
						if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
						{
							reputationBenifit[25].text = "Completed";
						}
						else
						{
							reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == (3))
					{
						if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
						{
							reputationBenifit[25].text = "Completed";
						}
						else
						{
							reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == (2))
					{
						if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
						{
							reputationBenifit[25].text = "Completed";
						}
						else
						{
							reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
						}

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == (1))
					{
						if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
						{
							reputationBenifit[25].text = "Completed";
						}
						else
						{
							reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
						}

					}
					else
					{
						reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
					}

					// Hides row 25's lock and shows its benefit label so the newly unlocked row
					// becomes usable.
					reputationLock[25].gameObject.SetActive(false);
					reputationBenifit[25].gameObject.SetActive(true);
				}
				else
				{
					// Same outcome as the other steps when the score is short: only the store
					// popup opens, and row 24 stays at level 2.
					storePopUp.SetActive(true);
				}
			}
		}

}
}
