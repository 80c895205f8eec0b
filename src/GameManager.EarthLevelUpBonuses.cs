/*
 * Grants one-time rewards stored in PlayerPrefs. It picks the highest currentlevelN flag, from 30
 * down to 2, that equals 1, and walks that branch's numbered steps in ascending order. Each step
 * is guarded by its own spinnumbercountsK flag: it runs only while that flag is 0 and sets it to 1
 * as its last action, so repeated calls never grant a step twice while the flags keep their
 * values. The flag keys are shared by every branch, so a step already granted under a lower branch
 * is skipped under a higher one, and only steps not yet flagged are applied. Steps add to
 * counters, raise the gamescore string by a percentage with BigInteger arithmetic, or move one of
 * four stat tiers to a fixed value, sometimes followed by the class's refresh methods or a label
 * rewrite.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Takes no arguments and returns nothing; its effect is only the PlayerPrefs writes, label
	/// text and helper calls of the one branch that matches. If none of currentlevel2 to
	/// currentlevel30 is 1, including when those keys are absent and GetInt yields 0, nothing is
	/// written. A step that throws part way, for example BigInteger.Parse on a gamescore string
	/// that is not an integer, ends the call before its flag is set, so that step and all later
	/// ones are tried again on the next call.
	/// </summary>
	public void earthPropsBonusActivate()
	{

		// Branches are tested from currentlevel30 downward and joined by else-if, so when several
		// currentlevel flags are 1 only the highest-numbered one runs. For example, currentlevel30
		// and currentlevel12 both at 1 gives this 27-step list, and the currentlevel12 list is
		// never reached. This branch covers steps 0 through 26 and is the only one that contains
		// step 26.
		if(PlayerPrefs.GetInt("currentlevel30")==1)
		{

			// Step 0 appears in every branch and grants one spin. As with every step, the guard
			// reads this step's own flag, and the body sets that flag to 1 last, so on later calls
			// the block is skipped.
			if(PlayerPrefs.GetInt("spinnumbercounts0")==0)
			{
				// Reads the current count and writes it back plus one. A missing key reads as 0
				// from GetInt, so on a fresh save totalspins ends at 1 after this line.
				PlayerPrefs.SetInt("totalspins",PlayerPrefs.GetInt("totalspins")+1);
				// Setting the flag right after the increment keeps this relative change from being
				// added again. totalspins grows by exactly one for this step, however many times
				// the method runs.
				PlayerPrefs.SetInt("spinnumbercounts0",1);
			}

			// Step 1 starts the money-per-click tier chain by raising the plustwo flag and storing
			// value 2. Steps 7 and 19 later overwrite the value with 4 and 9 and clear the lower
			// flags, so after all three have run the value is 9 and only plusseventeen is 1.
			if(PlayerPrefs.GetInt("spinnumbercounts1")==0)
			{
				// Both writes are plain assignments, not additions. If the step ran a second time
				// because its flag was still 0, the stored state would be the same, not doubled.
				PlayerPrefs.SetInt("moneyperclickplustwo",1);
				PlayerPrefs.SetInt("moneyperclickvalue",2);
				// The refresh calls follow both PlayerPrefs writes, so anything they read from
				// PlayerPrefs sees the new tier. They come before the step flag is set: if either
				// throws, spinnumbercounts1 stays 0 and the step repeats on the next call, which
				// leaves the same state because the writes above are absolute.
				updateExtra();
				commonlabelterrotriesvalues();
				PlayerPrefs.SetInt("spinnumbercounts1",1);
			}

			// Step 2 sets operation per hour to its first tier, value 2. Unlike the per-click and
			// per-second steps, no helper method is called here; the new value is only stored in
			// PlayerPrefs.
			if(PlayerPrefs.GetInt("spinnumbercounts2")==0)
			{
				PlayerPrefs.SetInt("operationPerHourplustwo",1);
				PlayerPrefs.SetInt("operationPerHourValue",2);
				PlayerPrefs.SetInt("spinnumbercounts2",1);
			}

			// Step 3 grants the second spin. The spin steps are 0, 3, 6, 9, 13, 18, 21 and 24, so
			// this branch, which reaches step 26, grants eight spins in all.
			if(PlayerPrefs.GetInt("spinnumbercounts3")==0)
			{
				PlayerPrefs.SetInt("totalspins",PlayerPrefs.GetInt("totalspins")+1);
				PlayerPrefs.SetInt("spinnumbercounts3",1);
			}

			// Step 4 sets operation capacity to its first tier: the plustwo flag becomes 1 and the
			// value becomes 2. Steps 10 and 22 later replace the value with 4 and 9. No refresh
			// method is called.
			if(PlayerPrefs.GetInt("spinnumbercounts4")==0)
			{
				PlayerPrefs.SetInt("operationCapacityplustwo",1);
				PlayerPrefs.SetInt("operationCapacityvalue",2);
				PlayerPrefs.SetInt("spinnumbercounts4",1);
			}

			// Step 5 sets money per second to its first tier, value 2. It is followed by
			// FuntimerExtra and commonlabelterritoryvalues, the pair this method calls after
			// money-per-second changes. Per-click changes use updateExtra and
			// commonlabelterrotriesvalues instead.
			if(PlayerPrefs.GetInt("spinnumbercounts5")==0)
			{
				PlayerPrefs.SetInt("moneypersecondplustwo",1);
				PlayerPrefs.SetInt("moneypersecondvalue",2);
				// Called after the new value is stored and before the step flag is set. A throw
				// here leaves step 5 unflagged, and the absolute writes above make the retry
				// produce the same stored state.
				FuntimerExtra();
				commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts5",1);
			}

			// Step 6 grants the third spin. It sits between the first-tier steps (1, 2, 4, 5) and
			// the second-tier steps (7, 8, 10, 11).
			if(PlayerPrefs.GetInt("spinnumbercounts6")==0)
			{
				PlayerPrefs.SetInt("totalspins",PlayerPrefs.GetInt("totalspins")+1);
				PlayerPrefs.SetInt("spinnumbercounts6",1);
			}

			// Step 7 moves money per click to its second tier: plusseven becomes 1, plustwo is
			// cleared and the value becomes 4. After steps 1 and 7 have both run, plusseven is 1
			// and plustwo is 0. plusseventeen is left alone because only step 19, later in the
			// list, sets it.
			if(PlayerPrefs.GetInt("spinnumbercounts7")==0)
			{
				PlayerPrefs.SetInt("moneyperclickplusseven",1);
				// If step 1 had not run in an earlier call, it ran just above in this same call.
				// By this line plustwo is therefore 1 and is cleared at once, and the value ends
				// at 4, not 2.
				PlayerPrefs.SetInt("moneyperclickplustwo",0);
				PlayerPrefs.SetInt("moneyperclickvalue",4);
				// The same refresh pair as step 1, run after the per-click value has changed to 4
				// and before the step flag is set.
				updateExtra();
				commonlabelterrotriesvalues();
				PlayerPrefs.SetInt("spinnumbercounts7",1);
			}

			// Step 8 moves operation per hour from 2 to 4 and swaps the plustwo flag for
			// plusseven. Again, no helper call follows.
			if(PlayerPrefs.GetInt("spinnumbercounts8")==0)
			{
				PlayerPrefs.SetInt("operationPerHourplusseven",1);
				PlayerPrefs.SetInt("operationPerHourplustwo",0);
				PlayerPrefs.SetInt("operationPerHourValue",4);
				PlayerPrefs.SetInt("spinnumbercounts8",1);
			}

			// Step 9 grants the fourth spin.
			if(PlayerPrefs.GetInt("spinnumbercounts9")==0)
			{
				PlayerPrefs.SetInt("totalspins",PlayerPrefs.GetInt("totalspins")+1);
				PlayerPrefs.SetInt("spinnumbercounts9",1);
			}

			// Step 10 moves operation capacity to its second tier, value 4, and clears the plustwo
			// flag that step 4 set.
			if(PlayerPrefs.GetInt("spinnumbercounts10")==0)
			{
				PlayerPrefs.SetInt("operationCapacityplusseven",1);
				PlayerPrefs.SetInt("operationCapacityplustwo",0);
				PlayerPrefs.SetInt("operationCapacityvalue",4);
				PlayerPrefs.SetInt("spinnumbercounts10",1);
			}

			// Step 11 moves money per second to its second tier, value 4. The money-per-second
			// refresh pair runs again after the write. Once steps 7, 8, 10 and 11 have all run,
			// every one of the four stats is at 4.
			if(PlayerPrefs.GetInt("spinnumbercounts11")==0)
			{
				PlayerPrefs.SetInt("moneypersecondplusseven",1);
				PlayerPrefs.SetInt("moneypersecondplustwo",0);
				PlayerPrefs.SetInt("moneypersecondvalue",4);
				FuntimerExtra();
				commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts11",1);
			}

			// Step 12 raises gamescore by 20 percent. The score is kept as a decimal string and
			// parsed to BigInteger, so it is not bounded by int or long. Worked example: 12345 ×
			// 20 = 246900, then 246900 / 100 = 2469, and 12345 + 2469 = 14814 is written back.
			if(PlayerPrefs.GetInt("spinnumbercounts12")==0)
			{
				// Multiplying before dividing keeps the remainder: dividing first would turn 12345
				// / 100 into 123 before scaling. BigInteger.Parse throws on a string that is not
				// an integer, which ends the whole call with this step still unflagged.
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				// BigInteger.Divide truncates toward zero, so the bonus rounds down. A score of 4
				// gives 80 / 100 = 0 and stays 4; a score of 0 stays 0.
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				// The score is parsed again from PlayerPrefs instead of reusing the first parse.
				// Nothing writes gamescore between the two reads, so both see the same value.
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				// BigInteger.ToString with no format gives plain decimal digits with no group
				// separators, the same form BigInteger.Parse reads back at the next raise.
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				// The label format depends on the character count of the stored string. Up to six
				// characters (0 to 999999 for a non-negative score) go through CalculationBelow;
				// longer strings go through Calculations. For example, 14814 has five characters
				// and takes the first path, while 1481400 has seven and takes the second.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					// The label re-reads PlayerPrefs after the write, so it shows the raised
					// score, prefixed with "$ ".
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}	
				// The flag is set only after both the score and the label are updated. If the
				// label assignment threw, the score would already be raised but the step
				// unflagged, so the next call would apply another 20 percent.
				PlayerPrefs.SetInt("spinnumbercounts12",1);
			}

			// Step 13 grants the fifth spin.
			if(PlayerPrefs.GetInt("spinnumbercounts13")==0)
			{
				PlayerPrefs.SetInt("totalspins",PlayerPrefs.GetInt("totalspins")+1);
				PlayerPrefs.SetInt("spinnumbercounts13",1);
			}

			// Step 14 adds one to totalbongs. Steps 17 and 25 add 2 and 3 more, so a branch that
			// reaches step 25 adds 6 in total.
			if(PlayerPrefs.GetInt("spinnumbercounts14")==0)
			{
				PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+1);
				PlayerPrefs.SetInt("spinnumbercounts14",1);
			}

			// Step 15 applies another 20 percent to the score as it is stored now, so it compounds
			// with step 12. A score of 1000 becomes 1200 after step 12 and 1440 after step 15, not
			// 1400.
			if(PlayerPrefs.GetInt("spinnumbercounts15")==0)
			{
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				// Same six-character split as in step 12. A raise can cross it: 900000 becomes
				// 1080000, and the label switches from CalculationBelow to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}	
				PlayerPrefs.SetInt("spinnumbercounts15",1);
			}

			// Step 16 adds two wildcards. This is a relative change, so the flag is what stops it
			// from repeating: 3 stored wildcards become 5 once, and later calls leave 5.
			if(PlayerPrefs.GetInt("spinnumbercounts16")==0)
			{
				int wild=PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				// The label re-reads the stored count and shows it after "X ", for example "X 5".
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt("spinnumbercounts16",1);
			}

			if(PlayerPrefs.GetInt("spinnumbercounts17")==0)
			{
				// Step 17 adds two more totalbongs on top of step 14's one, making 3. There is no
				// label update for totalbongs in this method.
				PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+2);
				PlayerPrefs.SetInt("spinnumbercounts17",1);
			}

			if(PlayerPrefs.GetInt("spinnumbercounts18")==0)
			{
				// Step 18 grants the sixth spin.
				PlayerPrefs.SetInt("totalspins",PlayerPrefs.GetInt("totalspins")+1);
				PlayerPrefs.SetInt("spinnumbercounts18",1);
			}

			// Step 19 sets the top money-per-click tier: plusseventeen is set, both lower flags
			// are cleared and the value becomes 9. Clearing both lower flags covers either prior
			// state, plustwo from step 1 or plusseven from step 7, and leaves plusseventeen as the
			// only one of the three at 1.
			if(PlayerPrefs.GetInt("spinnumbercounts19")==0)
			{
				PlayerPrefs.SetInt("moneyperclickplusseventeen",1);
				PlayerPrefs.SetInt("moneyperclickplusseven",0);
				PlayerPrefs.SetInt("moneyperclickplustwo",0);
				// The value is assigned, not added. From 4 it becomes 9, and a repeated run would
				// still leave 9.
				PlayerPrefs.SetInt("moneyperclickvalue",9);
				updateExtra();
				commonlabelterrotriesvalues();
				PlayerPrefs.SetInt("spinnumbercounts19",1);
			}

			// Step 20 sets the top operation-per-hour tier: value 9, with the plusseven and
			// plustwo flags cleared. No refresh method is called.
			if(PlayerPrefs.GetInt("spinnumbercounts20")==0)
			{
				PlayerPrefs.SetInt("operationPerHourplusseventeen",1);
				PlayerPrefs.SetInt("operationPerHourplusseven",0);
				PlayerPrefs.SetInt("operationPerHourplustwo",0);
				PlayerPrefs.SetInt("operationPerHourValue",9);
				PlayerPrefs.SetInt("spinnumbercounts20",1);
			}

			// Step 21 grants the seventh spin.
			if(PlayerPrefs.GetInt("spinnumbercounts21")==0)
			{
				PlayerPrefs.SetInt("totalspins",PlayerPrefs.GetInt("totalspins")+1);
				PlayerPrefs.SetInt("spinnumbercounts21",1);
			}

			// Step 22 sets the top operation-capacity tier, value 9. The lower plusseven and
			// plustwo flags are cleared, so only plusseventeen stays set.
			if(PlayerPrefs.GetInt("spinnumbercounts22")==0)
			{
				PlayerPrefs.SetInt("operationCapacityplusseventeen",1);
				PlayerPrefs.SetInt("operationCapacityplusseven",0);
				PlayerPrefs.SetInt("operationCapacityplustwo",0);
				PlayerPrefs.SetInt("operationCapacityvalue",9);
				PlayerPrefs.SetInt("spinnumbercounts22",1);
			}

			// Step 23 sets the top money-per-second tier, value 9, then calls the per-second
			// refresh pair. Across steps 5, 11 and 23, the per-second value goes 2, 4, 9.
			if(PlayerPrefs.GetInt("spinnumbercounts23")==0)
			{
				PlayerPrefs.SetInt("moneypersecondplusseventeen",1);
				PlayerPrefs.SetInt("moneypersecondplusseven",0);
				PlayerPrefs.SetInt("moneypersecondplustwo",0);
				PlayerPrefs.SetInt("moneypersecondvalue",9);
				FuntimerExtra();
				commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts23",1);
			}

			// Step 24 grants the eighth spin, the last spin step in any branch.
			if(PlayerPrefs.GetInt("spinnumbercounts24")==0)
			{
				PlayerPrefs.SetInt("totalspins",PlayerPrefs.GetInt("totalspins")+1);
				PlayerPrefs.SetInt("spinnumbercounts24",1);
			}

			// Step 25 adds three totalbongs, the largest of the three totalbongs steps.
			if(PlayerPrefs.GetInt("spinnumbercounts25")==0)
			{
				PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+3);
				PlayerPrefs.SetInt("spinnumbercounts25",1);
			}

			// Step 26 exists only in this branch and raises the score by 30 percent instead of 20.
			// Continuing from steps 12 and 15, a score of 1000 goes to 1200, then 1440, then gains
			// 1440 × 30 / 100 = 432 and ends at 1872.
			if(PlayerPrefs.GetInt("spinnumbercounts26")==0)
			{
				// Only the factor string differs from step 12; the multiply-then-divide order and
				// the truncation are the same. For example, 1441 gives 43230 / 100 = 432, for
				// 1873.
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}	
				// Last step of the longest list. Once it has run, every spinnumbercounts flag from
				// 0 to 26 is 1, and further calls with currentlevel30 set change nothing.
				PlayerPrefs.SetInt("spinnumbercounts26",1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel29") == 1) {
			// Reached only when currentlevel30 is not 1. This branch repeats steps 0 through 25
			// with the same keys and amounts and stops before the 30 percent score step, so
			// spinnumbercounts26 is neither read nor written here. If steps 0 to 25 are already
			// flagged, the branch writes nothing.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			// First per-click tier, as in every branch from currentlevel4 up. If steps 1 and 7 are
			// both pending, they run in that order within this call, ending at value 4 with
			// plustwo cleared.
			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}


			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// First 20 percent score raise of this list. It parses, raises, stores and relabels in
			// that order, and the flag comes last, exactly as in the currentlevel30 list.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				// The second 20 percent raise parses the string step 12 has just written. With
				// both pending in one call, 50000 first becomes 60000 and then 72000.
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			// Wildcards +2 and the label update, identical to the currentlevel30 list. Whichever
			// branch reaches this step first, the shared flag limits it to one grant.
			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts17") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 2);
				PlayerPrefs.SetInt ("spinnumbercounts17", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts18") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts18", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts19") == 0) {
				// Top per-click tier. It clears plusseven and plustwo whether or not they were
				// set, so the outcome does not depend on which earlier steps ran in previous
				// calls.
				PlayerPrefs.SetInt ("moneyperclickplusseventeen", 1);
				PlayerPrefs.SetInt ("moneyperclickplusseven", 0);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 9);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts19", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts20") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseventeen", 1);
				PlayerPrefs.SetInt ("operationPerHourplusseven", 0);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts20", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts21") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts21", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts22") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseventeen", 1);
				PlayerPrefs.SetInt ("operationCapacityplusseven", 0);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts22", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts23") == 0) {
				// Sets money per second to 9 before the refresh pair runs. The flag write comes
				// last, so a failure in the pair leads to a retry with the same absolute value.
				PlayerPrefs.SetInt ("moneypersecondplusseventeen", 1);
				PlayerPrefs.SetInt ("moneypersecondplusseven", 0);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 9);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts23", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts24") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts24", 1);
			}

			// Step 25 is the one step this list adds over the currentlevel28 list. A save whose
			// steps 0 to 24 are flagged receives only these three totalbongs here.
			if (PlayerPrefs.GetInt ("spinnumbercounts25") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 3);
				PlayerPrefs.SetInt ("spinnumbercounts25", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
			// Covers steps 0 through 24, one fewer than the currentlevel29 list; it ends with the
			// eighth spin and never grants step 25. Run in full from a fresh save, it grants 8
			// spins, 3 totalbongs, 2 wildcards and two 20 percent score raises, and it sets all
			// four tiers to 9.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			// From this branch down to currentlevel4, the per-click first tier uses the same two
			// writes and refresh pair. Only the branch that selects it differs.
			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}


			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Truncation shows on small scores: 7 becomes 7 + 140 / 100 = 8.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			// This raise parses the value step 12 wrote, so 8 becomes 8 + 160 / 100 = 9. A score
			// below 5 never grows, since 4 × 20 / 100 is 0.
			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			// Wildcards are read and written as an int, and 2 are added per grant. The label shows
			// the stored result, not the amount added.
			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts17") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 2);
				PlayerPrefs.SetInt ("spinnumbercounts17", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts18") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts18", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts19") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseventeen", 1);
				PlayerPrefs.SetInt ("moneyperclickplusseven", 0);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 9);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts19", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts20") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseventeen", 1);
				PlayerPrefs.SetInt ("operationPerHourplusseven", 0);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts20", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts21") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts21", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts22") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseventeen", 1);
				PlayerPrefs.SetInt ("operationCapacityplusseven", 0);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts22", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts23") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseventeen", 1);
				PlayerPrefs.SetInt ("moneypersecondplusseven", 0);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 9);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts23", 1);
			}

			// Step 24 is what this list adds over the currentlevel27 list. A save moving up from
			// there receives just this one spin.
			if (PlayerPrefs.GetInt ("spinnumbercounts24") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts24", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel27") == 1) {
			// Steps 0 through 23. The list ends on the top money-per-second tier, so this is the
			// lowest branch that takes all four tiers to 9. It grants seven spins (steps 0, 3, 6,
			// 9, 13, 18 and 21) and 3 totalbongs.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}


			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Scores above six digits grow in the same way; for example, 2500000 gains 500000 and
			// becomes 3000000, which is shown through Calculations.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			// With 10 wildcards stored, this step leaves 12, and the label reads "X 12".
			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts17") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 2);
				PlayerPrefs.SetInt ("spinnumbercounts17", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts18") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts18", 1);
			}

			// Per-click value 9, set by the same writes and refresh pair as in the higher
			// branches.
			if (PlayerPrefs.GetInt ("spinnumbercounts19") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseventeen", 1);
				PlayerPrefs.SetInt ("moneyperclickplusseven", 0);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 9);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts19", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts20") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseventeen", 1);
				PlayerPrefs.SetInt ("operationPerHourplusseven", 0);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts20", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts21") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts21", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts22") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseventeen", 1);
				PlayerPrefs.SetInt ("operationCapacityplusseven", 0);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts22", 1);
			}

			// Step 23 is what this list has over the currentlevel26 list. A save moving up from
			// there gets money per second set to 9, the per-second plusseven and plustwo flags
			// cleared, and the per-second refresh pair.
			if (PlayerPrefs.GetInt ("spinnumbercounts23") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseventeen", 1);
				PlayerPrefs.SetInt ("moneypersecondplusseven", 0);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 9);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts23", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel26") == 1) {
			// Steps 0 through 22. Money per click, operation per hour and operation capacity can
			// reach 9, but money per second stops at its second tier, value 4, because step 23 is
			// outside this list.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}


			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// The label path switches at seven characters: 833334 (six characters) gains 166666
			// and becomes 1000000 (seven), which is formatted by Calculations.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			// The wildcard label is rewritten only when this step runs. On later calls the method
			// does not touch it.
			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts17") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 2);
				PlayerPrefs.SetInt ("spinnumbercounts17", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts18") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts18", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts19") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseventeen", 1);
				PlayerPrefs.SetInt ("moneyperclickplusseven", 0);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 9);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts19", 1);
			}

			// Operation per hour reaches 9 here. If step 22 is also pending, capacity follows to 9
			// later in the same call.
			if (PlayerPrefs.GetInt ("spinnumbercounts20") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseventeen", 1);
				PlayerPrefs.SetInt ("operationPerHourplusseven", 0);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts20", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts21") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts21", 1);
			}

			// Step 22 is this list's last step and its only addition over the currentlevel25 list:
			// operation capacity goes to 9.
			if (PlayerPrefs.GetInt ("spinnumbercounts22") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseventeen", 1);
				PlayerPrefs.SetInt ("operationCapacityplusseven", 0);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts22", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel25") == 1) {
			// Steps 0 through 21, with seven spins in total. Money per click and operation per
			// hour reach 9, while capacity and money per second stay at 4.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}


			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Score raise at 20 percent; for example, 100 becomes 120.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			// Wildcards +2. The same flag key is used in every branch from currentlevel20 up, so
			// only one branch ever grants it.
			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts17") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 2);
				PlayerPrefs.SetInt ("spinnumbercounts17", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts18") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts18", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts19") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseventeen", 1);
				PlayerPrefs.SetInt ("moneyperclickplusseven", 0);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 9);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts19", 1);
			}

			// Operation per hour goes to 9, with the lower flags cleared and no helper call.
			if (PlayerPrefs.GetInt ("spinnumbercounts20") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseventeen", 1);
				PlayerPrefs.SetInt ("operationPerHourplusseven", 0);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts20", 1);
			}

			// Step 21, the seventh spin, is all this list adds over the currentlevel24 list.
			if (PlayerPrefs.GetInt ("spinnumbercounts21") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts21", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel24") == 1) {
			// Steps 0 through 20, ending with the top operation-per-hour tier. The list grants six
			// spins, 3 totalbongs, 2 wildcards and two score raises.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}


			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// The score steps are guarded independently. If step 12 is already flagged but step 15
			// is not, only the second raise runs on this call.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			// Second raise. It applies 20 percent of the value stored at the moment this block
			// runs, not of the value from before step 12.
			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts17") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 2);
				PlayerPrefs.SetInt ("spinnumbercounts17", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts18") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts18", 1);
			}

			// Per-click top tier. Because it comes after step 7 in the list, a save catching up
			// both in one call ends at 9, never at 4.
			if (PlayerPrefs.GetInt ("spinnumbercounts19") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseventeen", 1);
				PlayerPrefs.SetInt ("moneyperclickplusseven", 0);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 9);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts19", 1);
			}

			// Step 20 is this list's addition over the currentlevel23 list: operation per hour
			// goes from 4 to 9, with both lower flags cleared.
			if (PlayerPrefs.GetInt ("spinnumbercounts20") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseventeen", 1);
				PlayerPrefs.SetInt ("operationPerHourplusseven", 0);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 9);
				PlayerPrefs.SetInt ("spinnumbercounts20", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel23") == 1) {
			// Steps 0 through 19, ending on the top money-per-click tier. This is the lowest
			// branch that sets moneyperclickvalue to 9.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}


			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Score raise as in the higher branches. A stored score of 0 stays 0, since the bonus
			// is a fraction of the current value.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			// Wildcards +2, then the label rewritten from the stored count.
			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts17") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 2);
				PlayerPrefs.SetInt ("spinnumbercounts17", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts18") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts18", 1);
			}

			// A save moving up from currentlevel22, with steps 0 to 18 flagged, receives only this
			// step: the per-click value goes from 4 to 9, followed by updateExtra and
			// commonlabelterrotriesvalues.
			if (PlayerPrefs.GetInt ("spinnumbercounts19") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseventeen", 1);
				PlayerPrefs.SetInt ("moneyperclickplusseven", 0);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 9);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts19", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel22") == 1) {
			// Steps 0 through 18. Money per click stays at 4 because step 19 is outside this list,
			// and the sixth spin at step 18 is the final grant.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}


			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Score raise: 250 becomes 250 + 5000 / 100 = 300.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			// Wildcards +2 and the label update.
			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts17") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 2);
				PlayerPrefs.SetInt ("spinnumbercounts17", 1);
			}

			// Step 18, the sixth spin, is what this list adds over the currentlevel21 list.
			if (PlayerPrefs.GetInt ("spinnumbercounts18") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts18", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel21") == 1) {
			// Steps 0 through 17. totalbongs can reach 3 here (steps 14 and 17); the 3 more from
			// step 25 come only with currentlevel29 or currentlevel30.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Score raise. As in every copy, the stored string is replaced before the label is
			// built, so the label never shows the pre-raise value.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			// Wildcards +2 and the label update.
			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}

			// Step 17 is this list's addition over the currentlevel20 list: two totalbongs, with
			// no label update in this method.
			if (PlayerPrefs.GetInt ("spinnumbercounts17") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 2);
				PlayerPrefs.SetInt ("spinnumbercounts17", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel20") == 1) {
			// Steps 0 through 16. This is the lowest branch that grants wildcards.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Score raise. The raised string is the only copy kept; the pre-raise value is not
			// stored anywhere by this method.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			// Second raise on the already-raised score.
			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}

			// A save coming from currentlevel19 has steps 0 to 15 flagged, so it receives only
			// these two wildcards and the label refresh. For example, 0 stored becomes 2 and the
			// label reads "X 2".
			if (PlayerPrefs.GetInt ("spinnumbercounts16") == 0) {
				int wild = PlayerPrefs.GetInt ("wildcards") + 2;
				PlayerPrefs.SetInt ("wildcards", wild);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("spinnumbercounts16", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel19") == 1) {
			// Steps 0 through 15. Both 20 percent score raises are included, so a full catch-up
			// from a fresh save multiplies the score by about 1.44, with truncation at each raise.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// First score raise of this list; it must succeed before step 15 can run in the same
			// call, because an exception here ends the call.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}

			// Step 15 is this list's addition over the currentlevel18 list: a second 20 percent
			// raise on whatever the score is when the call reaches it.
			if (PlayerPrefs.GetInt ("spinnumbercounts15") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts15", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel18") == 1) {
			// Steps 0 through 14: one score raise (step 12) and the first totalbongs (step 14).
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Single score raise for this list. 1000 becomes 1200, and the second raise at step 15
			// is left for higher branches.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}

			// Step 14 is the lowest-numbered totalbongs step, so currentlevel18 is the first
			// branch that adds to totalbongs at all.
			if (PlayerPrefs.GetInt ("spinnumbercounts14") == 0) {
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts14", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel17") == 1) {
			// Steps 0 through 13: five spins and one score raise, but no totalbongs.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Score raise at 20 percent, with the same parse, store and relabel order.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}

			// Step 13, the fifth spin, is this list's only addition over the currentlevel16 list.
			if (PlayerPrefs.GetInt ("spinnumbercounts13") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts13", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
			// Steps 0 through 12, making this the first branch that raises the score. A catch-up
			// from nothing applies all four second tiers before step 12 changes the score.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}

			// Score raise at 20 percent: 999999 (six characters) gains 199999 and becomes 1199998
			// (seven), so the label is built by Calculations instead of CalculationBelow.
			if (PlayerPrefs.GetInt ("spinnumbercounts12") == 0) {
				BigInteger multiplyvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger divideValue = BigInteger.Divide (multiplyvalue, BigInteger.Parse ("100"));
				BigInteger addValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + divideValue;
				PlayerPrefs.SetString ("gamescore", addValue.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}		
				PlayerPrefs.SetInt ("spinnumbercounts12", 1);
			}
		}
		else if (PlayerPrefs.GetInt ("currentlevel15") == 1) {
			// Steps 0 through 11, ending with the second money-per-second tier. Once it has run,
			// all four stats are at value 4.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}

			// Step 11 is this list's addition over the currentlevel14 list: money per second goes
			// to 4, followed by the per-second refresh pair.
			if (PlayerPrefs.GetInt ("spinnumbercounts11") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplusseven", 1);
				PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
				PlayerPrefs.SetInt ("moneypersecondvalue", 4);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts11", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel14") == 1) {
			// Steps 0 through 10. Money per second stays at its first tier, value 2.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}

			// Step 10 adds the second capacity tier over the currentlevel13 list; no helper call
			// follows.
			if (PlayerPrefs.GetInt ("spinnumbercounts10") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplusseven", 1);
				PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
				PlayerPrefs.SetInt ("operationCapacityvalue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts10", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel13") == 1) {
			// Steps 0 through 9: four spins, money per click and operation per hour at 4, and
			// capacity and money per second at 2.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}

			// Step 9, the fourth spin, is the addition over the currentlevel12 list.
			if (PlayerPrefs.GetInt ("spinnumbercounts9") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts9", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel12") == 1) {
			// Steps 0 through 8: three spins, with money per click and operation per hour at their
			// second tier.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}

			// Step 8 is the addition over the currentlevel11 list: operation per hour goes from 2
			// to 4.
			if (PlayerPrefs.GetInt ("spinnumbercounts8") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplusseven", 1);
				PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
				PlayerPrefs.SetInt ("operationPerHourValue", 4);
				PlayerPrefs.SetInt ("spinnumbercounts8", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel11") == 1) {
			// Steps 0 through 7. This is the lowest branch with any second tier, and it is for
			// money per click.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}

			// For a save moving up from currentlevel10, this is the only new step: plustwo is
			// cleared, plusseven is set, the value becomes 4, and the per-click refresh pair runs.
			if (PlayerPrefs.GetInt ("spinnumbercounts7") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplusseven", 1);
				PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
				PlayerPrefs.SetInt ("moneyperclickvalue", 4);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts7", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel10") == 1) {
			// Steps 0 through 6: every first tier plus three spins.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}

			// Step 6, the third spin, is the addition over the currentlevel9 list.
			if (PlayerPrefs.GetInt ("spinnumbercounts6") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts6", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel9") == 1) {
			// Steps 0 through 5. This is the lowest branch that sets a money-per-second tier and
			// calls FuntimerExtra.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}

			// Step 5 is the addition over the currentlevel8 list.
			if (PlayerPrefs.GetInt ("spinnumbercounts5") == 0) {
				PlayerPrefs.SetInt ("moneypersecondplustwo", 1);
				PlayerPrefs.SetInt ("moneypersecondvalue", 2);
				FuntimerExtra ();
				commonlabelterritoryvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts5", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel8") == 1) {
			// Steps 0 through 4, ending with the first capacity tier.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}

			// Step 4 is the addition over the currentlevel7 list: operationCapacityvalue 2 and its
			// plustwo flag, with no helper call.
			if (PlayerPrefs.GetInt ("spinnumbercounts4") == 0) {
				PlayerPrefs.SetInt ("operationCapacityplustwo", 1);
				PlayerPrefs.SetInt ("operationCapacityvalue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts4", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel7") == 1) {
			// Steps 0 through 3: two spins and the first per-click and per-hour tiers.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			// The second spin of this list; the grant is guarded by the same spinnumbercounts3 key
			// as in every higher branch.
			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel6") == 1) {
			// Steps 0 through 3, the same range and amounts as the currentlevel7 list, so moving
			// between these two flags grants nothing new.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}

			// Step 3, the second spin, is what this list adds over the currentlevel5 list.
			if (PlayerPrefs.GetInt ("spinnumbercounts3") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts3", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel5") == 1) {
			// Steps 0 through 2: one spin, money per click at 2 and operation per hour at 2.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}

			// Step 2 is the addition over the currentlevel4 list; no helper call follows it.
			if (PlayerPrefs.GetInt ("spinnumbercounts2") == 0) {
				PlayerPrefs.SetInt ("operationPerHourplustwo", 1);
				PlayerPrefs.SetInt ("operationPerHourValue", 2);
				PlayerPrefs.SetInt ("spinnumbercounts2", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel4") == 1) {
			// Steps 0 and 1. This is the lowest branch that changes a tier.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}

			// The first per-click tier, and in this branch the only step that calls updateExtra
			// and commonlabelterrotriesvalues.
			if (PlayerPrefs.GetInt ("spinnumbercounts1") == 0) {
				PlayerPrefs.SetInt ("moneyperclickplustwo", 1);
				PlayerPrefs.SetInt ("moneyperclickvalue", 2);
				updateExtra ();
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetInt ("spinnumbercounts1", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel3") == 1) {
			// Only step 0: a single spin, granted once, whichever branch reaches it first.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}
		}

		else if (PlayerPrefs.GetInt ("currentlevel2") == 1) {
			// Last branch tested; like currentlevel3, it grants only step 0. If no currentlevel
			// flag from 2 to 30 is 1, the chain ends after this test and the method returns
			// without writing anything.
			if (PlayerPrefs.GetInt ("spinnumbercounts0") == 0) {
				PlayerPrefs.SetInt ("totalspins", PlayerPrefs.GetInt ("totalspins") + 1);
				PlayerPrefs.SetInt ("spinnumbercounts0", 1);
			}
		}
	}
}
