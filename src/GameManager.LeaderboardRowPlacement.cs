/*
 * Lays out leaderboard rows 0 to 60 in one vertical column and numbers them, fitting the row at
 * index 60 in among rows 0 to 59 according to the score saved under the "gamescore" PlayerPrefs
 * key. The saved string is parsed as a BigInteger and tested against a chain of fixed thresholds,
 * largest first. The first threshold the score reaches picks a slot k from 0 to 59: rows 0 to k-1
 * keep their own slot, the index-60 row takes slot k, and rows k to 59 move down one slot. Each
 * label reads "# " plus slot plus one, slots are 140 local units apart going down, and a centering
 * coroutine starts once every row is placed.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;



public partial class GameManager : MonoBehaviour
{


  /// <summary>
  /// Both LeaderBoardObjects and leaderBoardRankLabels need at least 61 entries, and the label at
  /// index i must belong to the row at index i, because every branch writes both arrays with the
  /// same index. Every branch sets the position and label of each of rows 0 to 60, so for a given
  /// score the layout is the same whatever the rows showed before. If the saved string is not a
  /// valid integer, BigInteger.Parse throws a FormatException on the first test, before any row
  /// moves or the coroutine starts.
  /// </summary>
  private void leaderBoardCalculation()
  {
    // The tests run from the largest threshold down, and the first one the score meets wins, so
    // thresholds must stay in decreasing order; a smaller one placed above a larger one would make
    // the larger branch unreachable. Each test reads and parses the pref again instead of sharing
    // one parsed value. With >=, a score equal to a threshold lands in that branch, which puts the
    // index-60 row above the row that branch shifts down. A score below the smallest threshold,
    // including any negative value, goes to the final else.
    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820100000000000000000000000000000000000000000000"))
    {

      // Slot 0 is the top, at y 0, so here the index-60 row becomes "# 1" and no row stays in
      // place above it.
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, 0, 0);
      leaderBoardRankLabels[60].text = "# 1";
      // With k = 0 all 60 other rows shift: row 0 goes to y -140 as "# 2" and row 59 to y -8400 as
      // "# 61".
      for (int i=0;i<60;i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25470000000000000000000000000000000000000000"))
    {

      // With k = 1 this loop runs once and leaves row 0 at y 0 as "# 1"; it keeps the same form as
      // the loops in the lower branches.
      for (int i = 0; i < 1; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // The index-60 row takes slot 1: y = -140 * 1 = -140, label "# 2".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 1), 0);
      leaderBoardRankLabels[60].text = "# 2";
      // Starting at 1 and not 0 keeps row 0 from moving again; row 1 goes to y -280 as "# 3", and
      // row 59 to y -8400 as "# 61", as in every branch.
      for (int i = 1; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1460000000000000000000000000000000"))
    {

      // k = 2: rows 0 and 1 keep y 0 and -140 with labels "# 1" and "# 2".
      for (int i = 0; i < 2; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -280, "# 3"; the slot number used here must match the first loop's bound
      // or two rows would overlap.
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 2), 0);
      leaderBoardRankLabels[60].text = "# 3";
      // Row 2 moves to y -420 as "# 4"; the 58 rows from 2 to 59 all move down by exactly one
      // slot.
      for (int i = 2; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000"))
    {

      // k = 3: rows 0 to 2 stay put, the last of them at y -280 as "# 3".
      for (int i = 0; i < 3; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 3 = -420, "# 4".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 3), 0);
      leaderBoardRankLabels[60].text = "# 4";
      // Row 3 goes to y -560 as "# 5", one slot below its own index.
      for (int i = 3; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25070000000000000000000000000000"))
    {

      // k = 4: rows 0 to 3 keep labels "# 1" to "# 4".
      for (int i = 0; i < 4; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -560, "# 5".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 4), 0);
      leaderBoardRankLabels[60].text = "# 5";
      // Row 4 shifts to y -700 and "# 6"; 56 rows shift in this branch.
      for (int i = 4; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12300000000000000000000000000000"))
    {

      // k = 5: five rows stay, ending with row 4 at y -560.
      for (int i = 0; i < 5; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -700, "# 6".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 5), 0);
      leaderBoardRankLabels[60].text = "# 6";
      // Row 5 moves to y -840 as "# 7".
      for (int i = 5; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1250000000000000000000000000000"))
    {

      // k = 6: rows 0 to 5 stay, row 5 at y -700 as "# 6".
      for (int i = 0; i < 6; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 6 = -840, "# 7".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 6), 0);
      leaderBoardRankLabels[60].text = "# 7";
      // Row 6 goes to y -980 as "# 8"; the remaining 54 rows follow it down.
      for (int i = 6; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000"))
    {

      // k = 7: seven rows keep their slots.
      for (int i = 0; i < 7; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -980, "# 8".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 7), 0);
      leaderBoardRankLabels[60].text = "# 8";
      // Row 7 moves to y -1120 as "# 9".
      for (int i = 7; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("280000000000000000000"))
    {

      // A score that reaches this threshold but not the one before gives k = 8: rows 0 to 7 stay.
      for (int i = 0; i < 8; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -1120, "# 9".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 8), 0);
      leaderBoardRankLabels[60].text = "# 9";
      // Row 8 moves to y -1260 as "# 10".
      for (int i = 8; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("150000000000"))
    {

      // k = 9: rows 0 to 8 stay, the lowest at y -1120.
      for (int i = 0; i < 9; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -1260, "# 10".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 9), 0);
      leaderBoardRankLabels[60].text = "# 10";
      // Row 9 goes to y -1400 as "# 11"; 51 rows shift.
      for (int i = 9; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("77100000000"))
    {

      // k = 10: ten rows keep their own slot and label.
      for (int i = 0; i < 10; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 10 = -1400, "# 11".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 10), 0);
      leaderBoardRankLabels[60].text = "# 11";
      // Row 10 moves to y -1540 as "# 12".
      for (int i = 10; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("64000000000"))
    {

      // k = 11: rows 0 to 10 stay, row 10 at y -1400.
      for (int i = 0; i < 11; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -1540, "# 12".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 11), 0);
      leaderBoardRankLabels[60].text = "# 12";
      // Row 11 goes to y -1680 as "# 13".
      for (int i = 11; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("53800000000"))
    {

      // k = 12: twelve rows stay in place.
      for (int i = 0; i < 12; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -1680, "# 13".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 12), 0);
      leaderBoardRankLabels[60].text = "# 13";
      // Row 12 shifts to y -1820 as "# 14"; 48 rows shift.
      for (int i = 12; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("46000000000"))
    {

      // k = 13: rows 0 to 12 stay, the last labelled "# 13".
      for (int i = 0; i < 13; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -1820, "# 14".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 13), 0);
      leaderBoardRankLabels[60].text = "# 14";
      // Row 13 moves to y -1960 as "# 15".
      for (int i = 13; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("40600000000"))
    {

      // k = 14: fourteen rows stay.
      for (int i = 0; i < 14; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 14 = -1960, "# 15".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 14), 0);
      leaderBoardRankLabels[60].text = "# 15";
      // Row 14 goes to y -2100 as "# 16".
      for (int i = 14; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("35000000000"))
    {

      // k = 15: rows 0 to 14 stay, row 14 at y -1960.
      for (int i = 0; i < 15; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -2100, "# 16".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 15), 0);
      leaderBoardRankLabels[60].text = "# 16";
      // Row 15 moves to y -2240 as "# 17"; 45 rows shift.
      for (int i = 15; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("32400000000"))
    {

      // k = 16: sixteen rows keep their slots.
      for (int i = 0; i < 16; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -2240, "# 17".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 16), 0);
      leaderBoardRankLabels[60].text = "# 17";
      // Row 16 moves to y -2380 as "# 18".
      for (int i = 16; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("29900000000"))
    {

      // k = 17: rows 0 to 16 stay, the last at y -2240.
      for (int i = 0; i < 17; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -2380, "# 18".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 17), 0);
      leaderBoardRankLabels[60].text = "# 18";
      // Row 17 goes to y -2520 as "# 19".
      for (int i = 17; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25800000000"))
    {

      // k = 18: eighteen rows stay.
      for (int i = 0; i < 18; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 18 = -2520, "# 19".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 18), 0);
      leaderBoardRankLabels[60].text = "# 19";
      // Row 18 moves to y -2660 as "# 20"; 42 rows shift.
      for (int i = 18; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("21600000000"))
    {

      // k = 19: rows 0 to 18 stay, labelled "# 1" to "# 19".
      for (int i = 0; i < 19; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -2660, "# 20".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 19), 0);
      leaderBoardRankLabels[60].text = "# 20";
      // Row 19 goes to y -2800 as "# 21".
      for (int i = 19; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("20100000000"))
    {

      // k = 20: twenty rows stay in place.
      for (int i = 0; i < 20; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -2800, "# 21".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 20), 0);
      leaderBoardRankLabels[60].text = "# 21";
      // Row 20 moves to y -2940 as "# 22".
      for (int i = 20; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("18100000000"))
    {

      // k = 21: rows 0 to 20 stay, row 20 at y -2800.
      for (int i = 0; i < 21; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -2940, "# 22".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 21), 0);
      leaderBoardRankLabels[60].text = "# 22";
      // Row 21 shifts to y -3080 as "# 23"; 39 rows shift.
      for (int i = 21; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("17400000000"))
    {

      // k = 22: twenty-two rows stay.
      for (int i = 0; i < 22; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 22 = -3080, "# 23".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 22), 0);
      leaderBoardRankLabels[60].text = "# 23";
      // Row 22 goes to y -3220 as "# 24".
      for (int i = 22; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("14700000000"))
    {

      // k = 23: rows 0 to 22 stay.
      for (int i = 0; i < 23; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -3220, "# 24".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 23), 0);
      leaderBoardRankLabels[60].text = "# 24";
      // Row 23 moves to y -3360 as "# 25".
      for (int i = 23; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13900000000"))
    {

      // k = 24: twenty-four rows stay, the last at y -3220.
      for (int i = 0; i < 24; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -3360, "# 25".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 24), 0);
      leaderBoardRankLabels[60].text = "# 25";
      // Row 24 goes to y -3500 as "# 26"; 36 rows shift.
      for (int i = 24; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12400000000"))
    {

      // k = 25: rows 0 to 24 stay.
      for (int i = 0; i < 25; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -3500, "# 26".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 25), 0);
      leaderBoardRankLabels[60].text = "# 26";
      // Row 25 moves to y -3640 as "# 27".
      for (int i = 25; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("11200000000"))
    {

      // k = 26: twenty-six rows stay.
      for (int i = 0; i < 26; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 26 = -3640, "# 27".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 26), 0);
      leaderBoardRankLabels[60].text = "# 27";
      // Row 26 goes to y -3780 as "# 28".
      for (int i = 26; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10300000000"))
    {

      // k = 27: rows 0 to 26 stay, row 26 at y -3640.
      for (int i = 0; i < 27; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -3780, "# 28".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 27), 0);
      leaderBoardRankLabels[60].text = "# 28";
      // Row 27 moves to y -3920 as "# 29"; 33 rows shift.
      for (int i = 27; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("9200000000"))
    {

      // k = 28: twenty-eight rows stay.
      for (int i = 0; i < 28; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -3920, "# 29".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 28), 0);
      leaderBoardRankLabels[60].text = "# 29";
      // Row 28 goes to y -4060 as "# 30".
      for (int i = 28; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8200000000"))
    {

      // k = 29: rows 0 to 28 stay.
      for (int i = 0; i < 29; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -4060, "# 30".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 29), 0);
      leaderBoardRankLabels[60].text = "# 30";
      // Row 29 moves to y -4200 as "# 31".
      for (int i = 29; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6900000000"))
    {

      // k = 30: the top half, thirty rows, stays in place.
      for (int i = 0; i < 30; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 30 = -4200, "# 31".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 30), 0);
      leaderBoardRankLabels[60].text = "# 31";
      // Row 30 goes to y -4340 as "# 32"; 30 rows shift.
      for (int i = 30; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5700000000"))
    {

      // k = 31: rows 0 to 30 stay.
      for (int i = 0; i < 31; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -4340, "# 32".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 31), 0);
      leaderBoardRankLabels[60].text = "# 32";
      // Row 31 moves to y -4480 as "# 33".
      for (int i = 31; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4900000000"))
    {

      // k = 32: thirty-two rows stay.
      for (int i = 0; i < 32; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -4480, "# 33".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 32), 0);
      leaderBoardRankLabels[60].text = "# 33";
      // Row 32 goes to y -4620 as "# 34".
      for (int i = 32; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3900000000"))
    {

      // k = 33: rows 0 to 32 stay, row 32 at y -4480.
      for (int i = 0; i < 33; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -4620, "# 34".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 33), 0);
      leaderBoardRankLabels[60].text = "# 34";
      // Row 33 moves to y -4760 as "# 35"; 27 rows shift.
      for (int i = 33; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3400000000"))
    {

      // Example: a score of 3500000000 fails the 3900000000 test and passes this one, so k = 34
      // and rows 0 to 33 stay at y 0 to -4620.
      for (int i = 0; i < 34; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // For that score the index-60 row lands at y -4760 as "# 35".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 34), 0);
      leaderBoardRankLabels[60].text = "# 35";
      // Row 34 then moves to y -4900 as "# 36", and row 59 to y -8400 as "# 61".
      for (int i = 34; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2880000000"))
    {

      // k = 35: thirty-five rows stay.
      for (int i = 0; i < 35; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -4900, "# 36".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 35), 0);
      leaderBoardRankLabels[60].text = "# 36";
      // Row 35 goes to y -5040 as "# 37".
      for (int i = 35; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1800000000"))
    {

      // k = 36: rows 0 to 35 stay.
      for (int i = 0; i < 36; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 36 = -5040, "# 37".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 36), 0);
      leaderBoardRankLabels[60].text = "# 37";
      // Row 36 moves to y -5180 as "# 38"; 24 rows shift.
      for (int i = 36; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1200000000"))
    {

      // k = 37: thirty-seven rows stay.
      for (int i = 0; i < 37; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -5180, "# 38".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 37), 0);
      leaderBoardRankLabels[60].text = "# 38";
      // Row 37 goes to y -5320 as "# 39".
      for (int i = 37; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820000000"))
    {

      // k = 38: rows 0 to 37 stay, row 37 at y -5180.
      for (int i = 0; i < 38; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -5320, "# 39".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 38), 0);
      leaderBoardRankLabels[60].text = "# 39";
      // Row 38 moves to y -5460 as "# 40".
      for (int i = 38; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("600000000"))
    {

      // k = 39: thirty-nine rows stay.
      for (int i = 0; i < 39; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -5460, "# 40".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 39), 0);
      leaderBoardRankLabels[60].text = "# 40";
      // Row 39 goes to y -5600 as "# 41"; 21 rows shift.
      for (int i = 39; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("485000000"))
    {

      // k = 40: rows 0 to 39 stay.
      for (int i = 0; i < 40; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 40 = -5600, "# 41".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 40), 0);
      leaderBoardRankLabels[60].text = "# 41";
      // Row 40 moves to y -5740 as "# 42".
      for (int i = 40; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("300000000"))
    {

      // k = 41: forty-one rows stay.
      for (int i = 0; i < 41; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -5740, "# 42".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 41), 0);
      leaderBoardRankLabels[60].text = "# 42";
      // Row 41 goes to y -5880 as "# 43".
      for (int i = 41; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("200000000"))
    {

      // k = 42: rows 0 to 41 stay, row 41 at y -5740.
      for (int i = 0; i < 42; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -5880, "# 43".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 42), 0);
      leaderBoardRankLabels[60].text = "# 43";
      // Row 42 moves to y -6020 as "# 44"; 18 rows shift.
      for (int i = 42; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("155000000"))
    {

      // k = 43: forty-three rows stay.
      for (int i = 0; i < 43; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -6020, "# 44".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 43), 0);
      leaderBoardRankLabels[60].text = "# 44";
      // Row 43 goes to y -6160 as "# 45".
      for (int i = 43; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000"))
    {

      // k = 44: rows 0 to 43 stay.
      for (int i = 0; i < 44; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 44 = -6160, "# 45".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 44), 0);
      leaderBoardRankLabels[60].text = "# 45";
      // Row 44 moves to y -6300 as "# 46".
      for (int i = 44; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("65000000"))
    {

      // k = 45: forty-five rows stay.
      for (int i = 0; i < 45; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -6300, "# 46".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 45), 0);
      leaderBoardRankLabels[60].text = "# 46";
      // Row 45 goes to y -6440 as "# 47"; 15 rows shift.
      for (int i = 45; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("45000000"))
    {

      // k = 46: rows 0 to 45 stay, row 45 at y -6300.
      for (int i = 0; i < 46; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -6440, "# 47".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 46), 0);
      leaderBoardRankLabels[60].text = "# 47";
      // Row 46 moves to y -6580 as "# 48".
      for (int i = 46; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("30000000"))
    {

      // k = 47: forty-seven rows stay.
      for (int i = 0; i < 47; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -6580, "# 48".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 47), 0);
      leaderBoardRankLabels[60].text = "# 48";
      // Row 47 goes to y -6720 as "# 49".
      for (int i = 47; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("23000000"))
    {

      // k = 48: rows 0 to 47 stay.
      for (int i = 0; i < 48; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 48 = -6720, "# 49".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 48), 0);
      leaderBoardRankLabels[60].text = "# 49";
      // Row 48 moves to y -6860 as "# 50"; 12 rows shift.
      for (int i = 48; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("16000000"))
    {

      // k = 49: forty-nine rows stay.
      for (int i = 0; i < 49; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -6860, "# 50".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 49), 0);
      leaderBoardRankLabels[60].text = "# 50";
      // Row 49 goes to y -7000 as "# 51".
      for (int i = 49; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13000000"))
    {

      // k = 50: rows 0 to 49 stay, row 49 at y -6860.
      for (int i = 0; i < 50; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -7000, "# 51".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 50), 0);
      leaderBoardRankLabels[60].text = "# 51";
      // Row 50 moves to y -7140 as "# 52"; 10 rows shift.
      for (int i = 50; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000"))
    {

      // k = 51: fifty-one rows stay.
      for (int i = 0; i < 51; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -7140, "# 52".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 51), 0);
      leaderBoardRankLabels[60].text = "# 52";
      // Row 51 goes to y -7280 as "# 53".
      for (int i = 51; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6800000"))
    {

      // k = 52: rows 0 to 51 stay.
      for (int i = 0; i < 52; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 52 = -7280, "# 53".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 52), 0);
      leaderBoardRankLabels[60].text = "# 53";
      // Row 52 moves to y -7420 as "# 54"; 8 rows shift.
      for (int i = 52; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5100000"))
    {

      // k = 53: fifty-three rows stay.
      for (int i = 0; i < 53; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -7420, "# 54".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 53), 0);
      leaderBoardRankLabels[60].text = "# 54";
      // Row 53 goes to y -7560 as "# 55".
      for (int i = 53; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4300000"))
    {

      // k = 54: rows 0 to 53 stay, row 53 at y -7420.
      for (int i = 0; i < 54; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -7560, "# 55".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 54), 0);
      leaderBoardRankLabels[60].text = "# 55";
      // Row 54 moves to y -7700 as "# 56"; 6 rows shift.
      for (int i = 54; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4000000"))
    {

      // k = 55: fifty-five rows stay.
      for (int i = 0; i < 55; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -7700, "# 56".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 55), 0);
      leaderBoardRankLabels[60].text = "# 56";
      // Row 55 goes to y -7840 as "# 57".
      for (int i = 55; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2000000"))
    {

      // k = 56: rows 0 to 55 stay.
      for (int i = 0; i < 56; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 56 = -7840, "# 57".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 56), 0);
      leaderBoardRankLabels[60].text = "# 57";
      // Row 56 moves to y -7980 as "# 58"; only 4 rows shift.
      for (int i = 56; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000"))
    {

      // k = 57: fifty-seven rows stay, row 56 at y -7840.
      for (int i = 0; i < 57; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -7980, "# 58".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 57), 0);
      leaderBoardRankLabels[60].text = "# 58";
      // The three rows 57 to 59 shift; row 57 goes to y -8120 as "# 59".
      for (int i = 57; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000"))
    {

      // k = 58: rows 0 to 57 stay.
      for (int i = 0; i < 58; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at y -8120, "# 59".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 58), 0);
      leaderBoardRankLabels[60].text = "# 59";
      // The two rows 58 and 59 shift, to y -8260 as "# 60" and y -8400 as "# 61".
      for (int i = 58; i < 60; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i + 1)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 2);
      }

    }
    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000"))
    {

      // Lowest threshold, k = 59: a score of exactly 250000 lands here, and rows 0 to 58 stay at y
      // 0 to -8120.
      for (int i = 0; i < 59; i++)
      {
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * (i)), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

      // Index-60 row at -140 * 59 = -8260, "# 60".
      LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -(140 * 59), 0);
      leaderBoardRankLabels[60].text = "# 60";
      // With a single row left to shift, it is set directly and not in a loop; the result matches
      // the loop form, with row 59 at y -8400 as "# 61".
      LeaderBoardObjects[59].transform.localPosition = new Vector3(0, -(140 * 60), 0);
      leaderBoardRankLabels[59].text = "# 61";

    }
    else
    {
      // Below every threshold nothing moves between slots: each row sits at its own index, so the
      // index-60 row ends last at y -8400 as "# 61". This loop runs to LeaderBoardObjects.Length,
      // so leaderBoardRankLabels must be at least that long.
      for (int i = 0; i < LeaderBoardObjects.Length; i++)
      {

        // Example: i = 3 gives y -420 and label "# 4", the same as the unshifted rows in the
        // branches above.
        LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(140 * i), 0);
        leaderBoardRankLabels[i].text = "# " + (i + 1);
      }

    }
    // Started only after every branch has finished placing rows, so the coroutine sees the final
    // positions; it runs on this MonoBehaviour.
    StartCoroutine(UICenterOnChildfunction());
  }

}
