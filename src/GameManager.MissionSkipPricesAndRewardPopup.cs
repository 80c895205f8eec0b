/*
 * Works out mission skip prices from the saved game score and shows the reward popup for one
 * finished but unclaimed mission. All state lives in PlayerPrefs: the score and prices are decimal
 * strings, and the level, the flags and the task counter are ints, so they persist between
 * sessions and are read by other GameManager code. commonUpdateMissions runs its body only while
 * "rewardfirsttime" is 0 and sets that flag at its end. commonMissionsComplete resets the reward
 * visuals and opens the popup for the first qualifying mission. missionOpenBtnClick then plays the
 * reward and, through a one-second coroutine, brings up the claim button.
 */
using System.Collections;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{



    /// <summary>
    /// Does nothing unless "gamelevel" is at least 2 and "rewardfirsttime" is 0. PlayerPrefs.GetInt
    /// returns 0 for a key that was never saved, so a fresh save passes the second test and waits
    /// only on the level.
    /// </summary>
    public void commonUpdateMissions()
    {
        // Both conditions are checked on every call. After a successful pass sets
        // "rewardfirsttime" to 1, later calls skip the block and leave the saved prices and labels
        // as they are.
        if (PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("rewardfirsttime") == 0)
        {
            // The price is score * 150 / 100, which is one and a half times the score.
            // BigInteger.Divide truncates toward zero, so a score of 7 gives 1050 / 100 = 10, not
            // 10.5. BigInteger keeps very large scores from overflowing. "gamescore" must hold an
            // integer string, because BigInteger.Parse throws a FormatException on anything else.
            BigInteger scoreTimes150Task1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger coin11 = BigInteger.Divide(scoreTimes150Task1, BigInteger.Parse("100"));
            // The price is saved under a per-task key so it survives restarts. The label is then
            // built from the saved string, not from coin11, so the text and the stored value
            // match.
            PlayerPrefs.SetString("missionrewardtext1", coin11.ToString());
            // Index 0 is task 1. missionPriceLabel needs at least three entries, or this line and
            // the two below throw IndexOutOfRangeException. The stored string goes through
            // Calculations before it is shown.
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            // Same formula on the same score, so all three tasks get the same skip price.
            BigInteger scoreTimes150Task2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // With a score of 200 this again gives 30000 / 100 = 300, the same value as task 1.
            BigInteger coin12 = BigInteger.Divide(scoreTimes150Task2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", coin12.ToString());
            // Index 1 is task 2. The text is built from the key saved just above.
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            // The score is parsed a third time, so a "gamescore" change made between these lines
            // would be reflected. Inside this method, though, nothing writes it.
            BigInteger scoreTimes150Task3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger coin13 = BigInteger.Divide(scoreTimes150Task3, BigInteger.Parse("100"));
            // Task 3's price goes under its own key, so each task's price can be read on its own
            // later.
            PlayerPrefs.SetString("missionrewardtext3", coin13.ToString());
            // Index 2 is the last of the three labels this method fills.
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // The missions icon is switched on only after all three labels have their text.
            missionsIcon.SetActive(true);

            // "missiontocomplete12" becomes the stored "territoriesLevel0" plus one, so "4" gives
            // 5. int.Parse throws if that key does not hold a plain integer string.
            PlayerPrefs.SetInt("missiontocomplete12", int.Parse(PlayerPrefs.GetString("territoriesLevel0")) + 1);
            // The flag is set last. If any Parse above throws, the flag stays 0 and the whole
            // block runs again on the next call, which recomputes every price from scratch.
            PlayerPrefs.SetInt("rewardfirsttime", 1);
        }
    }


    /// <summary>
    /// Waits the given seconds, then hides missionPopup and checks the missions again.
    /// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the wait does not end. If
    /// this component's GameObject is deactivated first, the coroutine stops and neither step runs.
    /// </summary>
    IEnumerator missionPopupClose(float wait)
    {
        yield return new WaitForSeconds(wait);

        // The popup is hidden before the check below, so any popup the check opens is the only one
        // on screen.
        missionPopup.SetActive(false);
        // Running the check again lets the next finished but unclaimed mission, if there is one,
        // open its reward popup right after this one closes.
        commonMissionsComplete();
    }


    /// <summary>
    /// Resets the reward visuals on every call, then walks missions 1 to 37 in order. It stops at
    /// the first mission whose three task keys each equal 1 while its own completed key is 0, so at
    /// most one popup opens per call and lower numbers go first. If no mission qualifies, only the
    /// reset happens and missionsPopup is left as it was. A mission stops qualifying once its
    /// "completedmissionN" key holds any non-zero value.
    /// </summary>
    public void commonMissionsComplete()
    {
        // Hides every object in missionsRewards. An empty array simply skips the loop.
        for (int i = 0; i < missionsRewards.Length; i++)
        {
            missionsRewards[i].SetActive(false);
        }
        // Turns the playing-reward object off and the closed-reward object on. This undoes what
        // missionOpenBtnClick switches on, so a popup that opens again starts in its unopened
        // state.
        missionPlayRewardObject.SetActive(false);
        missionRewardObject.SetActive(true);

        // && short-circuits, so PlayerPrefs reads stop at the first unmet part. A task key must be
        // exactly 1: a value of 2 counts as unfinished, and the mission key must be exactly 0 to
        // count as unclaimed.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // The popup opens on its reward panel. The mission panel is hidden so that only one of
            // the two shows.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // The branches differ only in the keys they read and this text. The number shown here
            // is the mission that matched.
            missionrewardLabel.text = "you finished mission 1";
            // The claim button is hidden and the open button shown, so the player must press open
            // first. That runs missionOpenBtnClick, which later brings the claim button back.
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);



        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Mission 2 is reached only when mission 1 did not match. If mission 1 is finished but
            // unclaimed, mission 2's popup stays queued even when its tasks are all done, until
            // mission 1's completed key turns non-zero.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 2";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Same steps as the branches above, for mission 3. The UI ends in the same state
            // whichever mission matched, and only the label text differs.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 3";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Mission 4 is checked after missions 1 to 3 have all failed. Up to this point the
            // chain has read at least one key for each of those three missions.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 4";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // If missions 4 and 5 both qualify, this branch does not run on the first call.
            // Mission 5 opens only on a later call, after mission 4's completed key has changed.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 5";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 6";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 7";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 8";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Mission 9 uses the same key pattern as the rest: "completedmission9task1" through
            // "task3", and "completedmission9" as the claimed marker.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 9";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 10";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 11";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 12";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 13";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 14";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 15";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Mission 16. Because the chain stops at the first match, a call that reaches this
            // branch has read all the keys it needed for missions 1 to 15 first.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 16";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 17";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 18";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 19";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 20";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 21";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 22";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 23";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 24";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Mission 25. The branch sets the same six objects in the same order, so the open and
            // claim flow after it does not depend on the mission number.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 25";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 26";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 27";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 28";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 29";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 30";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 31";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 32";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 33";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 34";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Mission 35. From here the blocks carry no blank lines, but the steps are the same as
            // above.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 35";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 36";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 is the last one checked. A mission numbered above 37 never opens a popup
            // here, and if none of 1 to 37 qualifies, the call ends after the reset at the top.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 37";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

    }
    /// <summary>
    /// Called when the open button is pressed. It swaps the closed reward for the playing one and
    /// hides the open button, so it cannot be pressed again for the same popup.
    /// </summary>
    public void missionOpenBtnClick()
    {
        StopCoroutine("missionPopupWaitTillOpenClose");
        // This is the reverse of the reset at the top of commonMissionsComplete, which sets these
        // two objects the other way round.
        missionPlayRewardObject.SetActive(true);
        missionRewardObject.SetActive(false);
        // Once the open button is hidden, the claim button is the only way forward, and it appears
        // only after the coroutine below has waited.
        missionOpenBtn.SetActive(false);

        // One second of scaled time passes before the claim button shows. That gives the reward a
        // moment to play before it can be taken.
        StartCoroutine(missionPopupWaitTillOpenClose(1f));


    }

    /// <summary>
    /// Lets the opened reward play for the given seconds, then offers the claim button that
    /// commonMissionsComplete hid, so the reward is taken with missionsclaimReward.
    /// </summary>
    IEnumerator missionPopupWaitTillOpenClose(float wait)
    {
        // If this component's GameObject is deactivated or destroyed during the wait, Unity stops
        // the coroutine and the claim button stays hidden.
        yield return new WaitForSeconds(wait);

        // This is the counterpart of commonMissionsComplete hiding missionClaimBtn: each popup
        // shows the claim button only after it has been opened.
        missionClaimBtn.SetActive(true);
    }

    /// <summary>
    /// Started last by missionsclaimReward, after the claimed mission's popup is closed. After the
    /// delay the missions are checked again, as missionPopupClose does, so the reward popup of a
    /// further finished but unclaimed mission opens next.
    /// </summary>
    IEnumerator notifyPopupWaitTillOpenClose(float wait)
    {
        // The wait uses scaled time like the other delays here, so a paused game postpones the
        // next popup as well.
        yield return new WaitForSeconds(wait);

        // commonMissionsComplete first resets the reward objects, so the next popup starts
        // unopened even though the previous one was left playing.
        commonMissionsComplete();
    }

}
