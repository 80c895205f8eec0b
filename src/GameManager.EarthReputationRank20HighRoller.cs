/*
 * Handles a purchase click for reputation rank index 20, moving it through three paid levels
 * tracked by the PlayerPrefs int "HighRollerClick" (0, 1, 2, then 3 once finished). Each paid step
 * compares the stored "gamescore" with "reputationPrice20" as BigInteger values, subtracts the
 * price, refreshes the score label, records the level, raises the price and rewrites the benefit
 * label with a bonus suffix chosen by "bongBarValue0". The last step marks the price "-" and the
 * benefit "Completed", unlocks rank 21 and fills in its level, price and benefit labels. When the
 * score is short, only storePopUp is shown and nothing is stored.
 */
using System;
using UnityEngine;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless "reputationlock20" is 1. A stage value of 3, or any value other than 0,
	/// 1 or 2, matches no branch, so clicks after the rank is finished are ignored.
	/// </summary>
	public void HighRollerClick()//earth
	{
		if (PlayerPrefs.GetInt("reputationlock20") == 1)
		{
			// Stage 0 buys level 1. The three stage branches share the same order of steps and
			// differ in price growth, benefit text, reputation total and which transparent box is
			// left visible.
			if (PlayerPrefs.GetInt("HighRollerClick") == 0)
			{
				
				// BigInteger.Parse throws if either stored string is not a whole number, so both
				// keys must hold digit strings whenever stage 0, 1 or 2 is active.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
				{
					// Called only when the purchase is affordable, and before the score is
					// reduced.
					commonCashMission();
					// mynumber keeps the new balance, e.g. a score of 5000 and a price of 2000
					// leave 3000, which is written back as a string.
					mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					// Chooses the formatter by digit count: "999999" has 6 characters and goes
					// through CalculationBelow, while "1000000" has 7 and goes through
					// Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						(gameScoreLabel).text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						(gameScoreLabel).text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// Levels are stored as strings and shown directly in reputationLevel[20].
					PlayerPrefs.SetString("reputationLevel20", "1");
					(reputationLevel[20]).text = PlayerPrefs.GetString("reputationLevel20").ToString();
					

					// The per-level flag makes each analytics event fire at most once per device,
					// even if progress is replayed.
					if (PlayerPrefs.GetInt("R21.earth.lvl_1") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R21.earth.lvl_1");
						PlayerPrefs.SetInt("R21.earth.lvl_1", 1);
					}
					// Doubles the price for the next stage, e.g. 1000 becomes 2000, which stage 1
					// then charges.
					PlayerPrefs.SetString("reputationPrice20", (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2).ToString());
					(reputationPrice[20]).text = Calculations(PlayerPrefs.GetString("reputationPrice20").ToString());
					PlayerPrefs.SetString("reputationBenifit20", "200ab");
					// The suffix follows bongBarValue0: 4 adds " + 20 % ", 3 adds 15, 2 adds 10
					// and 1 adds 5. Any other value shows the bare benefit, and a benefit
					// containing "Completed" always shows just "Completed".
					var i = PlayerPrefs.GetInt("bongBarValue0");
					if (i == 4)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
							}

						}
						else if (i == 3)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed")) 
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
							}
						}
						else if (i == 2)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
							}
						}
						else if (i == 1)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
							}
						}
						else {
							(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20");
						}
					// Hides indexes 0 through 28, so reputationTransperntBox needs at least 29
					// entries, then re-enables only box 20.
					for (int b = 0; b < 29; b++)
					{
						(reputationTransperntBox[b]).gameObject.SetActive(false);
					}
					(reputationTransperntBox[20]).gameObject.SetActive(true);
					// The field is read back from PlayerPrefs right after the write, so the saved
					// value and tatalreput agree.
					PlayerPrefs.SetString("tatalreput", "100000000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// The stage advances only after every value for this level is saved, so the
					// next click enters the next branch.
					PlayerPrefs.SetInt("HighRollerClick", 1);
					// Both refresh calls run after the new level, price, tatalreput and stage are
					// stored.
					updateExtra();
					commonlabelterrotriesvalues();
				}
				else
				{
					(storePopUp).SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
			{
				// Stage 1 buys level 2 with the price set at stage 0.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
				{
					commonCashMission();
					mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						(gameScoreLabel).text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						(gameScoreLabel).text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// Level "2" replaces the stored "1".
					PlayerPrefs.SetString("reputationLevel20", "2");
					(reputationLevel[20]).text = PlayerPrefs.GetString("reputationLevel20").ToString();
					if (PlayerPrefs.GetInt("R21.earth.lvl_2") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R21.earth.lvl_2");
						PlayerPrefs.SetInt("R21.earth.lvl_2", 1);
					}
					// Multiplies by 25 and then divides by 10 with integer division, so 2000
					// becomes 5000, while 2001 gives 50025 / 10 = 5002 because the fraction is
					// dropped.
					PlayerPrefs.SetString("reputationPrice20", (((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * System.Numerics.BigInteger.Parse("25"))) / (System.Numerics.BigInteger.Parse("10"))).ToString());
					(reputationPrice[20]).text = Calculations(PlayerPrefs.GetString("reputationPrice20").ToString());
					// Benefit text is stored as a literal and shown with the same bonus suffix
					// rules as stage 0.
					PlayerPrefs.SetString("reputationBenifit20", "500ab");
					var i = PlayerPrefs.GetInt("bongBarValue0");
					if (i == 4)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}

							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
							}
						}
						else if (i == 3)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
							}
						}
						else if (i == 2)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
							}
						}
						else if (i == 1)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
							}
						}
						else {
							(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20");
						}
					// Same reset as stage 0: all 29 boxes are hidden, then box 20 alone is shown.
					for (int g = 0; g < 29; g++)
					{
						(reputationTransperntBox[g]).gameObject.SetActive(false);
					}
					(reputationTransperntBox[20]).gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "200000000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// Stage 2 is next, which finishes the rank.
					PlayerPrefs.SetInt("HighRollerClick", 2);
					updateExtra();
					commonlabelterrotriesvalues();
				}
				else
				{
					(storePopUp).SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
			{
				// Stage 2 buys level 3, the final level of rank 20.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
				{
					commonCashMission();
					mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						(gameScoreLabel).text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						(gameScoreLabel).text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel20", "3");
					(reputationLevel[20]).text = PlayerPrefs.GetString("reputationLevel20").ToString();
					if (PlayerPrefs.GetInt("R21.earth.lvl_3") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R21.earth.lvl_3");
						PlayerPrefs.SetInt("R21.earth.lvl_3", 1);
					}
					
					// The price becomes "-", which is shown as-is without formatting. It is never
					// parsed again, because the stage moves to 3 and no branch matches it.
					PlayerPrefs.SetString("reputationPrice20", "-");
					(reputationPrice[20]).text = PlayerPrefs.GetString("reputationPrice20").ToString();
					// With the benefit set to "Completed", every bongBarValue0 case below shows
					// just "Completed".
					PlayerPrefs.SetString("reputationBenifit20", "Completed");
					var i = PlayerPrefs.GetInt("bongBarValue0");
					if (i == 4)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
							}
						}
						else if (i == 3)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
							}
						}
						else if (i == 2)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
							}
						}
						else if (i == 1)
						{
							if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
							{
								(reputationBenifit[20]).text = "Completed";
							}
							else
							{
								(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
							}
						}
						else {
							(reputationBenifit[20]).text = PlayerPrefs.GetString("reputationBenifit20");
						}
					// Unlike the earlier stages, box 21 is made visible here rather than box 20.
					for (int h = 0; h < 29; h++)
					{
						(reputationTransperntBox[h]).gameObject.SetActive(false);
					}
					(reputationTransperntBox[21]).gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "500000000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("HighRollerClick", 3);
					// Rank 21 is unlocked before its labels are prepared further down.
					PlayerPrefs.SetInt("reputationlock21", 1);
					updateExtra();
					commonlabelterrotriesvalues();
					// The "completed82" guard makes this mission step run only once. The task flag
					// is set even when the popup conditions below fail.
					if (PlayerPrefs.GetInt("completed82") == 0)
						{
							PlayerPrefs.SetInt("completedmission28task2", 1);
							// The popup appears only if missions 1 through 27 are done, mission 28
							// is not, and "missionNexttimerbuffer" is zero or less.
							if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
							{
								(missionPopup).SetActive(true);
								(missionPopupLabel).text = mission28task2;
								// missionPopupClose is started as a coroutine with a 3 second
								// argument after the label text is set.
								StartCoroutine(missionPopupClose(3f));
							}
							// Set after the popup check, so later completions skip this whole
							// block.
							PlayerPrefs.SetInt("completed82", 1);
						}

					// Rank 21 starts at level "0".
					PlayerPrefs.SetString("reputationLevel21", "0");
					(reputationLevel[21]).text = PlayerPrefs.GetString("reputationLevel21").ToString();
					// The rank 21 price comes from its own stored value, not from rank 20. Parsing
					// and writing it back keeps the number but normalizes the text, e.g. "0500" is
					// saved as "500". It must already hold a whole number, or Parse throws.
					System.Numerics.BigInteger nextPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
					PlayerPrefs.SetString("reputationPrice21", nextPrice.ToString());
					(reputationPrice[21]).text = Calculations(PlayerPrefs.GetString("reputationPrice21").ToString());
					// Rank 21's opening benefit is stored as a literal, before its label is built.
					PlayerPrefs.SetString("reputationBenifit21", "1ac");
					// Uses the same bonus suffix rules as rank 20, applied to
					// reputationBenifit[21].
					var j = PlayerPrefs.GetInt("bongBarValue0");
					if (j == 4)
						{
							if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
							{
								(reputationBenifit[21]).text = "Completed";
							}
							else
							{
								(reputationBenifit[21]).text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
							}
						}
						else if (j == 3)
						{
							if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
							{
								(reputationBenifit[21]).text = "Completed";
							}
							else
							{
								(reputationBenifit[21]).text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
							}
						}
						else if (j == 2)
						{
							if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
							{
								(reputationBenifit[21]).text = "Completed";
							}
							else
							{
								(reputationBenifit[21]).text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
							}
						}
						else if (j == 1)
						{
							if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
							{
								(reputationBenifit[21]).text = "Completed";
							}
							else
							{
								(reputationBenifit[21]).text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
							}
						}
						else {
							(reputationBenifit[21]).text = PlayerPrefs.GetString("reputationBenifit21");
						}
					// commonReputation runs after the rank 21 labels are filled. The lock overlay
					// is then hidden and the benefit label shown, so rank 21 appears open only
					// after its values are in place.
					commonReputation();
					(reputationLock[21]).gameObject.SetActive(false);
					(reputationBenifit[21]).gameObject.SetActive(true);
				}
				else
				{
					(storePopUp).SetActive(true);
				}
			}
		}
	}
}
