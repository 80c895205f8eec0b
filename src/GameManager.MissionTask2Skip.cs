/*
 * Spends part of the saved score to set the "completedmission{k}task2" key for one mission k,
 * picked by walking missions 1 to 37 in order and stopping at the first whose task2 key and
 * mission key are both still 0. The price is the decimal string saved under "missionrewardtext2".
 * It is compared with the BigInteger score under "gamescore" and subtracted from it. The new score
 * is saved back as a string and written to gameScoreLabel through CalculationBelow or
 * Calculations, depending on how many digits it has. A per-mission gate key, "completed" followed
 * by 3k−2 (completed1, completed4, … completed109), decides whether the task2 key is written and
 * whether missionPopup is shown. When the score is below the price, storePopUp is opened instead,
 * and commonMissions runs at the end of every call.
 */
using UnityEngine;
using System.Numerics;
using System.Text;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Takes no arguments and returns nothing. Its inputs are PlayerPrefs keys, and its outputs are
    /// PlayerPrefs writes, the shared field mynumber52, gameScoreLabel, missionPopup,
    /// missionPopupLabel and storePopUp. Because the branches form one else-if chain, at most one
    /// mission branch runs per call. Mission k's branch is reached only when every mission j below
    /// k has its task2 key or its mission key at 1.
    /// </summary>
    void missions2skipbuttonclick()
    {

        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a profile with no saved
        // flags takes this first branch. Both keys must be 0. Once either the task2 key or the
        // mission key for mission 1 is 1, control falls through to mission 2's test.
        if (PlayerPrefs.GetInt("completedmission1task2") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Score and price are kept as decimal strings and compared as BigInteger, so values
            // past the range of long still compare exactly. BigInteger.Parse throws
            // FormatException if either saved string is not a valid integer, which ends the call
            // before commonMissions is reached.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Worked example: gamescore "1500000" and missionrewardtext2 "250000" give
                // mynumber52 = 1250000. The check above means the result is at least zero whenever
                // the saved score was not negative. Every branch reads the same price key; the
                // mission number only decides which flag keys are touched.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                // The score is saved before the label is set, and the label code below reads the
                // saved string back, so the text on screen always matches what was stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The formatter is chosen by the character count of the saved score string.
                // "999999" has 6 characters and goes to CalculationBelow, while "1000000" has 7
                // and goes to Calculations. The test counts characters, not value, so a leading
                // minus sign would count as one.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // "$ " is put in front of whatever CalculationBelow returns for scores of up
                    // to six characters.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Scores of seven or more characters take this path. Apart from the formatter,
                    // the label is built the same way.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // The deduction above has already happened by this point, whatever this gate
                // holds. The gate only controls the two flag writes and the popup. For mission k
                // the gate key is "completed" followed by 3k−2, which gives completed1 here.
                if (PlayerPrefs.GetInt("completed1") == 0)
                {
                    // Setting the task2 key to 1 makes this branch's outer test false from now on,
                    // so the next call moves on to mission 2's branch.
                    PlayerPrefs.SetInt("completedmission1task2", 1);
                    // Mission 1 has no earlier missions, so this test only repeats the outer check
                    // on completedmission1. That key is still 0 here, because nothing in this
                    // branch writes it.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        // The popup is shown before its text is set, in the same frame, so the
                        // text is already in place when the frame is drawn.
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission1task2;
                        // StartCoroutine ties missionPopupClose, started with 3f, to this
                        // MonoBehaviour. Unity stops the coroutine if this object is disabled or
                        // destroyed.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // The gate is written last and nothing in this method sets it back to 0. If a
                    // branch is entered while its gate is already 1, the score is still deducted
                    // but the task2 key stays 0, so the next call lands in that same branch again.
                    PlayerPrefs.SetInt("completed1", 1);
                }
            }
            else
            {
                // Reached when the score is below the price. No PlayerPrefs value changes and both
                // mission 1 keys stay 0, so the next call tests this same branch again.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission2task2") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when mission 1 has its task2 key or its mission key at 1. The price
            // compared is the same "missionrewardtext2" value used for mission 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Example: score "300" and price "120" leave mynumber52 at 180, which is saved as
                // "180".
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Mission 2's gate is completed4, since 3×2−2 = 4. The gate numbers step by three
                // per mission.
                if (PlayerPrefs.GetInt("completed4") == 0)
                {
                    // Once this key is 1, later calls skip mission 2 and go on to test mission 3.
                    PlayerPrefs.SetInt("completedmission2task2", 1);
                    // Unlike mission 1, the popup also needs completedmission1 at 1. If this
                    // branch was reached only because completedmission1task2 was 1, the price is
                    // still taken and the task2 key and gate are still written, but no popup
                    // shows.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The text comes from the field mission2task2; each branch uses the field
                        // with its own mission number.
                        missionPopupLabel.text = mission2task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Written whether or not the popup condition passed, so the gate closes even
                    // when no popup was shown.
                    PlayerPrefs.SetInt("completed4", 1);
                }
            }
            else
            {
                // A short score opens storePopUp and changes nothing in PlayerPrefs, so mission 2
                // stays the target for the next call.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission3task2") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Reached only when missions 1 and 2 each have either their task2 key or their mission
            // key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The full strings are parsed again rather than reusing earlier values. With
                // "5000000" and "4999999", mynumber52 becomes 1.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // A one-digit result such as "1" has length 1, which is at most 6, so it goes to
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed7 (3×3−2).
                if (PlayerPrefs.GetInt("completed7") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task2", 1);
                    // The popup needs both earlier mission keys at 1, not just their task2 keys.
                    // The chain only guarantees that each earlier mission has one of the two set.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission3task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Closing completed7 means this branch's flag writes and popup cannot happen
                    // again in this method.
                    PlayerPrefs.SetInt("completed7", 1);
                }
            }
            else
            {
                // With too little score, storePopUp is opened and mission 3 stays the target.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission4task2") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // The chain reaches mission 4 once missions 1 to 3 each have one of their two keys at
            // 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The length check runs on the string just saved, so the formatter matches the
                // stored value exactly.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed10 (3×4−2). It is read only after the score has been deducted.
                if (PlayerPrefs.GetInt("completed10") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task2", 1);
                    // Four keys are tested: completedmission4 at 0, and missions 1 to 3 at 1. Any
                    // earlier mission with only its task2 key set blocks the popup.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission4task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Written after the popup block, so the popup decision above sees the gate's
                    // old value of 0.
                    PlayerPrefs.SetInt("completed10", 1);
                }
            }
            else
            {
                // Opened when BigInteger comparison finds the score below the price, for example
                // "99" against "100".
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission5task2") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Reached when missions 1 to 4 are each cleared through their task2 key or their
            // mission key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The subtraction cannot produce a negative result here, because of the
                // greater-or-equal test. Equal values leave "0", which has length 1.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Mission 5 uses gate completed13 (3×5−2).
                if (PlayerPrefs.GetInt("completed13") == 0)
                {
                    PlayerPrefs.SetInt("completedmission5task2", 1);
                    // Five keys are tested: completedmission5 at 0 and four earlier mission keys
                    // at 1.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission5task2 fills the popup label when every earlier mission is fully
                        // complete.
                        missionPopupLabel.text = mission5task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed13", 1);
                }
            }
            else
            {
                // The score is left as it was, and the next call re-tests mission 5.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission6task2") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Reached when missions 1 to 5 each have their task2 key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // For example, "123456" (6 characters) uses CalculationBelow, while "1234567" uses
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed16 (3×6−2).
                if (PlayerPrefs.GetInt("completed16") == 0)
                {
                    PlayerPrefs.SetInt("completedmission6task2", 1);
                    // Missions 1 to 5 must all have their mission keys at 1 for the popup, on top
                    // of mission 6's key being 0.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission6task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Setting completed16 keeps a second pass through this branch from writing the
                    // task2 key or showing the popup.
                    PlayerPrefs.SetInt("completed16", 1);
                }
            }
            else
            {
                // An insufficient score opens storePopUp and leaves mission 6 as the target.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission7task2") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Reached when missions 1 to 6 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The label is refreshed in every branch that deducts, even when the gate later
                // turns out to be 1.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed19 (3×7−2).
                if (PlayerPrefs.GetInt("completed19") == 0)
                {
                    PlayerPrefs.SetInt("completedmission7task2", 1);
                    // Seven key reads: completedmission7 at 0 and six earlier mission keys at 1,
                    // all combined with short-circuit &&, so a single 0 stops the remaining reads.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The popup text is mission7task2.
                        missionPopupLabel.text = mission7task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed19", 1);
                }
            }
            else
            {
                // Nothing is deducted or flagged when the score is short.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission8task2") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Reached when missions 1 to 7 each have their task2 key or their mission key set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The price read here is the same "missionrewardtext2" key used by every mission
                // branch.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed22 (3×8−2).
                if (PlayerPrefs.GetInt("completed22") == 0)
                {
                    PlayerPrefs.SetInt("completedmission8task2", 1);
                    // Mission 8's key must be 0 and missions 1 to 7 must all be 1 for the popup.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission8task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Gate completed22 is closed whether or not the popup appeared.
                    PlayerPrefs.SetInt("completed22", 1);
                }
            }
            else
            {
                // storePopUp opens and mission 8 stays the target for the next call.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission9task2") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Reached when missions 1 to 8 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // A score of seven or more digits after the deduction is formatted by
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed25 (3×9−2).
                if (PlayerPrefs.GetInt("completed25") == 0)
                {
                    PlayerPrefs.SetInt("completedmission9task2", 1);
                    // The popup needs missions 1 to 8 fully complete, eight prerequisites in all.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission9task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed25 is set after the popup block so that the block sees the gate
                    // open.
                    PlayerPrefs.SetInt("completed25", 1);
                }
            }
            else
            {
                // A short score leaves every key untouched, and the next call re-tests mission 9.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission10task2") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Reached once missions 1 to 9 each have their task2 key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Example: "10000000" minus "2500000" gives mynumber52 = 7500000, which is saved
                // as "7500000".
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // "7500000" has 7 characters, so the example above goes through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed28 (3×10−2).
                if (PlayerPrefs.GetInt("completed28") == 0)
                {
                    PlayerPrefs.SetInt("completedmission10task2", 1);
                    // Ten keys in one condition: mission 10 at 0 and missions 1 to 9 at 1.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission10task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Closing completed28 ends mission 10's flag writes from this method.
                    PlayerPrefs.SetInt("completed28", 1);
                }
            }
            else
            {
                // The store is opened instead of taking any score.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission11task2") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Reached when missions 1 to 10 each have one of their two keys set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed31 (3×11−2).
                if (PlayerPrefs.GetInt("completed31") == 0)
                {
                    // After this write, the next call with enough score moves on to mission 12.
                    PlayerPrefs.SetInt("completedmission11task2", 1);
                    // Missions 1 to 10 must all have their mission keys at 1. A mission finished
                    // only through its task2 key blocks the popup here.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission11task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed31", 1);
                }
            }
            else
            {
                // Score below price: storePopUp only.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission12task2") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Reached when missions 1 to 11 each have their task2 key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The formatter choice follows the same six-character limit as every other branch.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed34 (3×12−2).
                if (PlayerPrefs.GetInt("completed34") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task2", 1);
                    // Twelve keys are read: mission 12 at 0 and eleven earlier mission keys at 1.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission12task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed34 is written even when the popup condition failed.
                    PlayerPrefs.SetInt("completed34", 1);
                }
            }
            else
            {
                // Mission 12 stays the target until a call finds enough score.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission13task2") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Reached when missions 1 to 12 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Equal score and price, for example both "777", leave mynumber52 at 0, which is
                // saved as "0".
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed37 (3×13−2).
                if (PlayerPrefs.GetInt("completed37") == 0)
                {
                    PlayerPrefs.SetInt("completedmission13task2", 1);
                    // The popup requires missions 1 to 12 complete and mission 13 not yet
                    // complete.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission13task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // After completed37 is set, this branch's flag and popup block is skipped on
                    // any later entry.
                    PlayerPrefs.SetInt("completed37", 1);
                }
            }
            else
            {
                // A short score opens the store and leaves all keys as they were.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission14task2") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Reached when missions 1 to 13 each have their task2 key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The saved string is read back here rather than formatting mynumber52 directly.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed40 (3×14−2).
                if (PlayerPrefs.GetInt("completed40") == 0)
                {
                    PlayerPrefs.SetInt("completedmission14task2", 1);
                    // Fourteen keys: completedmission14 at 0 and missions 1 to 13 at 1.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission14task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed40 closes mission 14's gate.
                    PlayerPrefs.SetInt("completed40", 1);
                }
            }
            else
            {
                // storePopUp opens, and the next call re-tests mission 14.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission15task2") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Reached once missions 1 to 14 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed43 (3×15−2).
                if (PlayerPrefs.GetInt("completed43") == 0)
                {
                    // This write is what moves later calls on to mission 16.
                    PlayerPrefs.SetInt("completedmission15task2", 1);
                    // Missions 1 to 14 must all have their mission keys at 1, not only their task2
                    // keys.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The popup text is mission15task2.
                        missionPopupLabel.text = mission15task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed43", 1);
                }
            }
            else
            {
                // No deduction and no flag writes happen when the score is short.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission16task2") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Reached when missions 1 to 15 each have their task2 key or their mission key set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // For example, a remaining score of "45000" (5 characters) goes to
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed46 (3×16−2).
                if (PlayerPrefs.GetInt("completed46") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task2", 1);
                    // Sixteen keys are read for the popup: mission 16 at 0 and the fifteen before
                    // it at 1.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission16task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed46 is written after the popup block.
                    PlayerPrefs.SetInt("completed46", 1);
                }
            }
            else
            {
                // The store is shown and mission 16 stays the target.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission17task2") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Reached when missions 1 to 16 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The subtraction is exact BigInteger arithmetic, so no digits are lost however
                // long the strings are.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed49 (3×17−2).
                if (PlayerPrefs.GetInt("completed49") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task2", 1);
                    // The popup requires missions 1 to 16 all at 1 and mission 17 at 0.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission17task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed49 closes mission 17's gate.
                    PlayerPrefs.SetInt("completed49", 1);
                }
            }
            else
            {
                // A short score only opens storePopUp.
                storePopUp.SetActive(true);
            }
        }



        else if (PlayerPrefs.GetInt("completedmission18task2") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Reached when missions 1 to 17 each have their task2 key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Seven or more characters after the deduction means Calculations formats the
                // label.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed52 (3×18−2).
                if (PlayerPrefs.GetInt("completed52") == 0)
                {
                    PlayerPrefs.SetInt("completedmission18task2", 1);
                    // Eighteen keys: completedmission18 at 0 and missions 1 to 17 at 1.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission18task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed52 is set even when no popup was shown.
                    PlayerPrefs.SetInt("completed52", 1);
                }
            }
            else
            {
                // Mission 18 stays the target until the score covers the price.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission19task2") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Reached when missions 1 to 18 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed55 (3×19−2).
                if (PlayerPrefs.GetInt("completed55") == 0)
                {
                    // Later calls with enough score now go on to mission 20.
                    PlayerPrefs.SetInt("completedmission19task2", 1);
                    // The popup needs all eighteen earlier mission keys at 1.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission19task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed55 closes mission 19's gate.
                    PlayerPrefs.SetInt("completed55", 1);
                }
            }
            else
            {
                // storePopUp opens and nothing is saved.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission20task2") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Reached when missions 1 to 19 each have their task2 key or their mission key set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Example: "2000000" minus "2000000" leaves mynumber52 at 0, saved as "0".
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed58 (3×20−2).
                if (PlayerPrefs.GetInt("completed58") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task2", 1);
                    // Twenty keys are read in one short-circuit chain. The first 0 among missions
                    // 1 to 19 ends the test early.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission20task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed58 is written after the popup block.
                    PlayerPrefs.SetInt("completed58", 1);
                }
            }
            else
            {
                // A short score leaves mission 20 as the target.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission21task2") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Reached when missions 1 to 20 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed61 (3×21−2).
                if (PlayerPrefs.GetInt("completed61") == 0)
                {
                    PlayerPrefs.SetInt("completedmission21task2", 1);
                    // The popup requires missions 1 to 20 complete and mission 21 not yet
                    // complete.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The popup text is mission21task2.
                        missionPopupLabel.text = mission21task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed61 closes mission 21's gate.
                    PlayerPrefs.SetInt("completed61", 1);
                }
            }
            else
            {
                // The store is opened without changing the score.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission22task2") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Reached when missions 1 to 21 each have their task2 key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The same six-character limit picks the formatter here.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed64 (3×22−2).
                if (PlayerPrefs.GetInt("completed64") == 0)
                {
                    PlayerPrefs.SetInt("completedmission22task2", 1);
                    // Twenty-two keys: mission 22 at 0 and missions 1 to 21 at 1.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission22task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed64 is set after the popup decision.
                    PlayerPrefs.SetInt("completed64", 1);
                }
            }
            else
            {
                // Mission 22 stays the target when the score is short.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission23task2") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Reached when missions 1 to 22 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed67 (3×23−2).
                if (PlayerPrefs.GetInt("completed67") == 0)
                {
                    // Once this is 1, the next call with enough score tests mission 24.
                    PlayerPrefs.SetInt("completedmission23task2", 1);
                    // Missions 1 to 22 must all have their mission keys at 1 for the popup.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission23task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed67 closes mission 23's gate.
                    PlayerPrefs.SetInt("completed67", 1);
                }
            }
            else
            {
                // storePopUp opens and no key changes.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission24task2") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Reached when missions 1 to 23 each have their task2 key or their mission key set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed70 (3×24−2).
                if (PlayerPrefs.GetInt("completed70") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task2", 1);
                    // Twenty-four keys are read: mission 24 at 0 and the twenty-three before it at
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission24task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed70 is written even when the popup condition failed.
                    PlayerPrefs.SetInt("completed70", 1);
                }
            }
            else
            {
                // A short score keeps mission 24 as the target.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission25task2") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Reached when missions 1 to 24 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // As in every branch, the result is stored in the shared field mynumber52 before
                // it is saved as a string.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed73 (3×25−2).
                if (PlayerPrefs.GetInt("completed73") == 0)
                {
                    PlayerPrefs.SetInt("completedmission25task2", 1);
                    // The popup needs missions 1 to 24 complete and mission 25 at 0.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission25task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed73 closes mission 25's gate.
                    PlayerPrefs.SetInt("completed73", 1);
                }
            }
            else
            {
                // The store is opened with no deduction.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission26task2") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Reached when missions 1 to 25 each have their task2 key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed76 (3×26−2).
                if (PlayerPrefs.GetInt("completed76") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task2", 1);
                    // Twenty-six keys: mission 26 at 0 and missions 1 to 25 at 1.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The popup text is mission26task2.
                        missionPopupLabel.text = mission26task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed76 is set after the popup block.
                    PlayerPrefs.SetInt("completed76", 1);
                }
            }
            else
            {
                // Mission 26 stays the target until the price is affordable.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission27task2") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Reached when missions 1 to 26 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed79 (3×27−2).
                if (PlayerPrefs.GetInt("completed79") == 0)
                {
                    // Later calls with enough score go on to mission 28.
                    PlayerPrefs.SetInt("completedmission27task2", 1);
                    // All twenty-six earlier mission keys must be 1 for the popup.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission27task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed79 closes mission 27's gate.
                    PlayerPrefs.SetInt("completed79", 1);
                }
            }
            else
            {
                // storePopUp only; the score and keys stay as they were.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission28task2") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Reached when missions 1 to 27 each have their task2 key or their mission key set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed82 (3×28−2).
                if (PlayerPrefs.GetInt("completed82") == 0)
                {
                    PlayerPrefs.SetInt("completedmission28task2", 1);
                    // Twenty-eight keys are tested for the popup.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission28task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed82 is written whether or not the popup showed.
                    PlayerPrefs.SetInt("completed82", 1);
                }
            }
            else
            {
                // A short score keeps mission 28 as the target.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission29task2") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Reached when missions 1 to 28 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed85 (3×29−2).
                if (PlayerPrefs.GetInt("completed85") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task2", 1);
                    // The popup needs missions 1 to 28 complete and mission 29 not yet complete.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission29task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed85 closes mission 29's gate.
                    PlayerPrefs.SetInt("completed85", 1);
                }
            }
            else
            {
                // The store is opened and nothing is deducted.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission30task2") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Reached when missions 1 to 29 each have their task2 key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed88 (3×30−2).
                if (PlayerPrefs.GetInt("completed88") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task2", 1);
                    // Thirty keys: mission 30 at 0 and missions 1 to 29 at 1.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission30task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed88 is set after the popup decision.
                    PlayerPrefs.SetInt("completed88", 1);
                }
            }
            else
            {
                // Mission 30 stays the target when the score is short.
                storePopUp.SetActive(true);
            }
        }


        else if (PlayerPrefs.GetInt("completedmission31task2") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Reached when missions 1 to 30 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed91 (3×31−2).
                if (PlayerPrefs.GetInt("completed91") == 0)
                {
                    PlayerPrefs.SetInt("completedmission31task2", 1);
                    // All thirty earlier mission keys must be 1 for the popup.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission31task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed91 closes mission 31's gate.
                    PlayerPrefs.SetInt("completed91", 1);
                }
            }
            else
            {
                // storePopUp opens and no key changes.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission32task2") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Reached when missions 1 to 31 each have their task2 key or their mission key set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed94 (3×32−2).
                if (PlayerPrefs.GetInt("completed94") == 0)
                {
                    PlayerPrefs.SetInt("completedmission32task2", 1);
                    // Thirty-two keys are read, and the first 0 among missions 1 to 31 stops the
                    // check.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission32task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed94 is written after the popup block.
                    PlayerPrefs.SetInt("completed94", 1);
                }
            }
            else
            {
                // A short score keeps mission 32 as the target.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission33task2") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Reached when missions 1 to 32 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed97 (3×33−2).
                if (PlayerPrefs.GetInt("completed97") == 0)
                {
                    PlayerPrefs.SetInt("completedmission33task2", 1);
                    // The popup needs missions 1 to 32 complete and mission 33 at 0.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission33task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed97 closes mission 33's gate.
                    PlayerPrefs.SetInt("completed97", 1);
                }
            }
            else
            {
                // The store is opened instead of deducting.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission34task2") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Reached when missions 1 to 33 each have their task2 key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed100 (3×34−2). It is the first gate key with three digits.
                if (PlayerPrefs.GetInt("completed100") == 0)
                {
                    PlayerPrefs.SetInt("completedmission34task2", 1);
                    // Thirty-four keys: mission 34 at 0 and missions 1 to 33 at 1.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission34task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed100 is set whether or not the popup showed.
                    PlayerPrefs.SetInt("completed100", 1);
                }
            }
            else
            {
                // Mission 34 stays the target when the score is short.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission35task2") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Reached when missions 1 to 34 have each cleared one of their two keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed103 (3×35−2).
                if (PlayerPrefs.GetInt("completed103") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task2", 1);
                    // All thirty-four earlier mission keys must be 1 for the popup.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission35task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed103 closes mission 35's gate.
                    PlayerPrefs.SetInt("completed103", 1);
                }
            }
            else
            {
                // storePopUp opens and nothing is saved.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission36task2") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Reached when missions 1 to 35 each have their task2 key or their mission key set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed106 (3×36−2).
                if (PlayerPrefs.GetInt("completed106") == 0)
                {
                    PlayerPrefs.SetInt("completedmission36task2", 1);
                    // Thirty-six keys are tested: mission 36 at 0 and missions 1 to 35 at 1.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission36task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed106 is written after the popup decision.
                    PlayerPrefs.SetInt("completed106", 1);
                }
            }
            else
            {
                // A short score keeps mission 36 as the target.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission37task2") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // This is the last branch. It is reached when missions 1 to 36 each have their task2
            // key or their mission key at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")));

                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Gate completed109 (3×37−2), the highest gate key this method uses.
                if (PlayerPrefs.GetInt("completed109") == 0)
                {
                    // After this write, a call finds no open branch unless completedmission37 is 0
                    // and this key is cleared again.
                    PlayerPrefs.SetInt("completedmission37task2", 1);
                    // Thirty-seven keys: mission 37 at 0 and all thirty-six earlier missions at 1.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission37task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed109 closes the final gate.
                    PlayerPrefs.SetInt("completed109", 1);
                }
            }
            else
            {
                // The store is opened and mission 37 stays the target.
                storePopUp.SetActive(true);
            }
        }
        // Runs after whichever branch was taken, including a store-popup branch, and also when all
        // thirty-seven missions have their task2 key or their mission key at 1 and no branch ran.
        // It is skipped only when a BigInteger.Parse call above throws.
        commonMissions();
    }

}
