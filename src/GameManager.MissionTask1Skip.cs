/*
 * Charges the player's stored score to skip the first task of the earliest open mission, for
 * missions 1 to 37. One method walks an else-if chain and picks the first mission whose task-1
 * flag and mission flag in PlayerPrefs are both 0. If the stored score covers the price held under
 * "missionrewardtext1", it deducts the price, saves the new score as a decimal string, refreshes
 * gameScoreLabel and marks the task done. The score and price are kept as strings and parsed into
 * BigInteger, so they are not limited by a fixed-width integer. A mission popup is shown only when
 * every lower-numbered mission is flagged complete; a score that is too low opens the store popup
 * instead. Every path that does not throw ends with commonMissions().
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    
    /// <summary>
    /// Handles one skip action and settles at most one mission per call, because the else-if chain
    /// stops at the first branch whose guard matches. All state is read from and written to
    /// PlayerPrefs at once, and PlayerPrefs.GetInt returns 0 for a key never written, so a mission
    /// that has never been touched counts as open. If no branch matches, for example when all 37
    /// missions already have their task-1 flag or mission flag set, nothing is charged and only
    /// commonMissions() runs.
    /// </summary>
    void missions1skipbuttonclick()
    {
        // Mission 1 is tested first, so it wins whenever both of its flags are 0, whatever state
        // the later missions are in. Each later branch repeats this test with its own number. The
        // chain therefore picks the lowest-numbered mission whose first task and whole mission are
        // both still unflagged.
        if (PlayerPrefs.GetInt("completedmission1task1") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // The price is read from the single key "missionrewardtext1", and every branch below
            // reads that same key, so each of the 37 skips costs whatever it holds at click time.
            // BigInteger.Parse throws on text that is not an integer, and then neither the rest of
            // the method nor commonMissions() runs. The test is >=, so an exact match is
            // affordable: a score of 500 against a price of 500 passes and leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The difference is stored in the shared field mynumber52, so after the call that
                // field holds the balance that was just saved. Example: a score of 1200000 and a
                // price of 250000 give 950000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                // The new balance is written back before the label is built. The label then reads
                // it again from PlayerPrefs, so what is displayed is exactly the stored text.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The formatter is chosen by the character count of the stored decimal string. Up
                // to six characters, such as "950000", goes to CalculationBelow. Seven or more,
                // such as "1000000", goes to Calculations. Both results are prefixed with "$ ".
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed0 is mission 1's one-time marker. The deduction above has already
                // happened when this test runs, so if completed0 is already 1 the score still
                // drops but no flag or popup changes. Across the branches the marker index is 3 ×
                // (mission − 1): mission 1 uses completed0, mission 2 completed3, and mission 37
                // completed108.
                if (PlayerPrefs.GetInt("completed0") == 0)
                {
                    PlayerPrefs.SetInt("completedmission1task1", 1);
                
                    // Mission 1 has no earlier missions to require, so this test only re-reads the
                    // mission flag that the branch guard already checked. It is the only branch
                    // whose popup needs no prerequisite mission.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        // The popup object is shared by all 37 branches. Only the label text set
                        // on the next line tells which task it reports.
                        missionPopup.SetActive(true);
                        missionPopupLabel.text =  mission1task1;
                        // The coroutine is started on this MonoBehaviour with the argument 3, the
                        // same argument in every branch. StartCoroutine returns at once, so the
                        // marker below is set and commonMissions() runs before the coroutine goes
                        // on.
                        StartCoroutine(missionPopupClose(3));
                    }

                    // The marker is set after the popup decision and is set whether or not the
                    // popup was shown. Once it is 1, this flag-setting block is skipped on any
                    // later call that reaches mission 1's branch.
                    PlayerPrefs.SetInt("completed0", 1);
                }
            }
            else
            {
                // Score below the price: nothing is deducted or flagged, the store popup is
                // activated, and control still falls through to commonMissions().
                storePopUp.SetActive(true);
            }

        }else if(PlayerPrefs.GetInt("completedmission2task1") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when mission 1's guard failed, that is, when completedmission1task1 or
            // completedmission1 is nonzero. The price key is the same "missionrewardtext1" that
            // mission 1 uses, so the skip costs the same.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Worked case: a score of 300 and a price of 300 leave 0, which is saved as the
                // string "0".
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // A balance of 0 is the one-character string "0", so it takes the CalculationBelow
                // path. Any balance under 1000000 also has six characters or fewer.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed3 is mission 2's marker (3 × (2 − 1) = 3). The score has already been
                // charged at this point whatever the marker holds.
                if (PlayerPrefs.GetInt("completed3") == 0)
                {
                    // Once this flag is 1, mission 2's guard fails, and the next click falls
                    // through to mission 3 unless mission 1's guard matches again.
                    PlayerPrefs.SetInt("completedmission2task1", 1);

                    // Requires completedmission1 == 1. Mission 2 is also reached when mission 1's
                    // task flag is 1 but completedmission1 is still 0. In that state the flag and
                    // marker are set here but no popup is shown.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission2task1 supplies the popup text; each branch uses the field whose
                        // number matches its mission.
                        missionPopupLabel.text = mission2task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // Written after the popup block, so a popup suppressed by the prerequisite
                    // test still leaves completed3 at 1.
                    PlayerPrefs.SetInt("completed3", 1);
                   
                }
            }
            else
            {
                // Same fallback as mission 1: the store popup opens and no PlayerPrefs value is
                // changed.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission3task1") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Reached only when neither mission 1's nor mission 2's guard matched, that is, each
            // of those missions has at least one nonzero flag. Mission 3 is then chosen if both of
            // its own flags are 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 7500000 and a price of 2500000 leave 5000000 in mynumber52
                // and in "gamescore".
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 5000000 has seven characters, so this balance would be formatted by Calculations
                // rather than CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 3's marker is completed6 (3 × 2). If it is already 1, the score is
                // charged but completedmission3task1 stays 0, so mission 3's guard still matches
                // on the next click.
                if (PlayerPrefs.GetInt("completed6") == 0)
                {
                    // This is the only write that moves the chain past mission 3.
                    // completedmission3 itself is never set in this method.
                    PlayerPrefs.SetInt("completedmission3task1", 1);

                    // Requires missions 2 and 1 to be flagged complete, two prerequisites. If
                    // either is 0 the task still counts as skipped, but no popup appears.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission3task1;
                        // The popup stays active after this method returns; this file has no code
                        // that hides it.
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed6 is written last, after the popup branch.
                    PlayerPrefs.SetInt("completed6", 1);
                   
                }
            }
            else
            {
                // Score below the price: the store popup opens, and mission 3 stays the target of
                // the next click because no flag changed.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission4task1") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Chosen when missions 1 to 3 each have at least one nonzero flag and both of mission
            // 4's flags are 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // BigInteger subtraction has no fixed width, so a score string of any length is
                // handled. Example: 123456789012345678901 − 1 = 123456789012345678900.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The 21-character result from the example above goes to Calculations, because
                // only strings of six characters or fewer go to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed9 is mission 4's marker (3 × 3 = 9).
                if (PlayerPrefs.GetInt("completed9") == 0)
                {
                    // After this write, mission 4's guard on its branch fails, and a later click
                    // reaches mission 5 at the earliest.
                    PlayerPrefs.SetInt("completedmission4task1", 1);

                    // Three prerequisites: completedmission3, completedmission2 and
                    // completedmission1 must all be 1. Example: if mission 2 has its task flag set
                    // but completedmission2 is 0, no popup appears for mission 4.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The popup label is overwritten with mission4task1, replacing any text an
                        // earlier call left in it.
                        missionPopupLabel.text = mission4task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // Set whether or not the popup was shown, so a later call that reaches mission
                    // 4's branch will not set the task flag or show the popup again.
                    PlayerPrefs.SetInt("completed9", 1);
                    
                }
            }
            else
            {
                // Too little score: only the store popup is activated, then commonMissions() runs.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission5task1") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Mission 5 is reached when each of missions 1 to 4 has at least one of its two flags
            // nonzero.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 1000 and a price of 999 leave 1, saved as "1".
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "1" has one character and goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed12 is mission 5's marker (3 × 4 = 12).
                if (PlayerPrefs.GetInt("completed12") == 0)
                {
                    // The task flag is written before the popup test, so it is saved even when the
                    // prerequisite test below fails.
                    PlayerPrefs.SetInt("completedmission5task1", 1);
                    // Four prerequisites, missions 4 down to 1, each flagged 1. The leading
                    // completedmission5 test repeats the branch guard.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission5task1;
                        // missionPopupClose(3) is started here, as in every branch that shows the
                        // popup.
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed12 is set last, so this block does not run again while it stays 1.
                    PlayerPrefs.SetInt("completed12", 1);
                    
                }
            }
            else
            {
                // Store popup path for mission 5; the score, flags and marker are left untouched.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission6task1") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Reached after missions 1 to 5 have all been passed over by their guards, and mission
            // 6 has both flags at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The same "missionrewardtext1" price applies as for missions 1 to 5.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The boundary is six characters: "999999" goes to CalculationBelow and "1000000"
                // to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed15 is mission 6's marker (3 × 5 = 15).
                if (PlayerPrefs.GetInt("completed15") == 0)
                {
                    // This flag alone advances the chain past mission 6; the prerequisite flags
                    // below are only read, never written.
                    PlayerPrefs.SetInt("completedmission6task1", 1);
                    // Five prerequisites: missions 5, 4, 3, 2 and 1 must each be 1. If any one is
                    // 0 the skip is still paid and recorded, but silently.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission6task1 is the popup text for this branch.
                        missionPopupLabel.text = mission6task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed15 is written whether or not the popup was shown.
                    PlayerPrefs.SetInt("completed15", 1);
                   
                }
            }
            else
            {
                // When the price is not covered, the store popup is activated and the method goes
                // on to commonMissions().
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission7task1") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Mission 7 is the target when every lower mission has at least one nonzero flag and
            // mission 7's flags are both 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 42000000 and a price of 2000000 leave 40000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 40000000 has eight characters, so Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed18 is mission 7's marker (3 × 6 = 18).
                if (PlayerPrefs.GetInt("completed18") == 0)
                {
                    // Written before the popup test, so the chain moves past mission 7 on the next
                    // click even if no popup is shown now.
                    PlayerPrefs.SetInt("completedmission7task1", 1);
                    // Six prerequisites, missions 6 down to 1. Every one must read exactly 1; any
                    // other value, including 2, blocks the popup.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission7task1;
                        // Same coroutine call as in every branch.
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed18 is set last in the affordable path.
                    PlayerPrefs.SetInt("completed18", 1);
                   
                }
            }
            else
            {
                // Score below the price for mission 7: only the store popup changes.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission8task1") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Chosen when missions 1 to 7 are all past their guards and mission 8 has both flags
            // at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 650 and a price of 200 leave 450 in mynumber52.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "450" has three characters and is formatted by CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed21 is mission 8's marker (3 × 7 = 21). It is checked only after the
                // score has been charged.
                if (PlayerPrefs.GetInt("completed21") == 0)
                {
                    // Sets mission 8's task flag; later calls skip this branch.
                    PlayerPrefs.SetInt("completedmission8task1", 1);
                    // Seven prerequisites: completedmission7 down to completedmission1 must all be
                    // 1 for the popup.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission8task1 supplies the popup text.
                        missionPopupLabel.text = mission8task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed21 is written after the popup decision.
                    PlayerPrefs.SetInt("completed21", 1);
                   
                }
            }
            else
            {
                // Store popup path for mission 8; nothing is deducted.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission9task1") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Mission 9 is reached only when the guards of missions 1 to 8 have all failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 10000000 and a price of 10000000 leave 0, so the check on
                // the line above passed on equality.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "0" is one character, so CalculationBelow formats it even though the score
                // before the deduction had eight characters.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed24 is mission 9's marker (3 × 8 = 24).
                if (PlayerPrefs.GetInt("completed24") == 0)
                {
                    // This flag makes mission 9's branch guard fail on any later click.
                    PlayerPrefs.SetInt("completedmission9task1", 1);
                    // Eight prerequisites: missions 8 to 1 must each be 1. Otherwise the task is
                    // recorded without a popup.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission9task1;
                        // The coroutine is started with the same argument, 3, as in the other
                        // branches.
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed24 is set whether or not the popup appeared.
                    PlayerPrefs.SetInt("completed24", 1);
                  
                }
            }
            else
            {
                // The store popup opens for mission 9 when the score is below the price.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission10task1") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Mission 10 is chosen once missions 1 to 9 each have at least one nonzero flag and
            // mission 10's two flags are 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 2500 and a price of 1250 leave 1250.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "1250" has four characters and goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed27 is mission 10's marker (3 × 9 = 27).
                if (PlayerPrefs.GetInt("completed27") == 0)
                {
                    // The task flag is saved before the prerequisite test.
                    PlayerPrefs.SetInt("completedmission10task1", 1);
                    // Nine prerequisites: missions 9 down to 1 must all read 1. completedmission10
                    // itself must still read 0.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission10task1 supplies the label text.
                        missionPopupLabel.text = mission10task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed27 is set last.
                    PlayerPrefs.SetInt("completed27", 1);
                  
                }
            }
            else
            {
                // Mission 10's fallback when the score is too low: the store popup.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission11task1") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Reached when missions 1 to 10 have all been passed over; mission 11 needs both its
            // flags at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 99999999 and a price of 1 leave 99999998.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 99999998 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed30 is mission 11's marker (3 × 10 = 30).
                if (PlayerPrefs.GetInt("completed30") == 0)
                {
                    // Recording the task flag moves the chain past mission 11.
                    PlayerPrefs.SetInt("completedmission11task1", 1);
                    // Ten prerequisites: completedmission10 down to completedmission1 must all be
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission11task1 is shown in the popup.
                        missionPopupLabel.text = mission11task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed30 is written even if the popup was not shown.
                    PlayerPrefs.SetInt("completed30", 1);
                   
                }
            }
            else
            {
                // Score below the price: the store popup opens for mission 11 and no state
                // changes.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission12task1") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Mission 12 is the target after every guard for missions 1 to 11 has failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 1000000 and a price of 1 leave 999999.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 999999 is six characters, the largest balance that still goes to
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed33 is mission 12's marker (3 × 11 = 33).
                if (PlayerPrefs.GetInt("completed33") == 0)
                {
                    // Sets completedmission12task1; the next click goes to mission 13 or a later
                    // branch.
                    PlayerPrefs.SetInt("completedmission12task1", 1);
                    // Eleven prerequisites, missions 11 to 1, all must be 1 for the popup to
                    // appear.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission12task1 is the popup text.
                        missionPopupLabel.text = mission12task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed33 is set whether or not the popup was shown.
                    PlayerPrefs.SetInt("completed33", 1);
                   
                }
            }
            else
            {
                // The store popup opens when the score does not cover mission 12's price.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission13task1") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Mission 13 is reached when missions 1 to 12 all have at least one nonzero flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 3000000 and a price of 1500000 leave 1500000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 1500000 has seven characters, so Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed36 is mission 13's marker (3 × 12 = 36).
                if (PlayerPrefs.GetInt("completed36") == 0)
                {
                    // Once written, mission 13's guard fails on later clicks.
                    PlayerPrefs.SetInt("completedmission13task1", 1);
                    // Twelve prerequisites: missions 12 down to 1 must each read 1.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission13task1 supplies the label.
                        missionPopupLabel.text = mission13task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed36 is written after the popup block.
                    PlayerPrefs.SetInt("completed36", 1);

                }
            }
            else
            {
                // The store popup path for mission 13 leaves every flag and the score as they
                // were.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission14task1") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Mission 14 is chosen once missions 1 to 13 are past their guards and both of mission
            // 14's flags are 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 800 and a price of 800 leave 0.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "0" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed39 is mission 14's marker (3 × 13 = 39).
                if (PlayerPrefs.GetInt("completed39") == 0)
                {
                    // Saves the task flag before the prerequisite test.
                    PlayerPrefs.SetInt("completedmission14task1", 1);
                    // Thirteen prerequisites: missions 13 to 1 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission14task1 is the popup text for this branch.
                        missionPopupLabel.text = mission14task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed39 is set last.
                    PlayerPrefs.SetInt("completed39", 1);

                }
            }
            else
            {
                // Mission 14 falls back to the store popup when the score is too low.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission15task1") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Reached after the guards for missions 1 to 14 have all failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 50000 and a price of 12345 leave 37655.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "37655" has five characters and goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed42 is mission 15's marker (3 × 14 = 42).
                if (PlayerPrefs.GetInt("completed42") == 0)
                {
                    // The chain moves past mission 15 once this is 1.
                    PlayerPrefs.SetInt("completedmission15task1", 1);
                    // Fourteen prerequisites, missions 14 down to 1, must all read 1.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission15task1 fills the popup label.
                        missionPopupLabel.text = mission15task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed42 is written whether or not the popup showed.
                    PlayerPrefs.SetInt("completed42", 1);

                }
            }
            else
            {
                // Store popup for mission 15 when the price is not covered.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Mission 16 is the target when missions 1 to 15 each have a nonzero flag and mission
            // 16 has none.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 20000000 and a price of 5000000 leave 15000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 15000000 has eight characters, so Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed45 is mission 16's marker (3 × 15 = 45).
                if (PlayerPrefs.GetInt("completed45") == 0)
                {
                    // Records the skipped task for mission 16.
                    PlayerPrefs.SetInt("completedmission16task1", 1);
                    // Fifteen prerequisites: missions 15 to 1 must each be 1.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission16task1 supplies the popup text.
                        missionPopupLabel.text = mission16task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed45 is written after the popup decision.
                    PlayerPrefs.SetInt("completed45", 1);

                }
            }
            else
            {
                // The store popup opens for mission 16; nothing else changes.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission17task1") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Mission 17 is reached only when the guards of missions 1 to 16 have all failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 4321 and a price of 321 leave 4000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "4000" is four characters and is formatted by CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed48 is mission 17's marker (3 × 16 = 48).
                if (PlayerPrefs.GetInt("completed48") == 0)
                {
                    // Sets the flag that makes mission 17's guard fail on later clicks.
                    PlayerPrefs.SetInt("completedmission17task1", 1);
                    // Sixteen prerequisites: missions 16 down to 1 must be 1.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission17task1 is placed in the popup label.
                        missionPopupLabel.text = mission17task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed48 is set last.
                    PlayerPrefs.SetInt("completed48", 1);

                }
            }
            else
            {
                // Store popup fallback for mission 17.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission18task1") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Chosen once missions 1 to 17 are all past their guards and mission 18's flags are
            // both 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 1000001 and a price of 2 leave 999999.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 999999 has six characters, so this result goes to CalculationBelow even though
                // the score before it had seven.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed51 is mission 18's marker (3 × 17 = 51).
                if (PlayerPrefs.GetInt("completed51") == 0)
                {
                    // Records the task flag before the prerequisite check.
                    PlayerPrefs.SetInt("completedmission18task1", 1);
                    // Seventeen prerequisites: missions 17 to 1 must all read 1.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission18task1 supplies the popup text.
                        missionPopupLabel.text = mission18task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed51 is written whether or not the popup was shown.
                    PlayerPrefs.SetInt("completed51", 1);
                  
                }
            }
            else
            {
                // The store popup opens for mission 18 when the score is below the price.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission19task1") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Mission 19 is reached when every lower mission has at least one nonzero flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 60000 and a price of 60001 fail the check above, so this
                // line is not reached and the store popup opens instead.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The formatter choice depends only on the length of the saved string.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed54 is mission 19's marker (3 × 18 = 54).
                if (PlayerPrefs.GetInt("completed54") == 0)
                {
                    // Moves the chain past mission 19.
                    PlayerPrefs.SetInt("completedmission19task1", 1);
                    // Eighteen prerequisites: missions 18 down to 1 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission19task1 is the popup label text.
                        missionPopupLabel.text = mission19task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed54 is set last.
                    PlayerPrefs.SetInt("completed54", 1);
                   
                }
            }
            else
            {
                // Store popup path for mission 19.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission20task1") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Mission 20 is chosen after the guards of missions 1 to 19 have all failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 9000000 and a price of 4000000 leave 5000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 5000000 is seven characters long and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed57 is mission 20's marker (3 × 19 = 57).
                if (PlayerPrefs.GetInt("completed57") == 0)
                {
                    // Writes mission 20's task flag before the popup test.
                    PlayerPrefs.SetInt("completedmission20task1", 1);
                    // Nineteen prerequisites: missions 19 to 1 must each read 1.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission20task1 supplies the label.
                        missionPopupLabel.text = mission20task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed57 is set whether or not the popup appeared.
                    PlayerPrefs.SetInt("completed57", 1);
                  
                }
            }
            else
            {
                // The store popup opens for mission 20 when the score is too low.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission21task1") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Mission 21 is reached once missions 1 to 20 each have at least one nonzero flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 777 and a price of 77 leave 700.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "700" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed60 is mission 21's marker (3 × 20 = 60).
                if (PlayerPrefs.GetInt("completed60") == 0)
                {
                    // Once set, mission 21's guard fails and the chain moves on.
                    PlayerPrefs.SetInt("completedmission21task1", 1);
                    // Twenty prerequisites: missions 20 down to 1 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission21task1 is shown in the popup.
                        missionPopupLabel.text = mission21task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed60 is written after the popup block.
                    PlayerPrefs.SetInt("completed60", 1);
                  
                }
            }
            else
            {
                // Store popup fallback for mission 21.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission22task1") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Mission 22 is the target after the guards of missions 1 to 21 have all failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 12000000 and a price of 2000000 leave 10000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 10000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed63 is mission 22's marker (3 × 21 = 63).
                if (PlayerPrefs.GetInt("completed63") == 0)
                {
                    // Records the skipped task for mission 22.
                    PlayerPrefs.SetInt("completedmission22task1", 1);
                    // Twenty-one prerequisites: missions 21 to 1 must all read 1.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission22task1 supplies the popup text.
                        missionPopupLabel.text = mission22task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed63 is set last.
                    PlayerPrefs.SetInt("completed63", 1);
                   
                }
            }
            else
            {
                // Store popup for mission 22 when the price is not covered.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Mission 23 is reached once missions 1 to 22 have each been passed over.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 100 and a price of 1 leave 99.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "99" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed66 is mission 23's marker (3 × 22 = 66).
                if (PlayerPrefs.GetInt("completed66") == 0)
                {
                    // Sets mission 23's task flag.
                    PlayerPrefs.SetInt("completedmission23task1", 1);
                    // Twenty-two prerequisites: missions 22 down to 1 must each be 1.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission23task1 fills the popup label.
                        missionPopupLabel.text = mission23task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed66 is written whether or not the popup showed.
                    PlayerPrefs.SetInt("completed66", 1);
                   
                }
            }
            else
            {
                // The store popup opens for mission 23 when the score is too low.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission24task1") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Mission 24 is chosen when missions 1 to 23 all have at least one nonzero flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 2000000 and a price of 1000001 leave 999999.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 999999 is six characters, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed69 is mission 24's marker (3 × 23 = 69).
                if (PlayerPrefs.GetInt("completed69") == 0)
                {
                    // Writes the task flag that moves the chain past mission 24.
                    PlayerPrefs.SetInt("completedmission24task1", 1);
                    // Twenty-three prerequisites: missions 23 to 1 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission24task1 is the popup text.
                        missionPopupLabel.text = mission24task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed69 is set last.
                    PlayerPrefs.SetInt("completed69", 1);

                }
            }
            else
            {
                // Store popup fallback for mission 24.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission25task1") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Mission 25 is reached after the guards of missions 1 to 24 have all failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 31000000 and a price of 1000000 leave 30000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 30000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed72 is mission 25's marker (3 × 24 = 72).
                if (PlayerPrefs.GetInt("completed72") == 0)
                {
                    // Records mission 25's task flag before the popup test.
                    PlayerPrefs.SetInt("completedmission25task1", 1);
                    // Twenty-four prerequisites: missions 24 down to 1 must each read 1.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission25task1 supplies the label.
                        missionPopupLabel.text = mission25task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed72 is written whether or not the popup appeared.
                    PlayerPrefs.SetInt("completed72", 1);

                }
            }
            else
            {
                // The store popup opens for mission 25 when the price exceeds the score.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission26task1") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Mission 26 is the target once missions 1 to 25 are past their guards.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 5555 and a price of 555 leave 5000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "5000" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed75 is mission 26's marker (3 × 25 = 75).
                if (PlayerPrefs.GetInt("completed75") == 0)
                {
                    // Sets mission 26's task flag.
                    PlayerPrefs.SetInt("completedmission26task1", 1);
                    // Twenty-five prerequisites: missions 25 to 1 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission26task1 is shown in the popup.
                        missionPopupLabel.text = mission26task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed75 is set last.
                    PlayerPrefs.SetInt("completed75", 1);
                   
                }
            }
            else
            {
                // Store popup path for mission 26.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Mission 27 is reached when every lower mission has a nonzero flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 8000000 and a price of 3000000 leave 5000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 5000000 has seven characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed78 is mission 27's marker (3 × 26 = 78).
                if (PlayerPrefs.GetInt("completed78") == 0)
                {
                    // Moves the chain past mission 27.
                    PlayerPrefs.SetInt("completedmission27task1", 1);
                    // Twenty-six prerequisites: missions 26 down to 1 must each be 1.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission27task1 supplies the popup text.
                        missionPopupLabel.text = mission27task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed78 is written after the popup decision.
                    PlayerPrefs.SetInt("completed78", 1);
                  
                }
            }
            else
            {
                // The store popup opens for mission 27 when the score is too low.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission28task1") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Mission 28 is chosen after the guards of missions 1 to 27 have all failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 450 and a price of 50 leave 400.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "400" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed81 is mission 28's marker (3 × 27 = 81).
                if (PlayerPrefs.GetInt("completed81") == 0)
                {
                    // Records mission 28's task flag.
                    PlayerPrefs.SetInt("completedmission28task1", 1);
                    // Twenty-seven prerequisites: missions 27 to 1 must all read 1.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission28task1 is the popup label text.
                        missionPopupLabel.text = mission28task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed81 is set last.
                    PlayerPrefs.SetInt("completed81", 1);
                  
                }
            }
            else
            {
                // Store popup fallback for mission 28.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Mission 29 is reached once missions 1 to 28 have each been passed over.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 1000000 and a price of 1000000 leave 0.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "0" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed84 is mission 29's marker (3 × 28 = 84).
                if (PlayerPrefs.GetInt("completed84") == 0)
                {
                    // Sets mission 29's task flag before the prerequisite test.
                    PlayerPrefs.SetInt("completedmission29task1", 1);
                    // Twenty-eight prerequisites: missions 28 down to 1 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission29task1 supplies the label.
                        missionPopupLabel.text = mission29task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed84 is written whether or not the popup was shown.
                    PlayerPrefs.SetInt("completed84", 1);
                   
                }
            }
            else
            {
                // The store popup opens for mission 29 when the price is not covered.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission30task1") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Mission 30 is the target when missions 1 to 29 all have a nonzero flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 65000000 and a price of 5000000 leave 60000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 60000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed87 is mission 30's marker (3 × 29 = 87).
                if (PlayerPrefs.GetInt("completed87") == 0)
                {
                    // Records mission 30's task flag.
                    PlayerPrefs.SetInt("completedmission30task1", 1);
                    // Twenty-nine prerequisites: missions 29 to 1 must each read 1.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission30task1 is the popup text.
                        missionPopupLabel.text = mission30task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed87 is set last.
                    PlayerPrefs.SetInt("completed87", 1);
                  
                }
            }
            else
            {
                // Store popup path for mission 30.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission31task1") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Mission 31 is reached after the guards of missions 1 to 30 have all failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 10 and a price of 3 leave 7.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "7" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed90 is mission 31's marker (3 × 30 = 90).
                if (PlayerPrefs.GetInt("completed90") == 0)
                {
                    // Moves the chain past mission 31.
                    PlayerPrefs.SetInt("completedmission31task1", 1);
                    // Thirty prerequisites: missions 30 down to 1 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission31task1 supplies the popup text.
                        missionPopupLabel.text = mission31task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed90 is written after the popup decision.
                    PlayerPrefs.SetInt("completed90", 1);
                   
                }
            }
            else
            {
                // The store popup opens for mission 31 when the score is too low.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Mission 32 is chosen once missions 1 to 31 are past their guards.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 1234567 and a price of 234567 leave 1000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 1000000 is seven characters, the smallest balance that goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed93 is mission 32's marker (3 × 31 = 93).
                if (PlayerPrefs.GetInt("completed93") == 0)
                {
                    // Sets mission 32's task flag.
                    PlayerPrefs.SetInt("completedmission32task1", 1);
                    // Thirty-one prerequisites: missions 31 to 1 must all read 1.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission32task1 is shown in the popup.
                        missionPopupLabel.text = mission32task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed93 is set whether or not the popup appeared.
                    PlayerPrefs.SetInt("completed93", 1);
                    
                }
            }
            else
            {
                // Store popup fallback for mission 32.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Mission 33 is reached when every lower mission has at least one nonzero flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 90000 and a price of 30000 leave 60000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "60000" has five characters and goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed96 is mission 33's marker (3 × 32 = 96).
                if (PlayerPrefs.GetInt("completed96") == 0)
                {
                    // Records mission 33's task flag.
                    PlayerPrefs.SetInt("completedmission33task1", 1);
                    // Thirty-two prerequisites: missions 32 down to 1 must each be 1.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission33task1 supplies the label.
                        missionPopupLabel.text = mission33task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed96 is set last.
                    PlayerPrefs.SetInt("completed96", 1);
                   
                }
            }
            else
            {
                // The store popup opens for mission 33 when the price is not covered.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission34task1") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Mission 34 is the target after the guards of missions 1 to 33 have all failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 400000000 and a price of 100000000 leave 300000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 300000000 has nine characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed99 is mission 34's marker (3 × 33 = 99).
                if (PlayerPrefs.GetInt("completed99") == 0)
                {
                    // Moves the chain past mission 34.
                    PlayerPrefs.SetInt("completedmission34task1", 1);
                    // Thirty-three prerequisites: missions 33 to 1 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission34task1 is the popup text.
                        missionPopupLabel.text = mission34task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed99 is written after the popup block.
                    PlayerPrefs.SetInt("completed99", 1);
                
                }
            }
            else
            {
                // Store popup path for mission 34.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission35task1") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Mission 35 is reached once missions 1 to 34 have each been passed over.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 25 and a price of 25 leave 0.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "0" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed102 is mission 35's marker (3 × 34 = 102).
                if (PlayerPrefs.GetInt("completed102") == 0)
                {
                    // Sets mission 35's task flag before the popup test.
                    PlayerPrefs.SetInt("completedmission35task1", 1);
                    // Thirty-four prerequisites: missions 34 down to 1 must each read 1.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission35task1 supplies the popup label.
                        missionPopupLabel.text = mission35task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed102 is written whether or not the popup showed.
                    PlayerPrefs.SetInt("completed102", 1);
                   
                }
            }
            else
            {
                // The store popup opens for mission 35 when the score is too low.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission36task1") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Mission 36 is chosen when missions 1 to 35 all have a nonzero flag and mission 36's
            // flags are both 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 1500000 and a price of 600000 leave 900000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "900000" has six characters and goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed105 is mission 36's marker (3 × 35 = 105).
                if (PlayerPrefs.GetInt("completed105") == 0)
                {
                    // Records mission 36's task flag.
                    PlayerPrefs.SetInt("completedmission36task1", 1);
                    // Thirty-five prerequisites: missions 35 to 1 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission36task1 is the popup text.
                        missionPopupLabel.text = mission36task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed105 is set last.
                    PlayerPrefs.SetInt("completed105", 1);
                   
                }
            }
            else
            {
                // Store popup fallback for mission 36.
                storePopUp.SetActive(true);
            }

        }else if (PlayerPrefs.GetInt("completedmission37task1") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 is the last branch. It is reached only when missions 1 to 36 have all
            // been passed over; if its own guard also fails, no branch runs and only
            // commonMissions() follows.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 50000000 and a price of 20000000 leave 30000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // 30000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed108 is mission 37's marker (3 × 36 = 108), the highest marker index
                // this method touches.
                if (PlayerPrefs.GetInt("completed108") == 0)
                {
                    // After this flag is set, and with every lower mission passed over, a later
                    // call matches no branch and charges nothing.
                    PlayerPrefs.SetInt("completedmission37task1", 1);
                    // Thirty-six prerequisites: missions 36 down to 1 must all read 1 for the last
                    // popup to appear.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission37task1 supplies the popup text.
                        missionPopupLabel.text = mission37task1;
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed108 is written whether or not the popup was shown.
                    PlayerPrefs.SetInt("completed108", 1);
                  
                }
            }
            else
            {
                // The store popup opens for mission 37 when the score is below the price.
                storePopUp.SetActive(true);
            }

        }
        // Runs after the chain on every path that did not throw: after a charge, after a store
        // popup, and when no branch matched. It therefore sees the score and flags exactly as they
        // were saved above.
        commonMissions();

    }


}
