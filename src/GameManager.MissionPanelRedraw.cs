/*
 * Redraws the mission panel from values kept in PlayerPrefs. One method walks a chain of 37
 * branches and stops at the first mission whose completion flag is 0 while every earlier mission's
 * flag is exactly 1. For that mission it fills three task rows, each shown either open (empty bar,
 * stars, skip button) or done (full bar, check mark). Each task that is newly seen as done is
 * counted once into a shared missionindicator counter, guarded by a per-task onlyonce key. The
 * method then writes the mission title and sizes a fourth bar from that counter, so the bar keeps
 * growing across missions.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; all its output goes to the panel objects and to the
    /// missionindicator and onlyonce keys. It uses missionIndicator slots 0 to 3 and slots 0 to 2
    /// of missionLabel, missionStars, missionCorrect and missionSkipBtn, so shorter arrays throw
    /// IndexOutOfRangeException. When no branch matches, for example after all 37 missions are
    /// flagged 1, nothing is touched and the panel keeps whatever it showed before the call.
    /// </summary>
    public void commonMissions()
    {
        // Missing keys read as 0 through PlayerPrefs.GetInt, so a fresh save lands in this branch.
        // Unlike every later branch, this test looks only at its own flag. Any nonzero value here,
        // whether 1 or something else, passes control on to the mission 2 test.
        if (PlayerPrefs.GetInt("completedmission1") == 0)
        {
            //MISSION1
            if (PlayerPrefs.GetInt("completedmission1task1") == 0)
            {
                // An x scale of 0 collapses the row bar to no width, while y and z stay at 1. The
                // done branch sets the same bar to full width, so a row bar is either empty or
                // full and never partly filled.
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                // The label gets the same string in both branches, so only the markers beside it
                // tell whether the task is finished.
                missionLabel[0].text = mission1task1;
                // missionStars and missionCorrect are reached through .gameObject, so they hold
                // components. missionSkipBtn is switched directly, so it holds GameObjects.
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button shows only on open rows. The done branch hides it again, so once
                // completedmission1task1 turns nonzero, the button is gone from the next redraw
                // on.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // 1.0f * 135 is a constant expression that the compiler folds to 135f. Every done
                // row in all 37 branches uses this same width.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                // Stars and check mark are always switched to opposite states, so after a redraw a
                // row shows one of the two and never both.
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The onlyonce key makes the counter rise once per task rather than once per
                // redraw. The first redraw that finds this task done sees the key at 0 and adds
                // one. The key is then set to 1, so every later redraw skips the increment.
                if (PlayerPrefs.GetInt("completedmission1task1onlyonce") == 0)
                {
                    // Each increment reads the counter afresh from PlayerPrefs and writes it back,
                    // so the three guards in one call stack up. Starting from a missing counter
                    // (read as 0) with all three tasks newly done, the value goes 1, 2, 3 before
                    // the overall bar is sized.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // This write has to follow the check above. If it ran first, the check would
                // always see 1 and the task would never be counted. It runs on every redraw of a
                // done task and simply writes 1 again.
                PlayerPrefs.SetInt("completedmission1task1onlyonce", 1);
                // In the done branch the label is set after the markers, and in the open branch
                // before them. Both happen within the same call, so the order changes nothing that
                // is shown.
                missionLabel[0].text = mission1task1;
            }
            // Row 1 uses the same open and done layout as row 0, driven by completedmission1task2
            // and its own onlyonce key. A task 2 finished before task 1 is counted just the same.
            if (PlayerPrefs.GetInt("completedmission1task2") == 0)
            {
                // Emptying the bar here also clears any full width that this row kept from an
                // earlier redraw.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission1task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                // Full width for the second row. It matches row 0, so two done rows line up at the
                // same length.
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // A key holding any value other than 0, for example 2, counts as already done
                // here. No increment happens, and the line below overwrites the key with 1.
                if (PlayerPrefs.GetInt("completedmission1task2onlyonce") == 0)
                {
                    // Only missionindicator is raised. No other key or field in this method holds
                    // a total of finished tasks.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission1task2onlyonce", 1);
                missionLabel[1].text = mission1task2;
            }
            // Row 2 is the last task row. Slot 3 of missionIndicator is kept apart for the overall
            // bar sized at the end of the branch, which is why the other four arrays need only
            // slots 0 to 2.
            if (PlayerPrefs.GetInt("completedmission1task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission1task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                // The skip button of row 2 behaves like the other two: shown while
                // completedmission1task3 is 0 and hidden from the first redraw after it changes.
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // If completedmission1task3 is put back to 0 after being counted, the row turns
                // open again. Its onlyonce key stays 1, so finishing the task a second time adds
                // nothing to the counter.
                if (PlayerPrefs.GetInt("completedmission1task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // After this line all three mission 1 onlyonce keys are 1 on any redraw where the
                // three tasks show done.
                PlayerPrefs.SetInt("completedmission1task3onlyonce", 1);
                missionLabel[2].text = mission1task3;
            }
            // Nothing in this method sets completedmission1. The panel therefore keeps showing
            // mission 1, even with three check marks, until that flag becomes nonzero; only then
            // does a later redraw move on to mission 2.
            missionmissionLabel.text = "mission 1";
            // The overall bar's width is missionindicator × 135 / 3. It is worked out in
            // BigInteger, so the product cannot overflow int before the divide, then turned back
            // into an int through its text and taken as a float. 135 divides by 3, so the division is
            // always exact and the width is just the counter × 45. One task gives 45, two give 90,
            // three give 135 (the width of one finished task row) and four give 180. The counter
            // is shared by all 37 missions and this method never lowers it, so the width keeps
            // rising from one mission to the next; 111 counted tasks give 4995. int.Parse throws
            // OverflowException once the quotient passes int.MaxValue, which takes a counter above
            // 47,721,858. A negative counter gives a negative width of −45 per unit.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //MISSION2
            if (PlayerPrefs.GetInt("completedmission2task1") == 0)
            {
                // This branch is reached only when completedmission1 is exactly 1 and
                // completedmission2 is 0. If completedmission1 holds something like 2 or -1, this
                // branch and every later one fail, because each later test also asks for exactly
                // 1. The method then returns without touching the panel.
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                // Row 0 now carries mission 2's first task text. The row objects are the same ones
                // mission 1 used.
                missionLabel[0].text = mission2task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button comes back on row 0 even if mission 1's first row last showed it
                // hidden.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Rows are reused by position. Row 0 now shows mission 2's first task, and its
                // markers follow completedmission2task1 alone, whatever mission 1's first row
                // showed before.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The onlyonce keys are named per mission and task, so mission 1's keys do not
                // block these counts. If the counter stands at 3 when this task is first seen
                // done, it becomes 4.
                if (PlayerPrefs.GetInt("completedmission2task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                // The key written here belongs to mission 2 task 1 only. Mission 1's onlyonce keys
                // keep their values.
                PlayerPrefs.SetInt("completedmission2task1onlyonce", 1);
                missionLabel[0].text = mission2task1;
            }
            // Task 2 of mission 2 uses the same open layout as in mission 1. Stars and skip button
            // come back on this row even if mission 1's second row last showed a check mark.
            if (PlayerPrefs.GetInt("completedmission2task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission2task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // A task is counted only when this branch is the one chosen. A task flag set while
                // another mission is on screen is counted only once a redraw reaches mission 2.
                if (PlayerPrefs.GetInt("completedmission2task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission2task2onlyonce", 1);
                missionLabel[1].text = mission2task2;
            }
            // Row 2 reads completedmission2task3 on every redraw. Nothing is cached between calls.
            if (PlayerPrefs.GetInt("completedmission2task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission2task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // A sample redraw: counter 3, tasks 1 and 3 done and seen for the first time, task
                // 2 open. Tasks 1 and 3 each add one, giving 5, and row 1 stays empty.
                if (PlayerPrefs.GetInt("completedmission2task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission2task3onlyonce", 1);
                missionLabel[2].text = mission2task3;
            }
            // The title is a fixed string and is not built from the mission 2 task fields.
            missionmissionLabel.text = "mission 2";
            // This uses the same width formula as mission 1 and runs after this branch's three
            // guards, so it includes counts made during this call. With 3 before the call and two
            // tasks newly counted, the counter reads 5 and the width is 225. A second redraw with
            // no new tasks keeps 225.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //MISSION3
            if (PlayerPrefs.GetInt("completedmission3task1") == 0)
            {
                // This branch is shown when completedmission3 is 0 and missions 2 and 1 are both
                // exactly 1. The && tests stop at the first false one, so with completedmission3
                // at 1 the branch is rejected after a single read.
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission3task1;
                missionStars[0].gameObject.SetActive(true);
                // An open row always hides the check mark, so a check left on row 0 by mission 2
                // disappears here.
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // A done row gets full width and a check mark, with stars and skip button off.
                // These layout values are the same for every task of every mission; only the flag
                // keys and label fields differ.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The first sighting of mission 3's first task as done adds one. If missions 1 and
                // 2 were fully counted, the counter moves from 6 to 7.
                if (PlayerPrefs.GetInt("completedmission3task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission3task1onlyonce", 1);
                missionLabel[0].text = mission3task1;
            }
            // The second row is checked independently of the first. Each row reads its own
            // completedmission3task key on every redraw.
            if (PlayerPrefs.GetInt("completedmission3task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission3task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // This key is tested and then set within the same call, so two redraws in a row
                // cannot both count task 2.
                if (PlayerPrefs.GetInt("completedmission3task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission3task2onlyonce", 1);
                missionLabel[1].text = mission3task2;
            }
            // Row 2 opens with stars and a skip button whenever completedmission3task3 is 0, even
            // if rows 0 and 1 are already done.
            if (PlayerPrefs.GetInt("completedmission3task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission3task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // If this guard finds the key at 0, the counter is read again after any increments
                // from rows 0 and 1 in this call, so each increment lands on the latest value.
                if (PlayerPrefs.GetInt("completedmission3task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission3task3onlyonce", 1);
                missionLabel[2].text = mission3task3;
            }
            // The title changes only when the chosen branch changes. While completedmission3 stays
            // 0, every redraw writes "mission 3" again.
            missionmissionLabel.text = "mission 3";
            // With all earlier tasks counted, the counter enters mission 3 at 6 and the bar at
            // 270. After the three mission 3 tasks are counted, the counter is 9 and the bar 405.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //MISSION4
            if (PlayerPrefs.GetInt("completedmission4task1") == 0)
            {
                // Four flags decide this branch: completedmission4 must be 0, and missions 3, 2
                // and 1 must each be exactly 1. A save with mission 2 flagged 1 but mission 3 at 0
                // never reaches here, because the mission 3 branch takes it first.
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission4task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 4's first row. A done row left from mission 3 and a done
                // row here look the same; only the label text differs.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // This is the count for mission 4 task 1. With the counter at 9, it becomes 10.
                if (PlayerPrefs.GetInt("completedmission4task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission4task1onlyonce", 1);
                missionLabel[0].text = mission4task1;
            }
            // Task 2 of mission 4 is read on its own. A mission with task 2 done and task 1 open
            // shows exactly that split.
            if (PlayerPrefs.GetInt("completedmission4task2") == 0)
            {
                // Open rows hide missionCorrect, so a check mark left over from the previous
                // mission's row 1 disappears while this task is still open.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission4task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Each guard here reads a distinct key, so finishing tasks 1 and 2 in either order
                // gives the same final counter.
                if (PlayerPrefs.GetInt("completedmission4task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission4task2onlyonce", 1);
                missionLabel[1].text = mission4task2;
            }
            if (PlayerPrefs.GetInt("completedmission4task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission4task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // The third row of mission 4 is marked done the same way as its first two rows.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // If this onlyonce key is already 1 from an earlier session, the task is taken as
                // counted and the counter is left alone.
                if (PlayerPrefs.GetInt("completedmission4task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission4task3onlyonce", 1);
                missionLabel[2].text = mission4task3;
            }
            // The header is written once per call, after the rows, and only by the branch that
            // matched.
            missionmissionLabel.text = "mission 4";
            // The bar width at mission 4 runs from 405 at a counter of 9 up to 540 at 12, when
            // every task so far has been counted once.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //MISSION5
            if (PlayerPrefs.GetInt("completedmission5task1") == 0)
            {
                // This branch is chosen when completedmission5 is 0 and flags 4 down to 1 are all
                // 1. To get here, the method has read one flag each for missions 1 to 4 in the
                // earlier tests, then reads five more in this test: nine reads in all.
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission5task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Showing the skip button is the only change here that a player can act on; the
                // bar and stars only display state.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Mission 5 task 1 shows as done as soon as its flag is nonzero, whether or not it
                // has been counted yet.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The increment is guarded per task, so one call of this branch raises the counter
                // by three at most.
                if (PlayerPrefs.GetInt("completedmission5task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission5task1onlyonce", 1);
                missionLabel[0].text = mission5task1;
            }
            // Row 1 is decided by completedmission5task2 alone. The flags of rows 0 and 2 play no
            // part.
            if (PlayerPrefs.GetInt("completedmission5task2") == 0)
            {
                // The empty bar for an open second task. Width 0 removes any full bar left from
                // mission 4.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission5task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Counting task 2 here does not depend on task 1 having been counted first.
                if (PlayerPrefs.GetInt("completedmission5task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission5task2onlyonce", 1);
                missionLabel[1].text = mission5task2;
            }
            // Row 2 of mission 5 starts its own open or done decision from completedmission5task3.
            if (PlayerPrefs.GetInt("completedmission5task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission5task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // The third row of mission 5, when done, shows the same check mark and width as
                // rows 0 and 1.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // With tasks 1 and 2 already counted and the counter at 14, this guard makes it 15
                // on the first redraw that sees task 3 done.
                if (PlayerPrefs.GetInt("completedmission5task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission5task3onlyonce", 1);
                missionLabel[2].text = mission5task3;
            }
            // The title for mission 5. It is set even when all three rows show open.
            missionmissionLabel.text = "mission 5";
            // Entering mission 5 with a counter of 12 gives 540. If mission 5's tasks 1 and 2 are
            // done, the redraw counts them and the bar becomes 630.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            //MISSION6
            if (PlayerPrefs.GetInt("completedmission6task1") == 0)
            {
                // This branch is chosen when completedmission6 is 0 and missions 5 down to 1 are
                // exactly 1. A flag of 1 on mission 7 or beyond has no effect while mission 6 is
                // still 0.
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission6task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Mission 6 task 1 stays skippable on the panel for as long as its flag reads 0.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // The done row for mission 6 task 1 is full width at 135.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The key completedmission6task1onlyonce guards this count. A counter at 15
                // becomes 16 the first time the task is seen done.
                if (PlayerPrefs.GetInt("completedmission6task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission6task1onlyonce", 1);
                missionLabel[0].text = mission6task1;
            }
            // The second task of mission 6 is decided independently of the first.
            if (PlayerPrefs.GetInt("completedmission6task2") == 0)
            {
                // Width 0 marks mission 6 task 2 as open.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission6task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The count for mission 6 task 2. A key already at 1 leaves the counter as it is.
                if (PlayerPrefs.GetInt("completedmission6task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission6task2onlyonce", 1);
                missionLabel[1].text = mission6task2;
            }
            // Row 2 of mission 6 reads completedmission6task3 on every call.
            if (PlayerPrefs.GetInt("completedmission6task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission6task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // The third row of mission 6, done: full width, check mark, no skip button.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The 37 missions have three onlyonce keys each, 111 in all, one for every task
                // row this method can show.
                if (PlayerPrefs.GetInt("completedmission6task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission6task3onlyonce", 1);
                missionLabel[2].text = mission6task3;
            }
            // The header now reads "mission 6".
            missionmissionLabel.text = "mission 6";
            // A counter of 15 on entry draws 675. Once all of mission 6 is counted, 18 draws 810.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 7 is shown when its flag is 0 and flags 6 down to 1 are all exactly 1. If
            // mission 4's flag were 0 instead, the earlier mission 4 branch would be taken and
            // this test would never be evaluated.
            if (PlayerPrefs.GetInt("completedmission7task1") == 0)
            {
                // An open row for mission 7 task 1: empty bar, stars, skip button, no check.
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission7task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Mission 7 task 1 shows as done for any nonzero flag value.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // This is the first count of this task. The counter goes from 18 to 19 if the
                // earlier 18 tasks were all counted.
                if (PlayerPrefs.GetInt("completedmission7task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission7task1onlyonce", 1);
                missionLabel[0].text = mission7task1;
            }
            // Row 1 of mission 7 takes no account of how row 0 turned out.
            if (PlayerPrefs.GetInt("completedmission7task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission7task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 7 task 2. Its key is separate from every other task's, so
                // no earlier count can block it.
                if (PlayerPrefs.GetInt("completedmission7task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission7task2onlyonce", 1);
                missionLabel[1].text = mission7task2;
            }
            if (PlayerPrefs.GetInt("completedmission7task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission7task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 7's third task, shown done with a full bar.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // If completedmission7task3 is reset to 0 and later set again, this guard still
                // sees 1 and adds nothing the second time.
                if (PlayerPrefs.GetInt("completedmission7task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission7task3onlyonce", 1);
                missionLabel[2].text = mission7task3;
            }
            // The title text is set for mission 7.
            missionmissionLabel.text = "mission 7";
            // Width is 810 on entry when the counter is 18. Each of this mission's tasks adds 45,
            // so the bar goes to 855, 900 and 945 as they are counted.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Eight flags are tested for this branch: mission 8 at 0 and missions 7 to 1 at 1. The
            // test runs left to right, checking the most recent earlier mission first, and stops
            // at the first mismatch.
            if (PlayerPrefs.GetInt("completedmission8task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission8task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // While mission 8 task 1 is open, its row offers the skip button.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 8 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard for mission 8 task 1. A counter of 21 becomes 22 the first time the
                // task is seen done.
                if (PlayerPrefs.GetInt("completedmission8task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission8task1onlyonce", 1);
                missionLabel[0].text = mission8task1;
            }
            if (PlayerPrefs.GetInt("completedmission8task2") == 0)
            {
                // The open layout for mission 8 task 2 resets all four markers, so nothing from
                // mission 7's second row stays visible.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission8task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Mission 8 task 2 is counted only while this branch is chosen, that is, while
                // completedmission8 is still 0.
                if (PlayerPrefs.GetInt("completedmission8task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission8task2onlyonce", 1);
                missionLabel[1].text = mission8task2;
            }
            if (PlayerPrefs.GetInt("completedmission8task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission8task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Row 2 done for mission 8: the check mark replaces the stars and the skip button
                // goes away.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The third guard of mission 8. After it, every done task of mission 8 has its
                // onlyonce key at 1.
                if (PlayerPrefs.GetInt("completedmission8task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission8task3onlyonce", 1);
                missionLabel[2].text = mission8task3;
            }
            // The header reads "mission 8".
            missionmissionLabel.text = "mission 8";
            // A counter of 21 gives 945 on entry, and 24 gives 1080 once mission 8 is fully
            // counted.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 9 is the choice only if completedmission9 is 0 and all eight earlier flags
            // are 1. Reaching this test costs one read for each of missions 1 to 8, then nine
            // reads in the test itself: seventeen in all.
            if (PlayerPrefs.GetInt("completedmission9task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission9task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button appears for the open first task of mission 9.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row 0 for mission 9: bar at 135, check shown, stars and skip button hidden.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // A counter of 24 turns 25 here the first time this task is seen done, provided
                // missions 1 to 8 were each counted in full.
                if (PlayerPrefs.GetInt("completedmission9task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission9task1onlyonce", 1);
                missionLabel[0].text = mission9task1;
            }
            if (PlayerPrefs.GetInt("completedmission9task2") == 0)
            {
                // Task 2 is still open: the row bar is emptied, so no width is left over from an
                // earlier mission's finished row 1.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission9task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 9 task 2. It reads completedmission9task2onlyonce and
                // nothing else before deciding.
                if (PlayerPrefs.GetInt("completedmission9task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission9task2onlyonce", 1);
                missionLabel[1].text = mission9task2;
            }
            if (PlayerPrefs.GetInt("completedmission9task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission9task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 9 task 3, done, is drawn at full width.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Each task counted in this call raises the bar drawn below by 45.
                if (PlayerPrefs.GetInt("completedmission9task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission9task3onlyonce", 1);
                missionLabel[2].text = mission9task3;
            }
            // The header reads "mission 9".
            missionmissionLabel.text = "mission 9";
            // Starting mission 9 with 24 counted tasks draws 1080, and each new count adds 45, up
            // to 1215.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Keys such as completedmission10task1 are different strings from
            // completedmission1task1, so PlayerPrefs keeps them apart and mission 1's values do
            // not carry into mission 10.
            if (PlayerPrefs.GetInt("completedmission10task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission10task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // An open first task of mission 10 shows its skip button.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 10 task 1 once its flag is nonzero.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The key completedmission10task1onlyonce reads as 0 while it is missing, so the
                // first sighting of the task as done counts.
                if (PlayerPrefs.GetInt("completedmission10task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission10task1onlyonce", 1);
                missionLabel[0].text = mission10task1;
            }
            // Row 1 for mission 10 is decided independently of rows 0 and 2.
            if (PlayerPrefs.GetInt("completedmission10task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission10task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Counting for mission 10 task 2 follows the same test-then-set order as every
                // other task.
                if (PlayerPrefs.GetInt("completedmission10task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission10task2onlyonce", 1);
                missionLabel[1].text = mission10task2;
            }
            if (PlayerPrefs.GetInt("completedmission10task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission10task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Third row of mission 10, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // This guard and the write two lines below are paired: after both, the third task
                // of mission 10 can never raise the counter again.
                if (PlayerPrefs.GetInt("completedmission10task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission10task3onlyonce", 1);
                missionLabel[2].text = mission10task3;
            }
            // The header reads "mission 10".
            missionmissionLabel.text = "mission 10";
            // At 27 counted tasks the bar is 1215. With all of mission 10 counted, 30 gives 1350,
            // ten times the 135 of one full task row.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Eleven flags are tested here. A save where every mission up to 10 is 1 and mission
            // 11 is 0 lands in this branch. If mission 11 is also 1, the test fails on its first
            // read and the mission 12 branch is tried.
            if (PlayerPrefs.GetInt("completedmission11task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission11task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip button shown: mission 11 task 1 is still open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 11 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Redraws on this branch pass this guard once per task. A counter of 30 becomes
                // 31.
                if (PlayerPrefs.GetInt("completedmission11task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission11task1onlyonce", 1);
                missionLabel[0].text = mission11task1;
            }
            if (PlayerPrefs.GetInt("completedmission11task2") == 0)
            {
                // Open second task of mission 11: the bar is collapsed to 0.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission11task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // If this key is already 1, for instance because the task was counted in an
                // earlier session, nothing is added.
                if (PlayerPrefs.GetInt("completedmission11task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission11task2onlyonce", 1);
                missionLabel[1].text = mission11task2;
            }
            if (PlayerPrefs.GetInt("completedmission11task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission11task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row for mission 11.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The counter grows only through guards like this one. Mission flags do not add to
                // it, so the bar follows counted tasks, not finished missions.
                if (PlayerPrefs.GetInt("completedmission11task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission11task3onlyonce", 1);
                missionLabel[2].text = mission11task3;
            }
            // The header reads "mission 11".
            missionmissionLabel.text = "mission 11";
            // A counter of 30 on entry gives 1350, and 33 after mission 11 gives 1485.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Tasks of a mission are counted only while that mission is the one shown. If
            // completedmission11 were set to 1 before a redraw saw its tasks done, those three
            // would never be counted, and mission 12 would start at 30 rather than 33.
            if (PlayerPrefs.GetInt("completedmission12task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission12task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button stays on row 0 until completedmission12task1 is nonzero.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 12 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 12 task 1. A counter of 33 becomes 34.
                if (PlayerPrefs.GetInt("completedmission12task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission12task1onlyonce", 1);
                missionLabel[0].text = mission12task1;
            }
            if (PlayerPrefs.GetInt("completedmission12task2") == 0)
            {
                // The second task of mission 12, open: empty bar, stars shown.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission12task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // This guard reads mission 12's second onlyonce key, which no other branch
                // touches.
                if (PlayerPrefs.GetInt("completedmission12task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission12task2onlyonce", 1);
                missionLabel[1].text = mission12task2;
            }
            if (PlayerPrefs.GetInt("completedmission12task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission12task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done row for mission 12 task 3.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // Three onlyonce keys belong to mission 12. Once all are 1, no redraw of this
                // mission can change the counter again.
                if (PlayerPrefs.GetInt("completedmission12task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission12task3onlyonce", 1);
                missionLabel[2].text = mission12task3;
            }
            // The header reads "mission 12".
            missionmissionLabel.text = "mission 12";
            // With every task so far counted, the bar reads 1485 at 33 when mission 12 opens and
            // 1620 at 36 when it is fully counted.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // The test for mission 13 checks thirteen flags. A gap anywhere below it, such as
            // completedmission9 at 0, sends the method to that earlier mission instead.
            if (PlayerPrefs.GetInt("completedmission13task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission13task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is visible for the open first task of mission 13.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 13 task 1 when done.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The first done sighting of mission 13 task 1 turns a counter of 36 into 37.
                if (PlayerPrefs.GetInt("completedmission13task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission13task1onlyonce", 1);
                missionLabel[0].text = mission13task1;
            }
            if (PlayerPrefs.GetInt("completedmission13task2") == 0)
            {
                // Open second task: the bar is emptied and the stars are shown.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission13task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 13 task 2. The check and the write that follows sit in the
                // same call, so a repeated redraw cannot count this task twice.
                if (PlayerPrefs.GetInt("completedmission13task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission13task2onlyonce", 1);
                missionLabel[1].text = mission13task2;
            }
            if (PlayerPrefs.GetInt("completedmission13task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission13task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 13's third row, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // With all three tasks newly done in one call, this is the third increment, taking
                // 36 to 39 before the bar below is drawn.
                if (PlayerPrefs.GetInt("completedmission13task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission13task3onlyonce", 1);
                missionLabel[2].text = mission13task3;
            }
            // The header reads "mission 13".
            missionmissionLabel.text = "mission 13";
            // A counter of 36 gives 1620 on entry, and 39 gives 1755.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 14 is reached after one read for each of missions 1 to 13 and fourteen reads
            // in this test: twenty-seven in all.
            if (PlayerPrefs.GetInt("completedmission14task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission14task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button shows for mission 14 task 1 while it is open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 14 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 14 task 1. A counter of 39 becomes 40.
                if (PlayerPrefs.GetInt("completedmission14task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission14task1onlyonce", 1);
                missionLabel[0].text = mission14task1;
            }
            // Task 2 of mission 14 is judged on its own flag.
            if (PlayerPrefs.GetInt("completedmission14task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission14task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 14 task 2. If the key holds 3, the task is taken as
                // counted and the key is reset to 1 below.
                if (PlayerPrefs.GetInt("completedmission14task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission14task2onlyonce", 1);
                missionLabel[1].text = mission14task2;
            }
            if (PlayerPrefs.GetInt("completedmission14task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission14task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 14 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The third and last counting chance for mission 14 in this call.
                if (PlayerPrefs.GetInt("completedmission14task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission14task3onlyonce", 1);
                missionLabel[2].text = mission14task3;
            }
            // The header reads "mission 14".
            missionmissionLabel.text = "mission 14";
            // At 39 the bar is 1755. Once all of mission 14 is counted, 42 gives 1890.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // This branch needs completedmission15 at 0 with the fourteen earlier flags all
            // exactly 1. A flag of -1 on any of them stops the chain, and no branch from there on
            // can match.
            if (PlayerPrefs.GetInt("completedmission15task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission15task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is shown: mission 15 task 1 is open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 15 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 15 task 1. A counter of 42 becomes 43.
                if (PlayerPrefs.GetInt("completedmission15task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission15task1onlyonce", 1);
                missionLabel[0].text = mission15task1;
            }
            if (PlayerPrefs.GetInt("completedmission15task2") == 0)
            {
                // The open second row of mission 15 is drawn empty.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission15task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 15 task 2, with the same test-then-set order as every
                // other task.
                if (PlayerPrefs.GetInt("completedmission15task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission15task2onlyonce", 1);
                missionLabel[1].text = mission15task2;
            }
            if (PlayerPrefs.GetInt("completedmission15task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission15task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 15.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // After this guard, mission 15 can have raised the counter by at most three across
                // all redraws.
                if (PlayerPrefs.GetInt("completedmission15task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission15task3onlyonce", 1);
                missionLabel[2].text = mission15task3;
            }
            // The header reads "mission 15".
            missionmissionLabel.text = "mission 15";
            // A counter of 42 gives 1890 on entry, and 45 gives 2025.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 16 is shown when completedmission16 is 0 and missions 15 down to 1 are
            // exactly 1. Sixteen flags are read in this test when it matches.
            if (PlayerPrefs.GetInt("completedmission16task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission16task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button shows on row 0 while mission 16 task 1 is open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 16 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 16 task 1. A counter of 45 becomes 46.
                if (PlayerPrefs.GetInt("completedmission16task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission16task1onlyonce", 1);
                missionLabel[0].text = mission16task1;
            }
            if (PlayerPrefs.GetInt("completedmission16task2") == 0)
            {
                // The open second task of mission 16: the bar is collapsed and the check hidden.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission16task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 16 task 2. The counter is read fresh from PlayerPrefs
                // inside it.
                if (PlayerPrefs.GetInt("completedmission16task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission16task2onlyonce", 1);
                missionLabel[1].text = mission16task2;
            }
            if (PlayerPrefs.GetInt("completedmission16task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission16task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 16's third task, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 16 task 3. A missing onlyonce key reads 0, so the task is
                // counted the first time it shows done.
                if (PlayerPrefs.GetInt("completedmission16task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission16task3onlyonce", 1);
                missionLabel[2].text = mission16task3;
            }
            // The header reads "mission 16".
            missionmissionLabel.text = "mission 16";
            // The bar reads 2025 at 45 on entry and 2160 at 48 after mission 16.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Seventeen flags are checked for mission 17. Reaching it means one read each for
            // missions 1 to 16 in earlier tests plus seventeen here: thirty-three reads.
            if (PlayerPrefs.GetInt("completedmission17task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission17task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button shows for the open first task of mission 17.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 17 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 17 task 1. A counter of 48 becomes 49.
                if (PlayerPrefs.GetInt("completedmission17task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission17task1onlyonce", 1);
                missionLabel[0].text = mission17task1;
            }
            if (PlayerPrefs.GetInt("completedmission17task2") == 0)
            {
                // Mission 17 task 2, open: empty bar.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission17task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 17 task 2. Its key is unique to this task.
                if (PlayerPrefs.GetInt("completedmission17task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission17task2onlyonce", 1);
                missionLabel[1].text = mission17task2;
            }
            if (PlayerPrefs.GetInt("completedmission17task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission17task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 17.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // If the task was counted in an earlier call, this key is already 1 and the
                // counter stays put.
                if (PlayerPrefs.GetInt("completedmission17task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission17task3onlyonce", 1);
                missionLabel[2].text = mission17task3;
            }
            // The header reads "mission 17".
            missionmissionLabel.text = "mission 17";
            // A counter of 48 draws 2160, and 51 draws 2295.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 18 takes over once mission 17 is flagged 1 and completedmission18 is still
            // 0.
            if (PlayerPrefs.GetInt("completedmission18task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission18task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Mission 18 task 1 is open and skippable.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 18 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 18 task 1. A counter of 51 becomes 52.
                if (PlayerPrefs.GetInt("completedmission18task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission18task1onlyonce", 1);
                missionLabel[0].text = mission18task1;
            }
            if (PlayerPrefs.GetInt("completedmission18task2") == 0)
            {
                // The open second row of mission 18.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission18task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 18 task 2. Counting needs this key at exactly 0.
                if (PlayerPrefs.GetInt("completedmission18task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission18task2onlyonce", 1);
                missionLabel[1].text = mission18task2;
            }
            if (PlayerPrefs.GetInt("completedmission18task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission18task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 18.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 18 task 3, after which the branch only draws the header
                // and bar.
                if (PlayerPrefs.GetInt("completedmission18task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission18task3onlyonce", 1);
                missionLabel[2].text = mission18task3;
            }
            // The header reads "mission 18".
            missionmissionLabel.text = "mission 18";
            // At 51 the bar is 2295. With mission 18 counted in full, 54 gives 2430.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Nineteen flags gate this branch. Any mission among 1 to 18 still at 0 takes
            // precedence, because its branch comes first in the chain.
            if (PlayerPrefs.GetInt("completedmission19task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission19task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button for the open first task of mission 19.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 19 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 19 task 1. A counter of 54 becomes 55.
                if (PlayerPrefs.GetInt("completedmission19task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission19task1onlyonce", 1);
                missionLabel[0].text = mission19task1;
            }
            if (PlayerPrefs.GetInt("completedmission19task2") == 0)
            {
                // Open second task of mission 19.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission19task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 19 task 2.
                if (PlayerPrefs.GetInt("completedmission19task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission19task2onlyonce", 1);
                missionLabel[1].text = mission19task2;
            }
            if (PlayerPrefs.GetInt("completedmission19task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission19task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 19 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The third guard of mission 19. With tasks 1 and 2 counted earlier, a counter of
                // 56 becomes 57 here.
                if (PlayerPrefs.GetInt("completedmission19task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission19task3onlyonce", 1);
                missionLabel[2].text = mission19task3;
            }
            // The header reads "mission 19".
            missionmissionLabel.text = "mission 19";
            // A counter of 54 gives 2430 on entry, and 57 gives 2565.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 20 needs its flag at 0 and all nineteen before it at 1. Reaching it costs
            // thirty-nine reads of completion flags.
            if (PlayerPrefs.GetInt("completedmission20task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission20task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is visible while mission 20 task 1 is open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 20 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 20 task 1. A counter of 57 becomes 58.
                if (PlayerPrefs.GetInt("completedmission20task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission20task1onlyonce", 1);
                missionLabel[0].text = mission20task1;
            }
            if (PlayerPrefs.GetInt("completedmission20task2") == 0)
            {
                // The open second task of mission 20.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission20task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 20 task 2. The counter changes only if this key reads 0.
                if (PlayerPrefs.GetInt("completedmission20task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission20task2onlyonce", 1);
                missionLabel[1].text = mission20task2;
            }
            if (PlayerPrefs.GetInt("completedmission20task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission20task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 20.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 20 task 3.
                if (PlayerPrefs.GetInt("completedmission20task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission20task3onlyonce", 1);
                missionLabel[2].text = mission20task3;
            }
            // The header reads "mission 20".
            missionmissionLabel.text = "mission 20";
            // 2565 at 57, then 2700 at 60 once all of mission 20 is counted, twenty times one full
            // task row.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 21 is chosen when its flag is 0 and missions 20 down to 1 are exactly 1.
            if (PlayerPrefs.GetInt("completedmission21task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission21task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button for an open mission 21 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 21 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 21 task 1. A counter of 60 becomes 61.
                if (PlayerPrefs.GetInt("completedmission21task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission21task1onlyonce", 1);
                missionLabel[0].text = mission21task1;
            }
            if (PlayerPrefs.GetInt("completedmission21task2") == 0)
            {
                // Mission 21 task 2, open.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission21task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 21 task 2. Its check happens before the key is written
                // below.
                if (PlayerPrefs.GetInt("completedmission21task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission21task2onlyonce", 1);
                missionLabel[1].text = mission21task2;
            }
            if (PlayerPrefs.GetInt("completedmission21task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission21task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 21.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 21 task 3.
                if (PlayerPrefs.GetInt("completedmission21task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission21task3onlyonce", 1);
                missionLabel[2].text = mission21task3;
            }
            // The header reads "mission 21".
            missionmissionLabel.text = "mission 21";
            // A counter of 60 gives 2700 on entry, and 63 gives 2835.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Twenty-two flags are read in this test when it matches, the first being
            // completedmission22 itself.
            if (PlayerPrefs.GetInt("completedmission22task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission22task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Mission 22 task 1 is open and has its skip button.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 22 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 22 task 1. A counter of 63 becomes 64.
                if (PlayerPrefs.GetInt("completedmission22task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission22task1onlyonce", 1);
                missionLabel[0].text = mission22task1;
            }
            if (PlayerPrefs.GetInt("completedmission22task2") == 0)
            {
                // The open second row of mission 22.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission22task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 22 task 2.
                if (PlayerPrefs.GetInt("completedmission22task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission22task2onlyonce", 1);
                missionLabel[1].text = mission22task2;
            }
            if (PlayerPrefs.GetInt("completedmission22task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission22task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 22 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 22 task 3. Whether or not it adds one, the key below is
                // left at 1.
                if (PlayerPrefs.GetInt("completedmission22task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission22task3onlyonce", 1);
                missionLabel[2].text = mission22task3;
            }
            // The header reads "mission 22".
            missionmissionLabel.text = "mission 22";
            // At 63 the bar is 2835, and at 66 it is 2970.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 23 is shown only with completedmission23 at 0 and every earlier flag exactly
            // 1. Reaching it takes forty-five reads.
            if (PlayerPrefs.GetInt("completedmission23task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission23task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button shows for open mission 23 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 23 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 23 task 1. A counter of 66 becomes 67.
                if (PlayerPrefs.GetInt("completedmission23task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission23task1onlyonce", 1);
                missionLabel[0].text = mission23task1;
            }
            if (PlayerPrefs.GetInt("completedmission23task2") == 0)
            {
                // Mission 23 task 2, open.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission23task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 23 task 2.
                if (PlayerPrefs.GetInt("completedmission23task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission23task2onlyonce", 1);
                missionLabel[1].text = mission23task2;
            }
            if (PlayerPrefs.GetInt("completedmission23task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission23task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 23.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 23 task 3.
                if (PlayerPrefs.GetInt("completedmission23task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission23task3onlyonce", 1);
                missionLabel[2].text = mission23task3;
            }
            // The header reads "mission 23".
            missionmissionLabel.text = "mission 23";
            // A counter of 66 draws 2970, and 69 draws 3105.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 24 follows once mission 23 is flagged 1. A value of 2 on completedmission23
            // would instead leave every branch unmatched.
            if (PlayerPrefs.GetInt("completedmission24task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission24task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button for the open first task of mission 24.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 24 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 24 task 1. A counter of 69 becomes 70.
                if (PlayerPrefs.GetInt("completedmission24task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission24task1onlyonce", 1);
                missionLabel[0].text = mission24task1;
            }
            if (PlayerPrefs.GetInt("completedmission24task2") == 0)
            {
                // Open second row of mission 24.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission24task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 24 task 2.
                if (PlayerPrefs.GetInt("completedmission24task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission24task2onlyonce", 1);
                missionLabel[1].text = mission24task2;
            }
            if (PlayerPrefs.GetInt("completedmission24task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission24task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 24 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 24 task 3.
                if (PlayerPrefs.GetInt("completedmission24task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission24task3onlyonce", 1);
                missionLabel[2].text = mission24task3;
            }
            // The header reads "mission 24".
            missionmissionLabel.text = "mission 24";
            // 3105 at 69, and 3240 at 72.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 25's test has twenty-five parts, and && stops at the first that fails.
            if (PlayerPrefs.GetInt("completedmission25task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission25task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is shown for open mission 25 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 25 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 25 task 1. A counter of 72 becomes 73.
                if (PlayerPrefs.GetInt("completedmission25task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission25task1onlyonce", 1);
                missionLabel[0].text = mission25task1;
            }
            if (PlayerPrefs.GetInt("completedmission25task2") == 0)
            {
                // The open second task of mission 25.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission25task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 25 task 2.
                if (PlayerPrefs.GetInt("completedmission25task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission25task2onlyonce", 1);
                missionLabel[1].text = mission25task2;
            }
            if (PlayerPrefs.GetInt("completedmission25task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission25task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 25.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 25 task 3.
                if (PlayerPrefs.GetInt("completedmission25task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission25task3onlyonce", 1);
                missionLabel[2].text = mission25task3;
            }
            // The header reads "mission 25".
            missionmissionLabel.text = "mission 25";
            // A counter of 72 gives 3240 on entry, and 75 gives 3375.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 26 is chosen after fifty-one flag reads across the chain when all earlier
            // missions are flagged 1.
            if (PlayerPrefs.GetInt("completedmission26task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission26task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip button for open mission 26 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 26 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 26 task 1. A counter of 75 becomes 76.
                if (PlayerPrefs.GetInt("completedmission26task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission26task1onlyonce", 1);
                missionLabel[0].text = mission26task1;
            }
            if (PlayerPrefs.GetInt("completedmission26task2") == 0)
            {
                // The open second row of mission 26.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission26task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 26 task 2.
                if (PlayerPrefs.GetInt("completedmission26task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission26task2onlyonce", 1);
                missionLabel[1].text = mission26task2;
            }
            if (PlayerPrefs.GetInt("completedmission26task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission26task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 26 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 26 task 3.
                if (PlayerPrefs.GetInt("completedmission26task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission26task3onlyonce", 1);
                missionLabel[2].text = mission26task3;
            }
            // The header reads "mission 26".
            missionmissionLabel.text = "mission 26";
            // 3375 at 75, and 3510 at 78.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 27 needs its own flag at 0 and twenty-six earlier flags at 1.
            if (PlayerPrefs.GetInt("completedmission27task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission27task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is shown while mission 27 task 1 is open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 27 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 27 task 1. A counter of 78 becomes 79.
                if (PlayerPrefs.GetInt("completedmission27task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission27task1onlyonce", 1);
                missionLabel[0].text = mission27task1;
            }
            if (PlayerPrefs.GetInt("completedmission27task2") == 0)
            {
                // Mission 27 task 2, open.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission27task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 27 task 2.
                if (PlayerPrefs.GetInt("completedmission27task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission27task2onlyonce", 1);
                missionLabel[1].text = mission27task2;
            }
            if (PlayerPrefs.GetInt("completedmission27task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission27task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 27.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 27 task 3.
                if (PlayerPrefs.GetInt("completedmission27task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission27task3onlyonce", 1);
                missionLabel[2].text = mission27task3;
            }
            // The header reads "mission 27".
            missionmissionLabel.text = "mission 27";
            // A counter of 78 gives 3510, and 81 gives 3645.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 28 is reached when missions 1 to 27 are flagged 1 and completedmission28 is
            // 0.
            if (PlayerPrefs.GetInt("completedmission28task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission28task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip button for open mission 28 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 28 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 28 task 1. A counter of 81 becomes 82.
                if (PlayerPrefs.GetInt("completedmission28task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission28task1onlyonce", 1);
                missionLabel[0].text = mission28task1;
            }
            if (PlayerPrefs.GetInt("completedmission28task2") == 0)
            {
                // The open second task of mission 28.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission28task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 28 task 2.
                if (PlayerPrefs.GetInt("completedmission28task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission28task2onlyonce", 1);
                missionLabel[1].text = mission28task2;
            }
            if (PlayerPrefs.GetInt("completedmission28task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission28task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 28 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 28 task 3.
                if (PlayerPrefs.GetInt("completedmission28task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission28task3onlyonce", 1);
                missionLabel[2].text = mission28task3;
            }
            // The header reads "mission 28".
            missionmissionLabel.text = "mission 28";
            // 3645 at 81, and 3780 at 84.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 29's test reads twenty-nine flags when it matches, fifty-seven reads in
            // total from the top of the chain.
            if (PlayerPrefs.GetInt("completedmission29task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission29task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button shown for open mission 29 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 29 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 29 task 1. A counter of 84 becomes 85.
                if (PlayerPrefs.GetInt("completedmission29task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission29task1onlyonce", 1);
                missionLabel[0].text = mission29task1;
            }
            if (PlayerPrefs.GetInt("completedmission29task2") == 0)
            {
                // Open second row of mission 29.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission29task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 29 task 2.
                if (PlayerPrefs.GetInt("completedmission29task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission29task2onlyonce", 1);
                missionLabel[1].text = mission29task2;
            }
            if (PlayerPrefs.GetInt("completedmission29task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission29task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 29.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 29 task 3.
                if (PlayerPrefs.GetInt("completedmission29task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission29task3onlyonce", 1);
                missionLabel[2].text = mission29task3;
            }
            // The header reads "mission 29".
            missionmissionLabel.text = "mission 29";
            // A counter of 84 gives 3780 on entry, and 87 gives 3915.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 30 is shown with completedmission30 at 0 and missions 29 down to 1 at 1.
            if (PlayerPrefs.GetInt("completedmission30task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission30task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip button for open mission 30 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 30 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 30 task 1. A counter of 87 becomes 88.
                if (PlayerPrefs.GetInt("completedmission30task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission30task1onlyonce", 1);
                missionLabel[0].text = mission30task1;
            }
            if (PlayerPrefs.GetInt("completedmission30task2") == 0)
            {
                // The open second task of mission 30.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission30task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 30 task 2.
                if (PlayerPrefs.GetInt("completedmission30task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission30task2onlyonce", 1);
                missionLabel[1].text = mission30task2;
            }
            if (PlayerPrefs.GetInt("completedmission30task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission30task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 30 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 30 task 3.
                if (PlayerPrefs.GetInt("completedmission30task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission30task3onlyonce", 1);
                missionLabel[2].text = mission30task3;
            }
            // The header reads "mission 30".
            missionmissionLabel.text = "mission 30";
            // 3915 at 87, then 4050 at 90, thirty times one full task row.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 31 needs thirty-one flags to line up: its own at 0 and the thirty before it
            // at 1.
            if (PlayerPrefs.GetInt("completedmission31task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission31task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is shown while mission 31 task 1 is open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 31 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 31 task 1. A counter of 90 becomes 91.
                if (PlayerPrefs.GetInt("completedmission31task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission31task1onlyonce", 1);
                missionLabel[0].text = mission31task1;
            }
            if (PlayerPrefs.GetInt("completedmission31task2") == 0)
            {
                // Mission 31 task 2, open.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission31task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 31 task 2.
                if (PlayerPrefs.GetInt("completedmission31task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission31task2onlyonce", 1);
                missionLabel[1].text = mission31task2;
            }
            if (PlayerPrefs.GetInt("completedmission31task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission31task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 31.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 31 task 3.
                if (PlayerPrefs.GetInt("completedmission31task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission31task3onlyonce", 1);
                missionLabel[2].text = mission31task3;
            }
            // The header reads "mission 31".
            missionmissionLabel.text = "mission 31";
            // A counter of 90 gives 4050, and 93 gives 4185.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 32 is reached after sixty-three flag reads when every earlier mission is
            // flagged 1.
            if (PlayerPrefs.GetInt("completedmission32task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission32task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip button for open mission 32 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 32 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 32 task 1. A counter of 93 becomes 94.
                if (PlayerPrefs.GetInt("completedmission32task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission32task1onlyonce", 1);
                missionLabel[0].text = mission32task1;
            }
            if (PlayerPrefs.GetInt("completedmission32task2") == 0)
            {
                // Open second row of mission 32.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission32task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 32 task 2.
                if (PlayerPrefs.GetInt("completedmission32task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission32task2onlyonce", 1);
                missionLabel[1].text = mission32task2;
            }
            if (PlayerPrefs.GetInt("completedmission32task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission32task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 32 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 32 task 3.
                if (PlayerPrefs.GetInt("completedmission32task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission32task3onlyonce", 1);
                missionLabel[2].text = mission32task3;
            }
            // The header reads "mission 32".
            missionmissionLabel.text = "mission 32";
            // 4185 at 93, and 4320 at 96.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 33 is chosen with its flag at 0 and flags 32 down to 1 at exactly 1.
            if (PlayerPrefs.GetInt("completedmission33task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission33task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip button shown for open mission 33 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 33 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 33 task 1. A counter of 96 becomes 97.
                if (PlayerPrefs.GetInt("completedmission33task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission33task1onlyonce", 1);
                missionLabel[0].text = mission33task1;
            }
            if (PlayerPrefs.GetInt("completedmission33task2") == 0)
            {
                // The open second task of mission 33.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission33task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 33 task 2.
                if (PlayerPrefs.GetInt("completedmission33task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission33task2onlyonce", 1);
                missionLabel[1].text = mission33task2;
            }
            if (PlayerPrefs.GetInt("completedmission33task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission33task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 33.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 33 task 3.
                if (PlayerPrefs.GetInt("completedmission33task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission33task3onlyonce", 1);
                missionLabel[2].text = mission33task3;
            }
            // The header reads "mission 33".
            missionmissionLabel.text = "mission 33";
            // A counter of 96 gives 4320 on entry, and 99 gives 4455.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 34 has a thirty-four-part test. Any earlier flag not equal to 1 makes it
            // fail.
            if (PlayerPrefs.GetInt("completedmission34task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission34task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip button for open mission 34 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 34 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 34 task 1. A counter of 99 becomes 100.
                if (PlayerPrefs.GetInt("completedmission34task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission34task1onlyonce", 1);
                missionLabel[0].text = mission34task1;
            }
            if (PlayerPrefs.GetInt("completedmission34task2") == 0)
            {
                // Mission 34 task 2, open.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission34task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 34 task 2.
                if (PlayerPrefs.GetInt("completedmission34task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission34task2onlyonce", 1);
                missionLabel[1].text = mission34task2;
            }
            if (PlayerPrefs.GetInt("completedmission34task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission34task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 34 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 34 task 3.
                if (PlayerPrefs.GetInt("completedmission34task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission34task3onlyonce", 1);
                missionLabel[2].text = mission34task3;
            }
            // The header reads "mission 34".
            missionmissionLabel.text = "mission 34";
            // 4455 at 99, and 4590 at 102.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 35 is shown after sixty-nine flag reads when missions 1 to 34 are all
            // flagged 1.
            if (PlayerPrefs.GetInt("completedmission35task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission35task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is shown while mission 35 task 1 is open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 35 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 35 task 1. A counter of 102 becomes 103.
                if (PlayerPrefs.GetInt("completedmission35task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission35task1onlyonce", 1);
                missionLabel[0].text = mission35task1;
            }
            if (PlayerPrefs.GetInt("completedmission35task2") == 0)
            {
                // The open second row of mission 35.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission35task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 35 task 2.
                if (PlayerPrefs.GetInt("completedmission35task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission35task2onlyonce", 1);
                missionLabel[1].text = mission35task2;
            }
            if (PlayerPrefs.GetInt("completedmission35task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission35task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 35.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 35 task 3.
                if (PlayerPrefs.GetInt("completedmission35task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission35task3onlyonce", 1);
                missionLabel[2].text = mission35task3;
            }
            // The header reads "mission 35".
            missionmissionLabel.text = "mission 35";
            // A counter of 102 gives 4590, and 105 gives 4725.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // Mission 36 is chosen when its flag is 0 and the thirty-five earlier flags are 1.
            if (PlayerPrefs.GetInt("completedmission36task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission36task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip button for open mission 36 task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Done row for mission 36 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 36 task 1. A counter of 105 becomes 106.
                if (PlayerPrefs.GetInt("completedmission36task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission36task1onlyonce", 1);
                missionLabel[0].text = mission36task1;
            }
            if (PlayerPrefs.GetInt("completedmission36task2") == 0)
            {
                // The open second task of mission 36.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission36task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 36 task 2.
                if (PlayerPrefs.GetInt("completedmission36task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission36task2onlyonce", 1);
                missionLabel[1].text = mission36task2;
            }
            if (PlayerPrefs.GetInt("completedmission36task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission36task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Mission 36 task 3, done.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 36 task 3.
                if (PlayerPrefs.GetInt("completedmission36task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission36task3onlyonce", 1);
                missionLabel[2].text = mission36task3;
            }
            // The header reads "mission 36".
            missionmissionLabel.text = "mission 36";
            // 4725 at 105, and 4860 at 108.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
        else if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // This is the last branch: mission 37 with its flag at 0 and all thirty-six before it
            // at 1, seventy-three flag reads in all. Once completedmission37 is also 1, no branch
            // matches and later calls leave the panel unchanged.
            if (PlayerPrefs.GetInt("completedmission37task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[0].text = mission37task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is shown while mission 37 task 1 is open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                // Full width for mission 37 task 1.
                missionIndicator[0].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The count for mission 37 task 1. A counter of 108 becomes 109.
                if (PlayerPrefs.GetInt("completedmission37task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission37task1onlyonce", 1);
                missionLabel[0].text = mission37task1;
            }
            if (PlayerPrefs.GetInt("completedmission37task2") == 0)
            {
                // Mission 37 task 2, open.
                missionIndicator[1].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[1].text = mission37task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 37 task 2. A counter of 109 becomes 110 on first sight.
                if (PlayerPrefs.GetInt("completedmission37task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission37task2onlyonce", 1);
                missionLabel[1].text = mission37task2;
            }
            if (PlayerPrefs.GetInt("completedmission37task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1f, 1f);
                missionLabel[2].text = mission37task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                // Done third row of mission 37, the last task row this method can draw.
                missionIndicator[2].transform.localScale = new Vector3(1.0f * 135, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                // The guard for mission 37 task 3, the final task that can raise the counter.
                if (PlayerPrefs.GetInt("completedmission37task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission37task3onlyonce", 1);
                missionLabel[2].text = mission37task3;
            }
            // The header reads "mission 37".
            missionmissionLabel.text = "mission 37";
            // A counter of 108 draws 4860 on entry; 109 and 110 draw 4905 and 4950 as mission 37's
            // first two tasks are counted.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse((System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), System.Numerics.BigInteger.Parse("135")), System.Numerics.BigInteger.Parse("3"))).ToString()), 1f, 1f);
        }
    }
}
