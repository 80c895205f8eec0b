/*
 * Charges a paid skip of the third task of one mission. It picks the lowest-numbered mission, from
 * 1 to 37, whose task-3 flag and mission flag in PlayerPrefs are both 0, then takes the price
 * stored under missionrewardtext3 from the stored gamescore. Both values are kept as decimal
 * strings and are compared and subtracted as BigInteger, so totals far beyond the range of long
 * still work. After a successful charge the new score is saved and shown in gameScoreLabel. Then,
 * once per mission through a completedK guard, the task-3 flag is set and a mission popup may
 * appear; a score that is too low opens the store popup instead. Every call that does not throw
 * ends with commonMissions, whatever branch ran.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// A chain of 37 else-if branches, so at most one mission is handled per click. The branch is
	/// picked by flags alone, never by score, so a branch whose score is too low opens storePopUp
	/// and does not move on to the next mission. The completedmissionN flags are only read here.
	/// The writes are to gamescore, completedmissionNtask3 and one completedK key per mission,
	/// where K is 3N − 1: 2 for mission 1, 110 for mission 37. When no branch matches, only the
	/// closing commonMissions call has an effect.
	/// </summary>
	private void missions3skipbuttonclick()
	{
		// Mission 1 is tested first, so it wins whenever both of its flags read 0.
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so a save with none of
		// these keys lands in this branch.
		if (PlayerPrefs.GetInt("completedmission1task3") == 0  && PlayerPrefs.GetInt("completedmission1") == 0)
		{
			// Both strings are parsed again as BigInteger on every use, so a stored value that is
			// not a whole number throws here before anything is written. Equal values pass: a
			// score of 400 against a price of 400 is accepted and leaves 0.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// The difference goes into the class field mynumber52, not a local, so it still
				// holds the last charge's result after the handler returns. Example: score 1500,
				// price 400 gives 1100.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				// The score is saved as the BigInteger's decimal string, the same form that the
				// next click parses back. It must be written before the label code below, because
				// that code reads the key again instead of using mynumber52.
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				
				// The length of the saved string picks the formatter. Up to six characters, such
				// as 999999, goes through CalculationBelow; seven or more, such as 1000000, goes
				// through Calculations. Both results get the same "$ " prefix.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					// In the running example "1100" has four characters, so the label becomes "$ "
					// followed by CalculationBelow("1100").
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					// Only strings of seven or more characters reach this path, for example
					// 2500000 left after a charge.
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// completed2 guards mission 1's reward step. If this branch runs again while
				// completed2 is already 1, the price has still been taken and the label refreshed
				// above, but no flag changes and no popup appears.
				if (PlayerPrefs.GetInt("completed2") == 0)
                {
					// With this flag set, mission 1's outer test fails on the next click and the
					// chain goes on to mission 2's test.
					PlayerPrefs.SetInt("completedmission1task3", 1);

					// Mission 1 has no earlier mission to check, and the outer test already
					// required completedmission1 to be 0, so the popup always follows once the
					// completed2 guard has passed.
					if (PlayerPrefs.GetInt("completedmission1") == 0)
					{
						// The popup is activated, then its text is set, then missionPopupClose is
						// started with 3f. Every branch keeps this order and passes the same 3f.
						missionPopup.SetActive(true);
						// The text comes from the field mission1task3; each branch uses its own
						// missionNtask3 field.
						missionPopupLabel.text = mission1task3;
						StartCoroutine(missionPopupClose(3f));
					}
					// completed2 is written last, after the popup decision, so the guard stays
					// closed for this branch from now on.
					PlayerPrefs.SetInt("completed2", 1);
				}
			}
			else
			{
				// A score below the price ends the branch here. Nothing is written and no other
				// mission is tried; after this only commonMissions runs.
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission2task3") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
		{
			// Reached only when mission 1 has a nonzero task-3 flag or a nonzero mission flag and
			// both of mission 2's flags are 0. Each branch reads the same price key, so the cost
			// does not depend on which mission is chosen.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: score 80000, price 25000 leaves 55000 in mynumber52.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "55000" has five characters, so CalculationBelow formats it.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Mission 2's guard key is completed5, that is 3 × 2 − 1.
				if (PlayerPrefs.GetInt("completed5") == 0)
				{
					PlayerPrefs.SetInt("completedmission2task3", 1);
					// Here the popup also needs completedmission1 to be 1. A player who got past
					// mission 1 through its task-3 flag alone, with completedmission1 still 0,
					// gets the flags set but sees no popup.
					if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission2task3;
						StartCoroutine(missionPopupClose(3f));
					}
					// completed5 is written whether or not the popup was shown, so this handler
					// does not offer a missed popup again.
					PlayerPrefs.SetInt("completed5", 1);
				}
			}
			else
			{
				// Too low a score for mission 2 ends the click the same way as for mission 1.
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission3task3") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
		{
			// Mission 3 is tried only after missions 1 and 2 each show a nonzero task-3 or mission
			// flag.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 3000000 minus a price of 1250000 is 1750000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "1750000" has seven characters, so this test fails and Calculations is used.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed8, that is 3 × 3 − 1.
				if (PlayerPrefs.GetInt("completed8") == 0)
				{
					PlayerPrefs.SetInt("completedmission3task3", 1);
					// Two earlier mission flags, completedmission2 and completedmission1, must
					// both be 1 before the popup shows.
					if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission3task3;
						StartCoroutine(missionPopupClose(3f));
					}
					// Written even when the two-mission check above kept the popup hidden.
					PlayerPrefs.SetInt("completed8", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission4task3") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
		{
			// A price above the score, such as 900 against a score of 850, fails this test and
			// opens the store.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// With a score of 850 and a price of 800 the stored result is "50".
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "50" is two characters, so it goes through CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Mission 4 uses completed11 as its guard.
				if (PlayerPrefs.GetInt("completed11") == 0)
				{
					PlayerPrefs.SetInt("completedmission4task3", 1);
					// Three earlier flags, for missions 3 down to 1, must all be 1; any 0 among
					// them skips the popup only.
					if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission4task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed11", 1);
				}
			}
			else
			{
				// The 900-against-850 example ends here, with the score left as it was.
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission5task3") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
		{
			// Chosen when each of missions 1 to 4 has a nonzero task-3 or mission flag and both of
			// mission 5's flags are 0.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 1000000 minus a price of 1 gives 999999.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "999999" is exactly six characters, the largest score that still goes through
				// CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed14.
				if (PlayerPrefs.GetInt("completed14") == 0)
				{
					PlayerPrefs.SetInt("completedmission5task3", 1);
					// Four earlier mission flags, 4 down to 1, must all be 1.
					if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission5task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed14", 1);
				}
			}
			else
			{
				// Mission 5's store path, reached when the score is below the price.
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission6task3") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
		{
			// Reached after missions 1 to 5 each fail their own two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 1000001 minus 1 gives 1000000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "1000000" has seven characters, one more than the limit, so Calculations formats
				// it.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed17.
				if (PlayerPrefs.GetInt("completed17") == 0)
				{
					// The task-3 flag is written before the popup test, but the test reads
					// completedmission6 and earlier flags, not this one, so the order does not
					// change whether the popup shows.
					PlayerPrefs.SetInt("completedmission6task3", 1);
					// Five earlier mission flags, 5 down to 1, are required.
					if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission6task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed17", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission7task3") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
		{
			// BigInteger compares values of any size. A score of 10^30 against a price of 10^29
			// passes this test even though neither fits in a long.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// 10^30 − 10^29 is 9 × 10^29, which is saved as a 30-digit string.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// Thirty characters sends the value to Calculations.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Mission 7's guard key is completed20.
				if (PlayerPrefs.GetInt("completed20") == 0)
				{
					PlayerPrefs.SetInt("completedmission7task3", 1);
					// Six earlier mission flags, 6 down to 1, must each be 1.
					if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission7task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed20", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission8task3") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
		{
			// Mission 8 is tried only when missions 1 to 7 all failed their tests.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// A score of 400 against a price of 400 leaves 0, which is saved as "0".
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "0" is one character, so CalculationBelow handles a score of zero as well.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed23.
				if (PlayerPrefs.GetInt("completed23") == 0)
				{
					PlayerPrefs.SetInt("completedmission8task3", 1);
					// Seven earlier flags, missions 7 down to 1, must all read 1.
					if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission8task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed23", 1);
				}
			}
			else
			{
				// Store path for mission 8.
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission9task3") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
		{
			// Chosen when both of mission 9's flags are 0 and each earlier mission has one of its
			// two flags set.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 12345678 minus 2345678 is 10000000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "10000000" has eight characters and goes to Calculations.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed26, that is 3 × 9 − 1.
				if (PlayerPrefs.GetInt("completed26") == 0)
				{
					PlayerPrefs.SetInt("completedmission9task3", 1);
					// Eight earlier mission flags must all be 1.
					if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						// Mission 9's popup, with the text from mission9task3.
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission9task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed26", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission10task3") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
		{
			// Mission 10's turn comes once missions 1 to 9 each fail the two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 750000 minus 250000 is 500000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "500000" has six characters, so CalculationBelow is used.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed29.
				if (PlayerPrefs.GetInt("completed29") == 0)
				{
					// Once this is set, mission 10's outer test fails, so later clicks reach
					// mission 11 unless an earlier mission has both flags at 0 again.
					PlayerPrefs.SetInt("completedmission10task3", 1);
					// Nine earlier mission flags, 9 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission10task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed29", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission11task3") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
		{
			// Mission 11 is reached after missions 1 to 10 fail their tests.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 5000000 minus 4999999 leaves 1.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "1" is one character, so CalculationBelow formats it.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed32.
				if (PlayerPrefs.GetInt("completed32") == 0)
				{
					PlayerPrefs.SetInt("completedmission11task3", 1);
					// Ten earlier mission flags, 10 down to 1, must all be 1.
					if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission11task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed32", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission12task3") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
		{
			// Chosen when missions 1 to 11 each have a nonzero task-3 or mission flag.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 2000000 minus 999999 is 1000001.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "1000001" has seven characters and goes to Calculations.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Mission 12's guard key is completed35.
				if (PlayerPrefs.GetInt("completed35") == 0)
				{
					PlayerPrefs.SetInt("completedmission12task3", 1);
					// Eleven earlier mission flags are required for the popup.
					if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission12task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed35", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission13task3") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
		{
			// A score of 60000 against a price of 60001 fails here by one, so mission 13 opens the
			// store.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example with enough score: 90000 minus 60000 is 30000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "30000" is five characters, so CalculationBelow is used.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed38.
				if (PlayerPrefs.GetInt("completed38") == 0)
				{
					PlayerPrefs.SetInt("completedmission13task3", 1);
					// Twelve earlier mission flags, 12 down to 1, must all be 1.
					if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission13task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed38", 1);
				}
			}
			else
			{
				// The 60000-against-60001 example ends here with no writes.
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission14task3") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
		{
			// Mission 14 is tried after missions 1 to 13 all fail the two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 1000000000 minus 1 is 999999999.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "999999999" has nine characters, so Calculations formats it.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed41.
				if (PlayerPrefs.GetInt("completed41") == 0)
				{
					PlayerPrefs.SetInt("completedmission14task3", 1);
					// Thirteen earlier mission flags must each be 1.
					if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission14task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed41", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission15task3") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
		{
			// Reached when each of missions 1 to 14 has a nonzero flag and both of mission 15's
			// are 0.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 300 minus 120 is 180.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "180" has three characters and goes to CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed44, that is 3 × 15 − 1.
				if (PlayerPrefs.GetInt("completed44") == 0)
				{
					PlayerPrefs.SetInt("completedmission15task3", 1);
					// Fourteen earlier mission flags, 14 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission15task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed44", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission16task3") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
		{
			// Mission 16 is reached after missions 1 to 15 fail their tests.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 9999999 minus 9999 is 9990000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "9990000" has seven characters, so Calculations is used.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed47.
				if (PlayerPrefs.GetInt("completed47") == 0)
				{
					PlayerPrefs.SetInt("completedmission16task3", 1);
					// Fifteen earlier mission flags must all read 1.
					if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission16task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed47", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission17task3") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
		{
			// Chosen once missions 1 to 16 each fail the two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: a score of 20 against a price of 20 leaves 0.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "0" goes through CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Mission 17's guard key is completed50.
				if (PlayerPrefs.GetInt("completed50") == 0)
				{
					PlayerPrefs.SetInt("completedmission17task3", 1);
					// Sixteen earlier mission flags, 16 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission17task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed50", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
		{
			// Mission 18 is tried after missions 1 to 17 have one of their two flags set.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 1234567 minus 234567 is 1000000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// Seven characters, so Calculations formats "1000000".
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed53.
				if (PlayerPrefs.GetInt("completed53") == 0)
				{
					PlayerPrefs.SetInt("completedmission18task3", 1);
					// Seventeen earlier mission flags must each be 1.
					if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission18task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed53", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission19task3") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
		{
			// Reached when both of mission 19's flags are 0 and missions 1 to 18 each fail their
			// tests.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 100000 minus 1 is 99999.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "99999" has five characters, so CalculationBelow is used.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed56.
				if (PlayerPrefs.GetInt("completed56") == 0)
				{
					PlayerPrefs.SetInt("completedmission19task3", 1);
					// Eighteen earlier mission flags, 18 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission19task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed56", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission20task3") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
		{
			// Mission 20 is chosen after missions 1 to 19 fail the two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 10^12 minus 10^11 is 900000000000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// Twelve characters, so Calculations formats it.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed59.
				if (PlayerPrefs.GetInt("completed59") == 0)
				{
					PlayerPrefs.SetInt("completedmission20task3", 1);
					// Nineteen earlier mission flags must all read 1.
					if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission20task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed59", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission21task3") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
		{
			// Mission 21 is tried once missions 1 to 20 each have a nonzero flag.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 4200 minus 4199 leaves 1.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "1" goes through CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed62, that is 3 × 21 − 1.
				if (PlayerPrefs.GetInt("completed62") == 0)
				{
					PlayerPrefs.SetInt("completedmission21task3", 1);
					// Twenty earlier mission flags, 20 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission21task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed62", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission22task3") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
		{
			// Chosen after missions 1 to 21 fail their tests.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 888888 minus 88888 is 800000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "800000" is six characters, so CalculationBelow is used.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Mission 22's guard key is completed65.
				if (PlayerPrefs.GetInt("completed65") == 0)
				{
					PlayerPrefs.SetInt("completedmission22task3", 1);
					// Twenty-one earlier mission flags must each be 1.
					if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission22task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed65", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission23task3") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
		{
			// A score of 5000 against a price of 5001 fails here and opens the store for mission
			// 23.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// With enough score, for example 8000 minus 5000, the saved value is 3000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "3000" has four characters and goes to CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed68.
				if (PlayerPrefs.GetInt("completed68") == 0)
				{
					PlayerPrefs.SetInt("completedmission23task3", 1);
					// Twenty-two earlier mission flags, 22 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission23task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed68", 1);
				}
			}
			else
			{
				// The 5000-against-5001 example ends here with no writes.
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission24task3") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
		{
			// Mission 24 is reached after missions 1 to 23 fail the two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 70000000 minus 7000000 is 63000000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// Eight characters, so Calculations formats it.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed71.
				if (PlayerPrefs.GetInt("completed71") == 0)
				{
					PlayerPrefs.SetInt("completedmission24task3", 1);
					// Twenty-three earlier mission flags must all be 1.
					if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission24task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed71", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
		{
			// Chosen when each of missions 1 to 24 has one of its flags set.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 1000 minus 999 leaves 1.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "1" goes through CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed74.
				if (PlayerPrefs.GetInt("completed74") == 0)
				{
					PlayerPrefs.SetInt("completedmission25task3", 1);
					// Twenty-four earlier mission flags, 24 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission25task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed74", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission26task3") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
		{
			// Mission 26 is tried after missions 1 to 25 fail their tests.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 3500000 minus 2500001 is 999999.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "999999" is six characters, the top of the CalculationBelow range.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Mission 26's guard key is completed77.
				if (PlayerPrefs.GetInt("completed77") == 0)
				{
					PlayerPrefs.SetInt("completedmission26task3", 1);
					// Twenty-five earlier mission flags must each be 1.
					if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission26task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed77", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission27task3") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
		{
			// Reached once missions 1 to 26 each fail the two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 10000000 minus 3 is 9999997.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "9999997" has seven characters, so Calculations is used.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed80.
				if (PlayerPrefs.GetInt("completed80") == 0)
				{
					PlayerPrefs.SetInt("completedmission27task3", 1);
					// Twenty-six earlier mission flags, 26 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission27task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed80", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission28task3") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
		{
			// Mission 28 is chosen after missions 1 to 27 have a nonzero flag each.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 45 minus 40 is 5.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "5" is one character and goes to CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed83.
				if (PlayerPrefs.GetInt("completed83") == 0)
				{
					PlayerPrefs.SetInt("completedmission28task3", 1);
					// Twenty-seven earlier mission flags must all be 1.
					if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission28task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed83", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission29task3") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
		{
			// Reached when both of mission 29's flags are 0 and missions 1 to 28 fail their tests.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 2 × 10^15 minus 10^15 is 10^15, saved as a 16-digit string.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// Sixteen characters, so Calculations formats it.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed86.
				if (PlayerPrefs.GetInt("completed86") == 0)
				{
					PlayerPrefs.SetInt("completedmission29task3", 1);
					// Twenty-eight earlier mission flags, 28 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission29task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed86", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission30task3") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
		{
			// Mission 30 is tried after missions 1 to 29 fail the two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 600000 minus 100000 is 500000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "500000" is six characters, so CalculationBelow is used.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed89, that is 3 × 30 − 1.
				if (PlayerPrefs.GetInt("completed89") == 0)
				{
					PlayerPrefs.SetInt("completedmission30task3", 1);
					// Twenty-nine earlier mission flags must each be 1.
					if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission30task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed89", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission31task3") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
		{
			// A score of 99 against a price of 100 fails here and opens the store for mission 31.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// With enough score, for example 150 minus 100, the saved value is 50.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "50" goes through CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed92.
				if (PlayerPrefs.GetInt("completed92") == 0)
				{
					PlayerPrefs.SetInt("completedmission31task3", 1);
					// Thirty earlier mission flags, 30 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission31task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed92", 1);
				}
			}
			else
			{
				// The 99-against-100 example ends here with no writes.
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission32task3") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
		{
			// Mission 32 is chosen once missions 1 to 31 each fail their tests.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 5555555 minus 555555 is 5000000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// Seven characters, so Calculations formats "5000000".
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Mission 32's guard key is completed95.
				if (PlayerPrefs.GetInt("completed95") == 0)
				{
					PlayerPrefs.SetInt("completedmission32task3", 1);
					// Thirty-one earlier mission flags must all be 1.
					if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission32task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed95", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission33task3") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
		{
			// Reached after missions 1 to 32 each have one of their flags set.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 777 minus 77 is 700.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "700" has three characters and goes to CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed98.
				if (PlayerPrefs.GetInt("completed98") == 0)
				{
					PlayerPrefs.SetInt("completedmission33task3", 1);
					// Thirty-two earlier mission flags, 32 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission33task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed98", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
		{
			// Mission 34 is tried after missions 1 to 33 fail the two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 10^20 minus 1 is a run of twenty nines, which BigInteger handles
				// without overflow.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// Twenty characters, so Calculations formats it.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed101.
				if (PlayerPrefs.GetInt("completed101") == 0)
				{
					PlayerPrefs.SetInt("completedmission34task3", 1);
					// Thirty-three earlier mission flags must each be 1.
					if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission34task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed101", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission35task3") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
		{
			// Chosen when both of mission 35's flags are 0 and missions 1 to 34 fail their tests.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 250000 minus 50000 is 200000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "200000" is six characters, so CalculationBelow is used.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed104.
				if (PlayerPrefs.GetInt("completed104") == 0)
				{
					PlayerPrefs.SetInt("completedmission35task3", 1);
					// Thirty-four earlier mission flags, 34 down to 1, must be 1.
					if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission35task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed104", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission36task3") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
		{
			// Mission 36 is reached once missions 1 to 35 each fail the two-flag test.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 8000000 minus 1000000 is 7000000.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// Seven characters, so Calculations formats "7000000".
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Mission 36's guard key is completed107.
				if (PlayerPrefs.GetInt("completed107") == 0)
				{
					PlayerPrefs.SetInt("completedmission36task3", 1);
					// Thirty-five earlier mission flags must all be 1.
					if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission36task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed107", 1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("completedmission37task3") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
		{
			// Mission 37 is the last branch. If its two-flag test fails as well, no branch runs,
			// nothing is charged and no popup opens.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
			{
				// Example: 64 minus 32 is 32.
				mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", mynumber52.ToString());
				// "32" has two characters and goes to CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Guard key completed110, that is 3 × 37 − 1, the highest key this handler writes.
				if (PlayerPrefs.GetInt("completed110") == 0)
				{
					// After this, mission 37's outer test fails, so a later click that finds no
					// earlier mission with both flags at 0 matches no branch at all.
					PlayerPrefs.SetInt("completedmission37task3", 1);
					// All thirty-six earlier mission flags, 36 down to 1, must be 1 for the final
					// popup.
					if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission37task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed110", 1);
				}
			}
			else
			{
				// Store path for the last mission.
				storePopUp.SetActive(true);
			}
		}
		// Runs after every outcome: a charge, a store popup, a guarded repeat or no match. It is
		// not reached when a Parse call above throws.
		commonMissions();
	}
}
