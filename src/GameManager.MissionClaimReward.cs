/*
 * Pays out the reward for the one mission the player has fully finished and sets the prices for
 * skipping the next one, keeping all progress in PlayerPrefs. missionsclaimReward first calls
 * commonCashMission, then walks an if/else-if chain over missions 1 to 37 and runs only the first
 * branch whose three task flags are 1 and whose completed flag is still 0. That branch raises the
 * stored "gamescore" string by 10 or 20 percent with BigInteger math and redraws gameScoreLabel.
 * It then writes three prices of 150 percent of the new score to "missionrewardtext1" to
 * "missionrewardtext3" and their labels, may store some current levels plus an offset in
 * "missiontocompleteNN" keys, and finally sets its completed flag. After the chain, whether or not
 * a branch ran, it clears "missionindicator", calls commonMissions, hides the mission panels,
 * restarts a 60-second countdown unless mission 37 is done, and starts the
 * notifyPopupWaitTillOpenClose coroutine.
 */
using UnityEngine.Analytics;
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Claims at most one mission per call, because the branches are else-if and only the first one
    /// whose condition holds runs. Every branch ends by setting its own completed flag to 1, which
    /// makes its condition false from then on. A second call therefore falls through to the next
    /// mission whose tasks are all done, or to no branch at all. PlayerPrefs.GetInt returns 0 for a
    /// key that was never written, so a mission with any task never flagged is passed over, while a
    /// missing completed flag counts as not yet claimed.
    /// </summary>
    public void missionsclaimReward()
    {

        // Called before any mission condition is read, so anything it writes to PlayerPrefs is
        // already in place when the branches below test flags and parse "gamescore".
        commonCashMission();

        // Missions are tested in ascending order, so order decides priority: if missions 1 and 2
        // both have all three tasks done and neither is claimed, this call pays mission 1 only and
        // a later call pays mission 2. The completed-flag test is what stops the same reward from
        // being paid twice.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Multiplies before dividing so the percentage keeps its precision. For a score of
            // 1234567, 1234567 × 20 = 24691340, and / 100 below gives 246913; dividing first would
            // give 12345 × 20 = 246900, thirteen less. BigInteger.Parse throws FormatException
            // when "gamescore" is not integer text, which ends the call here before anything is
            // written. Leading or trailing whitespace and a leading sign are accepted by the
            // default parse.
            BigInteger doubleforString666 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            // BigInteger.Divide truncates, so 24691340 / 100 is 246913 and the .40 is dropped. At
            // the 20 percent rate a score below 5 earns nothing: 4 × 20 = 80, and 80 / 100 = 0.
            BigInteger doubleforString6620 = BigInteger.Divide(doubleforString666, BigInteger.Parse("100"));
            // Parses the stored score again rather than reusing a local value and adds the bonus:
            // 1234567 + 246913 = 1481480.
            BigInteger str10006 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString6620);
            // The score is kept as decimal text because PlayerPrefs only stores 32-bit ints,
            // floats and strings, too small for the values BigInteger holds. Everything below
            // reads "gamescore" again, so this write must come first; the display and the three
            // prices all depend on the raised value.
            PlayerPrefs.SetString("gamescore", str10006.ToString());
            // Picks the formatter by the character count of the stored text. 999999 has six
            // characters and goes to CalculationBelow; 1000000 has seven and goes to Calculations.
            // The running example 1481480 takes the second path. ToString on a negative value
            // includes the minus sign, which counts toward the length.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                // The "$ " prefix is added here rather than inside the formatter, so both paths
                // show the same sign before the formatted number.
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                // Seven or more characters reach Calculations; only this display choice depends on
                // the length, and the stored string itself is left unchanged by the formatting.
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //prices
            //next mission starts here.

            BigInteger doubleforString58 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // Each price is 150 percent of the score just raised, so it already includes this
            // reward. 1481480 × 150 = 222222000, and / 100 gives 2222220. Truncation again drops
            // any remainder: a score of 3 gives 450 / 100 = 4.
            BigInteger doubleforString500 = BigInteger.Divide(doubleforString58, BigInteger.Parse("100"));
            // Stored in the same decimal-text form as "gamescore", so a price of any size survives
            // the round trip. Each claim overwrites the previous values of all three price keys.
            PlayerPrefs.SetString("missionrewardtext1", doubleforString500.ToString());
            // Prices are always passed to Calculations, even when shorter than seven characters,
            // unlike the score label. The "\n" in the prefix puts the amount on its own line.
            // missionPriceLabel must hold at least three elements, because indexes 0 to 2 are
            // written and a shorter array throws IndexOutOfRangeException.
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            // The second and third prices repeat the same formula on the same unchanged
            // "gamescore", so all three keys and labels end up equal, 2222220 in the running
            // example.
            BigInteger doubleforString98 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200 = BigInteger.Divide(doubleforString98, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            // Third price slot, written to "missionrewardtext3" and shown on missionPriceLabel[2].
            BigInteger doubleforString69 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString400 = BigInteger.Divide(doubleforString69, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString400.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Resets ingamewaitTime to 0; within this method only the branches for missions 1, 6
            // and 32 do this.
            ingamewaitTime = 0;
            // The mission is marked claimed only after the score, label and prices are written. If
            // any earlier step throws, this line is not reached and the flag stays 0, so the
            // condition can still match on a later call.
            PlayerPrefs.SetInt("completedmission1", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {

            // Mission 2 pays 10 percent instead of 20. With a score of 500000, 500000 × 10 =
            // 5000000, and / 100 gives 50000. At this rate scores below 10 gain nothing, since 9 ×
            // 10 = 90 and 90 / 100 = 0.
            BigInteger doubleforString67 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString600 = BigInteger.Divide(doubleforString67, BigInteger.Parse("100"));
            // 500000 + 50000 = 550000, written back before the label and prices read it.
            BigInteger str100 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString600);
            PlayerPrefs.SetString("gamescore", str100.ToString());
            // 550000 has six characters, so this example stays on the CalculationBelow path.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //reward
            autoclickerPopUpthree.SetActive(true);

            //next mission starts here.

            BigInteger doubleforString49 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // Prices for mission 2 come from the raised score: 550000 × 150 = 82500000, and / 100
            // gives 825000 for each of the three slots.
            BigInteger doubleforString50 = BigInteger.Divide(doubleforString49, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString50.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString80 = BigInteger.Divide(doubleforString52, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString80.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString61 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString90 = BigInteger.Divide(doubleforString61, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString90.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Setting "completedmission2" to 1 ends mission 2's eligibility. The next call can
            // reach mission 3 only if mission 1's condition is also false by then.
            PlayerPrefs.SetInt("completedmission2", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {

            // Mission 3 goes back to the 20 percent rate. Example at the six-character edge:
            // 999999 × 20 = 19999980, and / 100 gives 199999 with the .80 truncated.
            BigInteger doubleforString59 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString110 = BigInteger.Divide(doubleforString59, BigInteger.Parse("100"));
            // 999999 + 199999 = 1199998, so a score that CalculationBelow formatted before this
            // reward now has seven characters.
            BigInteger str113 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString110);
            PlayerPrefs.SetString("gamescore", str113.ToString());
            // 1199998 has seven characters, so from this claim on the label goes through
            // Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.

            BigInteger doubleforString91 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 1199998 × 150 = 179999700, and / 100 gives 1799997 for each slot.
            BigInteger doubleforString130 = BigInteger.Divide(doubleforString91, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString130.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString91k = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString140 = BigInteger.Divide(doubleforString91k, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString140.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString91j = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString150 = BigInteger.Divide(doubleforString91j, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString150.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Mission 3 writes no level keys and activates no popup; after the score and prices
            // only its completed flag changes.
            PlayerPrefs.SetInt("completedmission3", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {

            // Mission 4 pays 20 percent. With a score of 250, 250 × 20 = 5000, and / 100 gives 50,
            // so the new score is 300.
            BigInteger doubleforString88q = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString150p = BigInteger.Divide(doubleforString88q, BigInteger.Parse("100"));
            BigInteger str152 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString150p);
            PlayerPrefs.SetString("gamescore", str152.ToString());
            // 300 has three characters and uses CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString90k = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // Price from the new score: 300 × 150 = 45000, and / 100 gives 450.
            BigInteger doubleforString150o = BigInteger.Divide(doubleforString90k, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString150o.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));


            BigInteger doubleforString161 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString190 = BigInteger.Divide(doubleforString161, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString190.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString141 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString180 = BigInteger.Divide(doubleforString141, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString180.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // int.Parse reads the current "territoriesLevel5" text, and two more is stored as an
            // int under "missiontocomplete52"; a stored level of "4" gives 6. The sum is fixed at
            // claim time, so later upgrades do not change it. int.Parse throws FormatException for
            // text that is not an integer, which skips the completed flag below after the score
            // and prices are already written.
            PlayerPrefs.SetInt("missiontocomplete52", int.Parse(PlayerPrefs.GetString("territoriesLevel5")) + 2);

            // Set after the level key, so "missiontocomplete52" already holds its value by the
            // time mission 4 counts as claimed.
            PlayerPrefs.SetInt("completedmission4", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {

            // Mission 5 pays 10 percent. A very small score shows the truncation: 9 × 10 = 90, and
            // / 100 gives 0, so a score of 9 stays 9.
            BigInteger doubleforString99 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200p = BigInteger.Divide(doubleforString99, BigInteger.Parse("100"));
            // With a bonus of 0 this still rewrites "gamescore" with the same value, and the rest
            // of the branch, the popup included, runs as usual.
            BigInteger str203 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200p);
            PlayerPrefs.SetString("gamescore", str203.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //reward
            autoclickerPopUpthree.SetActive(true);

            //next mission starts here.
            BigInteger doubleforString172 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // Prices still come from the score: 9 × 150 = 1350, and / 100 gives 13 in each slot.
            BigInteger doubleforString190p = BigInteger.Divide(doubleforString172, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString190p.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString176 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp = BigInteger.Divide(doubleforString176, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200ppp = BigInteger.Divide(doubleforString12, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200ppp.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Mission 5 writes no level keys; activating autoclickerPopUpthree is its only extra
            // effect.
            PlayerPrefs.SetInt("completedmission5", 1);


        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Mission 6 pays 20 percent. A score of 100 gives 100 × 20 = 2000, and / 100 gives 20,
            // for a new score of 120.
            BigInteger doubleforString188 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp3 = BigInteger.Divide(doubleforString188, BigInteger.Parse("100"));
            BigInteger str210 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp3);
            PlayerPrefs.SetString("gamescore", str210.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString141p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 120 × 150 = 18000, and / 100 gives 180 per slot.
            BigInteger doubleforString200pp4 = BigInteger.Divide(doubleforString141p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp4.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString141p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp5 = BigInteger.Divide(doubleforString141p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp5.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString141p3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp6 = BigInteger.Divide(doubleforString141p3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp6.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Second of the three branches that reset ingamewaitTime to 0; the others claim
            // missions 1 and 32.
            ingamewaitTime = 0;
            // Stores "territoriesLevel7" plus 2 under "missiontocomplete71"; a level of "10" gives
            // 12. Mission 7 reads the same level again later with offset 3 for its own key.
            PlayerPrefs.SetInt("missiontocomplete71", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 2);
            // Same pattern with a smaller offset: "territoriesLevel8" plus 1 under
            // "missiontocomplete73", so a level of "3" gives 4. If the first int.Parse throws,
            // this line and the completed flag are both skipped.
            PlayerPrefs.SetInt("missiontocomplete73", int.Parse(PlayerPrefs.GetString("territoriesLevel8")) + 1);

            PlayerPrefs.SetInt("completedmission6", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {

            // Mission 7 pays 20 percent. A score of 50 gives 50 × 20 = 1000, and / 100 gives 10,
            // for a new score of 60.
            BigInteger doubleforString183 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp7 = BigInteger.Divide(doubleforString183, BigInteger.Parse("100"));
            BigInteger str235 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp7);
            PlayerPrefs.SetString("gamescore", str235.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString111p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 60 × 150 = 9000, and / 100 gives 90.
            BigInteger doubleforString200pp8 = BigInteger.Divide(doubleforString111p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp8.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString115p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp9 = BigInteger.Divide(doubleforString115p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp9.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString119p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp10 = BigInteger.Divide(doubleforString119p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp10.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            //get upgrade operation slot 8 level to..+2
            PlayerPrefs.SetInt("missiontocomplete83", int.Parse(PlayerPrefs.GetString("operationsLevel8")) + 2);
            //get upgrade territory slot 9 level to...+2
            PlayerPrefs.SetInt("missiontocomplete81", int.Parse(PlayerPrefs.GetString("territoriesLevel9")) + 2);
            //get upgrade territory slot 7 level to...+3
            PlayerPrefs.SetInt("missiontocomplete82", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 3);

            // Three level keys are written before this flag; any of their int.Parse calls throwing
            // stops the branch before it.
            PlayerPrefs.SetInt("completedmission7", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {

            // Mission 8 pays 20 percent yet still activates the popup below; every other branch
            // here that activates it pays 10 percent. Example: 2000 × 20 = 40000, and / 100 gives
            // 400, for a new score of 2400.
            BigInteger doubleforString178 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp11 = BigInteger.Divide(doubleforString178, BigInteger.Parse("100"));
            BigInteger str254 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp11);
            PlayerPrefs.SetString("gamescore", str254.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //reward
            autoclickerPopUpthree.SetActive(true);

            //next mission starts here.
            BigInteger doubleforString96p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 2400 × 150 = 360000, and / 100 gives 3600.
            BigInteger doubleforString200pp12 = BigInteger.Divide(doubleforString96p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp12.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString96p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp13 = BigInteger.Divide(doubleforString96p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp13.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString96p3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp14 = BigInteger.Divide(doubleforString96p3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp14.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // "territoriesLevel10" plus 2 under "missiontocomplete91". Mission 10 reads the same
            // level again with offset 3 for a different key.
            PlayerPrefs.SetInt("missiontocomplete91", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 2);
            // "territoriesLevel11" plus 1 under "missiontocomplete93"; a level of "0" gives 1.
            PlayerPrefs.SetInt("missiontocomplete93", int.Parse(PlayerPrefs.GetString("territoriesLevel11")) + 1);

            PlayerPrefs.SetInt("completedmission8", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {

            // Mission 9 pays 10 percent but, unlike every other 10 percent branch here, activates
            // no popup. Example: 12345 × 10 = 123450, and / 100 gives 1234 with the .50 dropped,
            // so the new score is 13579.
            BigInteger doubleforString93p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp15 = BigInteger.Divide(doubleforString93p, BigInteger.Parse("100"));
            BigInteger str261 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp15);
            PlayerPrefs.SetString("gamescore", str261.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString98p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 13579 × 150 = 2036850, and / 100 gives 20368 with the .50 truncated.
            BigInteger doubleforString200pp16 = BigInteger.Divide(doubleforString98p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp16.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString98p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp17 = BigInteger.Divide(doubleforString98p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp17.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString107p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp18 = BigInteger.Divide(doubleforString107p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp18.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // "operationsLevel11" plus 2 under "missiontocomplete102".
            PlayerPrefs.SetInt("missiontocomplete102", int.Parse(PlayerPrefs.GetString("operationsLevel11")) + 2);
            // "territoriesLevel12" plus 3 under "missiontocomplete103"; a level of "0" gives 3.
            PlayerPrefs.SetInt("missiontocomplete103", int.Parse(PlayerPrefs.GetString("territoriesLevel12")) + 3);

            PlayerPrefs.SetInt("completedmission9", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Mission 10 pays 20 percent. A score of 7 gives 7 × 20 = 140, and / 100 gives 1, so
            // it becomes 8.
            BigInteger doubleforString120p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp19 = BigInteger.Divide(doubleforString120p, BigInteger.Parse("100"));
            BigInteger str260 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp19);
            PlayerPrefs.SetString("gamescore", str260.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString88p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 8 × 150 = 1200, and / 100 gives 12.
            BigInteger doubleforString200pp20 = BigInteger.Divide(doubleforString88p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp20.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString88p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp21 = BigInteger.Divide(doubleforString88p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp21.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString88p3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp22 = BigInteger.Divide(doubleforString88p3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp22.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Reads "territoriesLevel10" again, this time with offset 3. If it is "6" now,
            // "missiontocomplete111" becomes 9, independent of what mission 8 stored under
            // "missiontocomplete91".
            PlayerPrefs.SetInt("missiontocomplete111", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 3);
            // "territoriesLevel13" plus 1 under "missiontocomplete112"; mission 12 reads the same
            // level again with offset 3.
            PlayerPrefs.SetInt("missiontocomplete112", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 1);

            PlayerPrefs.SetInt("completedmission10", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {

            // Mission 11 pays 10 percent. 1000000 × 10 = 10000000, and / 100 gives 100000, for a
            // new score of 1100000.
            BigInteger doubleforString64p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp23 = BigInteger.Divide(doubleforString64p, BigInteger.Parse("100"));
            BigInteger str265 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp23);
            PlayerPrefs.SetString("gamescore", str265.ToString());
            // 1100000 has seven characters, so Calculations formats it.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //reward
            autoclickerPopUpthree.SetActive(true);

            //next mission starts here.
            BigInteger doubleforString85p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 1100000 × 150 = 165000000, and / 100 gives 1650000.
            BigInteger doubleforString200pp24 = BigInteger.Divide(doubleforString85p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp24.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString85p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp25 = BigInteger.Divide(doubleforString85p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp25.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString199p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp26 = BigInteger.Divide(doubleforString199p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp26.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Mission 11 writes no level keys; after the popup and prices only this flag changes.
            PlayerPrefs.SetInt("completedmission11", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {

            // Mission 12 pays 20 percent. 10 × 20 = 200, and / 100 gives 2, for a new score of 12.
            BigInteger doubleforString51p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp27 = BigInteger.Divide(doubleforString51p, BigInteger.Parse("100"));
            BigInteger str271 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp27);
            PlayerPrefs.SetString("gamescore", str271.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString39p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 12 × 150 = 1800, and / 100 gives 18.
            BigInteger doubleforString200pp28 = BigInteger.Divide(doubleforString39p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp28.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString36p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp29 = BigInteger.Divide(doubleforString36p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp29.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString19p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp30 = BigInteger.Divide(doubleforString19p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp30.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Stores "territoriesLevel13" plus 3 under "missiontocomplete133"; with "2" the key
            // becomes 5. This is mission 12's only level key.
            PlayerPrefs.SetInt("missiontocomplete133", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 3);

            PlayerPrefs.SetInt("completedmission12", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {

            // Mission 13 pays 10 percent. 99 × 10 = 990, and / 100 gives 9 with the .90 dropped,
            // for a new score of 108.
            BigInteger doubleforString42p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp31 = BigInteger.Divide(doubleforString42p, BigInteger.Parse("100"));
            BigInteger str277 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp31);
            PlayerPrefs.SetString("gamescore", str277.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //reward
            autoclickerPopUpthree.SetActive(true);

            //next mission starts here.
            BigInteger doubleforString55p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 108 × 150 = 16200, and / 100 gives 162.
            BigInteger doubleforString200pp32 = BigInteger.Divide(doubleforString55p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp32.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString56p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp33 = BigInteger.Divide(doubleforString56p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp33.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString36p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp34 = BigInteger.Divide(doubleforString36p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp34.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Both of mission 13's level keys use offset 3: a "territoriesLevel15" of "1" stores 4
            // under "missiontocomplete142".
            PlayerPrefs.SetInt("missiontocomplete142", int.Parse(PlayerPrefs.GetString("territoriesLevel15")) + 3);
            // "territoriesLevel14" plus 3 under "missiontocomplete143"; mission 14 reads the same
            // level again for "missiontocomplete152".
            PlayerPrefs.SetInt("missiontocomplete143", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);

            PlayerPrefs.SetInt("completedmission13", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {

            // Mission 14 pays 20 percent. 33 × 20 = 660, and / 100 gives 6, for a new score of 39.
            BigInteger doubleforString35p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp35 = BigInteger.Divide(doubleforString35p, BigInteger.Parse("100"));
            BigInteger str282 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp35);
            PlayerPrefs.SetString("gamescore", str282.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString29p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 39 × 150 = 5850, and / 100 gives 58 with the .50 dropped.
            BigInteger doubleforString200pp36 = BigInteger.Divide(doubleforString29p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp36.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString29p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp37 = BigInteger.Divide(doubleforString29p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp37.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString29p3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp38 = BigInteger.Divide(doubleforString29p3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp38.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "territoriesLevel14" plus 3 under "missiontocomplete152", read at this claim, so it
            // can differ from the value mission 13 stored if the level changed in between.
            PlayerPrefs.SetInt("missiontocomplete152", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);
            // "territoriesLevel16" plus 2 under "missiontocomplete153".
            PlayerPrefs.SetInt("missiontocomplete153", int.Parse(PlayerPrefs.GetString("territoriesLevel16")) + 2);

            PlayerPrefs.SetInt("completedmission14", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {

            // Mission 15 pays 20 percent. 123456 × 20 = 2469120, and / 100 gives 24691 with the
            // .20 dropped, for a new score of 148147.
            BigInteger doubleforString24p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp39 = BigInteger.Divide(doubleforString24p, BigInteger.Parse("100"));
            BigInteger str287 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp39);
            PlayerPrefs.SetString("gamescore", str287.ToString());
            // 148147 still has six characters, so this example stays with CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString20p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 148147 × 150 = 22222050, and / 100 gives 222220 with the .50 dropped.
            BigInteger doubleforString200pp40 = BigInteger.Divide(doubleforString20p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp40.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString27p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp41 = BigInteger.Divide(doubleforString27p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp41.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString19p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp42 = BigInteger.Divide(doubleforString19p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp42.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "operationsLevel17" plus 2 under "missiontocomplete163"; a level of "9" gives 11.
            PlayerPrefs.SetInt("missiontocomplete163", int.Parse(PlayerPrefs.GetString("operationsLevel17")) + 2);

            PlayerPrefs.SetInt("completedmission15", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {

            // Mission 16 pays 10 percent. 20 × 10 = 200, and / 100 gives 2, for a new score of 22.
            BigInteger doubleforString16p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp43 = BigInteger.Divide(doubleforString16p, BigInteger.Parse("100"));
            BigInteger str292 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp43);
            PlayerPrefs.SetString("gamescore", str292.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //reward
            autoclickerPopUpthree.SetActive(true);

            //next mission starts here.
            BigInteger doubleforString18p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 22 × 150 = 3300, and / 100 gives 33.
            BigInteger doubleforString200pp44 = BigInteger.Divide(doubleforString18p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp44.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp45 = BigInteger.Divide(doubleforString0p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp45.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp46 = BigInteger.Divide(doubleforString0p2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp46.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "territoriesLevel17" plus 3 under "missiontocomplete171"; this is the only level key
            // mission 16 writes.
            PlayerPrefs.SetInt("missiontocomplete171", int.Parse(PlayerPrefs.GetString("territoriesLevel17")) + 3);

            PlayerPrefs.SetInt("completedmission16", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {

            // Mission 17 pays 20 percent. 15 × 20 = 300, and / 100 gives 3, for a new score of 18.
            BigInteger doubleforString13p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp47 = BigInteger.Divide(doubleforString13p, BigInteger.Parse("100"));
            BigInteger str297 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp47);
            PlayerPrefs.SetString("gamescore", str297.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 18 × 150 = 2700, and / 100 gives 27.
            BigInteger doubleforString200pp48 = BigInteger.Divide(doubleforString0p3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp48.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp49 = BigInteger.Divide(doubleforString0p4, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp49.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp50 = BigInteger.Divide(doubleforString0p5, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp50.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "operationsLevel19" plus 1 under "missiontocomplete182"; a level of "8" gives 9.
            PlayerPrefs.SetInt("missiontocomplete182", int.Parse(PlayerPrefs.GetString("operationsLevel19")) + 1);

            PlayerPrefs.SetInt("completedmission17", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
        {

            // Mission 18 pays 20 percent. 45 × 20 = 900, and / 100 gives 9, for a new score of 54.
            BigInteger doubleforString0p6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp51 = BigInteger.Divide(doubleforString0p6, BigInteger.Parse("100"));
            BigInteger str302 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp51);
            PlayerPrefs.SetString("gamescore", str302.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 54 × 150 = 8100, and / 100 gives 81.
            BigInteger doubleforString200pp52 = BigInteger.Divide(doubleforString0p7, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp52.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p8 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp53 = BigInteger.Divide(doubleforString0p8, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp53.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p9 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp54 = BigInteger.Divide(doubleforString0p9, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp54.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // The operations key is written before the territories key. Neither value depends on
            // the other, so their order only matters when this int.Parse throws, which skips the
            // second key and the completed flag.
            PlayerPrefs.SetInt("missiontocomplete193", int.Parse(PlayerPrefs.GetString("operationsLevel20")) + 2);
            // "territoriesLevel19" plus 3 under "missiontocomplete192".
            PlayerPrefs.SetInt("missiontocomplete192", int.Parse(PlayerPrefs.GetString("territoriesLevel19")) + 3);

            PlayerPrefs.SetInt("completedmission18", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
        {

            // Mission 19 pays 10 percent. 333 × 10 = 3330, and / 100 gives 33, for a new score of
            // 366.
            BigInteger doubleforString0p0 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp55 = BigInteger.Divide(doubleforString0p0, BigInteger.Parse("100"));
            BigInteger str307 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp55);
            PlayerPrefs.SetString("gamescore", str307.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //reward
            autoclickerPopUpthree.SetActive(true);

            //next mission starts here.
            BigInteger doubleforString9p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 366 × 150 = 54900, and / 100 gives 549.
            BigInteger doubleforString200pp56 = BigInteger.Divide(doubleforString9p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp56.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString8p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp57 = BigInteger.Divide(doubleforString8p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp57.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString7p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp58 = BigInteger.Divide(doubleforString7p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp58.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // "territoriesLevel20" plus 3 under "missiontocomplete202".
            PlayerPrefs.SetInt("missiontocomplete202", int.Parse(PlayerPrefs.GetString("territoriesLevel20")) + 3);

            PlayerPrefs.SetInt("completedmission19", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Mission 20 pays 20 percent. 1999 × 20 = 39980, and / 100 gives 399 with the .80
            // dropped, for a new score of 2398.
            BigInteger doubleforString6p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp59 = BigInteger.Divide(doubleforString6p, BigInteger.Parse("100"));
            BigInteger str306 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp59);
            PlayerPrefs.SetString("gamescore", str306.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString5p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 2398 × 150 = 359700, and / 100 gives 3597.
            BigInteger doubleforString200pp60 = BigInteger.Divide(doubleforString5p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp60.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString4p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp61 = BigInteger.Divide(doubleforString4p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp61.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString1p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp62 = BigInteger.Divide(doubleforString1p, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp62.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "territoriesLevel21" plus 3 under "missiontocomplete212".
            PlayerPrefs.SetInt("missiontocomplete212", int.Parse(PlayerPrefs.GetString("territoriesLevel21")) + 3);

            PlayerPrefs.SetInt("completedmission20", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
        {

            // Mission 21 pays 20 percent. 60 × 20 = 1200, and / 100 gives 12, for a new score of
            // 72.
            BigInteger doubleforString0p10 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp63 = BigInteger.Divide(doubleforString0p10, BigInteger.Parse("100"));
            BigInteger str303 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp63);
            PlayerPrefs.SetString("gamescore", str303.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p11 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 72 × 150 = 10800, and / 100 gives 108.
            BigInteger doubleforString200pp64 = BigInteger.Divide(doubleforString0p11, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp64.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp65 = BigInteger.Divide(doubleforString0p12, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp65.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p13 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp66 = BigInteger.Divide(doubleforString0p13, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp66.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "operationsLevel21" plus 2 under "missiontocomplete222".
            PlayerPrefs.SetInt("missiontocomplete222", int.Parse(PlayerPrefs.GetString("operationsLevel21")) + 2);
            // Offset 5 is the largest used in this method: a "territoriesLevel22" of "2" stores 7
            // under "missiontocomplete223". int.Parse yields a 32-bit int, so level text beyond
            // that range throws OverflowException before the completed flag is set.
            PlayerPrefs.SetInt("missiontocomplete223", int.Parse(PlayerPrefs.GetString("territoriesLevel22")) + 5);
            PlayerPrefs.SetInt("completedmission21", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
        {

            // Mission 22 pays 10 percent. 75 × 10 = 750, and / 100 gives 7, for a new score of 82.
            BigInteger doubleforString0p14 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp67 = BigInteger.Divide(doubleforString0p14, BigInteger.Parse("100"));
            BigInteger str330 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp67);
            PlayerPrefs.SetString("gamescore", str330.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //reward
            autoclickerPopUpthree.SetActive(true);

            //next mission starts here.
            BigInteger doubleforString0p15 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 82 × 150 = 12300, and / 100 gives 123.
            BigInteger doubleforString200pp68 = BigInteger.Divide(doubleforString0p15, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp68.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp69 = BigInteger.Divide(doubleforString0p16, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp69.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p17 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp70 = BigInteger.Divide(doubleforString0p17, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp70.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "territoriesLevel23" plus 1 under "missiontocomplete233".
            PlayerPrefs.SetInt("missiontocomplete233", int.Parse(PlayerPrefs.GetString("territoriesLevel23")) + 1);

            PlayerPrefs.SetInt("completedmission22", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
        {

            // Mission 23 pays 20 percent. 24 × 20 = 480, and / 100 gives 4, for a new score of 28.
            BigInteger doubleforString0p18 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp71 = BigInteger.Divide(doubleforString0p18, BigInteger.Parse("100"));
            BigInteger str334 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp71);
            PlayerPrefs.SetString("gamescore", str334.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p19 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 28 × 150 = 4200, and / 100 gives 42.
            BigInteger doubleforString200pp72 = BigInteger.Divide(doubleforString0p19, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp72.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p20 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp73 = BigInteger.Divide(doubleforString0p20, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp73.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p21 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp74 = BigInteger.Divide(doubleforString0p21, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp74.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "territoriesLevel24" plus 3 under "missiontocomplete242". Missions 25 and 29 read
            // the same level again for their own keys.
            PlayerPrefs.SetInt("missiontocomplete242", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);

            PlayerPrefs.SetInt("completedmission23", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Mission 24 pays 20 percent. 500 × 20 = 10000, and / 100 gives 100, for a new score
            // of 600.
            BigInteger doubleforString0p22 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp75 = BigInteger.Divide(doubleforString0p22, BigInteger.Parse("100"));
            BigInteger str342 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp75);
            PlayerPrefs.SetString("gamescore", str342.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 600 × 150 = 90000, and / 100 gives 900.
            BigInteger doubleforString200pp76 = BigInteger.Divide(doubleforString0p23, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp76.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p24 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp77 = BigInteger.Divide(doubleforString0p24, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp77.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp78 = BigInteger.Divide(doubleforString0p25, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp78.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "operationsLevel24" plus 2 under "missiontocomplete251"; mission 27 reads the same
            // level with offset 3.
            PlayerPrefs.SetInt("missiontocomplete251", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 2);
            // "operationsLevel25" plus 2 under "missiontocomplete252"; mission 27 also reads this
            // level again with offset 3.
            PlayerPrefs.SetInt("missiontocomplete252", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 2);

            PlayerPrefs.SetInt("completedmission24", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
        {

            // Mission 25 pays 10 percent. 4000 × 10 = 40000, and / 100 gives 400, for a new score
            // of 4400.
            BigInteger doubleforString0p26 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp79 = BigInteger.Divide(doubleforString0p26, BigInteger.Parse("100"));
            BigInteger str346 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp79);
            PlayerPrefs.SetString("gamescore", str346.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Switches the popup object on before the prices are written. If autoclickerPopUpthree
            // is unassigned, this call throws and the prices and completed flag below are not
            // written.
            autoclickerPopUpthree.SetActive(true);
            //next mission starts here.
            BigInteger doubleforString0p27 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 4400 × 150 = 660000, and / 100 gives 6600.
            BigInteger doubleforString200pp80 = BigInteger.Divide(doubleforString0p27, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp80.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p28 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp81 = BigInteger.Divide(doubleforString0p28, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp81.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p29 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp82 = BigInteger.Divide(doubleforString0p29, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp82.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "territoriesLevel24" plus 3 under "missiontocomplete261". A level that was "5" when
            // mission 23 stored 8 and has since grown to "7" stores 10 here.
            PlayerPrefs.SetInt("missiontocomplete261", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);

            PlayerPrefs.SetInt("completedmission25", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
        {

            // Mission 26 pays 20 percent. 85 × 20 = 1700, and / 100 gives 17, for a new score of
            // 102.
            BigInteger doubleforString0p30 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp83 = BigInteger.Divide(doubleforString0p30, BigInteger.Parse("100"));
            BigInteger str349 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp83);
            PlayerPrefs.SetString("gamescore", str349.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p31 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 102 × 150 = 15300, and / 100 gives 153.
            BigInteger doubleforString200pp84 = BigInteger.Divide(doubleforString0p31, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp84.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p32 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp85 = BigInteger.Divide(doubleforString0p32, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp85.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p33 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp86 = BigInteger.Divide(doubleforString0p33, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp86.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "operationsLevel26" plus 2 under "missiontocomplete273".
            PlayerPrefs.SetInt("missiontocomplete273", int.Parse(PlayerPrefs.GetString("operationsLevel26")) + 2);

            PlayerPrefs.SetInt("completedmission26", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
        {

            // Mission 27 pays 20 percent. 250000 × 20 = 5000000, and / 100 gives 50000, for a new
            // score of 300000.
            BigInteger doubleforString0p34 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp87 = BigInteger.Divide(doubleforString0p34, BigInteger.Parse("100"));
            BigInteger str352 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp87);
            PlayerPrefs.SetString("gamescore", str352.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p35 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 300000 × 150 = 45000000, and / 100 gives 450000, a seven-character price that
            // Calculations formats.
            BigInteger doubleforString200pp88 = BigInteger.Divide(doubleforString0p35, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp88.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p36 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp89 = BigInteger.Divide(doubleforString0p36, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp89.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p37 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp90 = BigInteger.Divide(doubleforString0p37, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp90.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Same source level as mission 24's "missiontocomplete251" but with offset 3: an
            // "operationsLevel24" of "4" stores 7 under "missiontocomplete281".
            PlayerPrefs.SetInt("missiontocomplete281", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 3);
            // "operationsLevel25" plus 3 under "missiontocomplete283".
            PlayerPrefs.SetInt("missiontocomplete283", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 3);

            PlayerPrefs.SetInt("completedmission27", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
        {

            // Mission 28 pays 10 percent. 55 × 10 = 550, and / 100 gives 5, for a new score of 60.
            BigInteger doubleforString0p38 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp91 = BigInteger.Divide(doubleforString0p38, BigInteger.Parse("100"));
            BigInteger str355 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp91);
            PlayerPrefs.SetString("gamescore", str355.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            //next mission starts here.
            BigInteger doubleforString0p39 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 60 × 150 = 9000, and / 100 gives 90.
            BigInteger doubleforString200pp92 = BigInteger.Divide(doubleforString0p39, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp92.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p40 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp93 = BigInteger.Divide(doubleforString0p40, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp93.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p41 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp94 = BigInteger.Divide(doubleforString0p41, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp94.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "operationsLevel27" plus 3 under "missiontocomplete293"; missions 30 and 34 read the
            // same level with offsets 1 and 3.
            PlayerPrefs.SetInt("missiontocomplete293", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 3);

            PlayerPrefs.SetInt("completedmission28", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
        {

            // Mission 29 pays 20 percent. 1001 × 20 = 20020, and / 100 gives 200 with the .20
            // dropped, for a new score of 1201.
            BigInteger doubleforString0p42 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp95 = BigInteger.Divide(doubleforString0p42, BigInteger.Parse("100"));
            BigInteger str358 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp95);
            PlayerPrefs.SetString("gamescore", str358.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p43 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 1201 × 150 = 180150, and / 100 gives 1801.
            BigInteger doubleforString200pp96 = BigInteger.Divide(doubleforString0p43, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp96.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p44 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp97 = BigInteger.Divide(doubleforString0p44, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp97.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p45 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp98 = BigInteger.Divide(doubleforString0p45, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp98.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "territoriesLevel25" plus 1 under "missiontocomplete302".
            PlayerPrefs.SetInt("missiontocomplete302", int.Parse(PlayerPrefs.GetString("territoriesLevel25")) + 1);
            // "territoriesLevel24" plus 3 under "missiontocomplete303", the third key in this
            // method taken from that level.
            PlayerPrefs.SetInt("missiontocomplete303", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);

            PlayerPrefs.SetInt("completedmission29", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Mission 30 pays 20 percent. 5000000 × 20 = 100000000, and / 100 gives 1000000, for a
            // new score of 6000000.
            BigInteger doubleforString0p46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp99 = BigInteger.Divide(doubleforString0p46, BigInteger.Parse("100"));
            BigInteger str363 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp99);
            PlayerPrefs.SetString("gamescore", str363.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 6000000 × 150 = 900000000, and / 100 gives 9000000.
            BigInteger doubleforString200pp100 = BigInteger.Divide(doubleforString0p47, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp101 = BigInteger.Divide(doubleforString0p48, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp101.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p49 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp102 = BigInteger.Divide(doubleforString0p49, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp102.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "operationsLevel27" plus 1 under "missiontocomplete313".
            PlayerPrefs.SetInt("missiontocomplete313", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 1);

            PlayerPrefs.SetInt("completedmission30", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
        {

            // Mission 31 pays 10 percent. 19 × 10 = 190, and / 100 gives 1, for a new score of 20.
            BigInteger doubleforString0p50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp103 = BigInteger.Divide(doubleforString0p50, BigInteger.Parse("100"));
            BigInteger str366 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp103);
            PlayerPrefs.SetString("gamescore", str366.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            //next mission starts here.
            BigInteger doubleforString0p51 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 20 × 150 = 3000, and / 100 gives 30.
            BigInteger doubleforString200pp104 = BigInteger.Divide(doubleforString0p51, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp104.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp105 = BigInteger.Divide(doubleforString0p52, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp105.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p53 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp106 = BigInteger.Divide(doubleforString0p53, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp106.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Mission 31 writes no level keys; the popup is its only extra effect.
            PlayerPrefs.SetInt("completedmission31", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
        {

            // Mission 32 pays 20 percent. 9 × 20 = 180, and / 100 gives 1, for a new score of 10.
            BigInteger doubleforString0p54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp107 = BigInteger.Divide(doubleforString0p54, BigInteger.Parse("100"));
            BigInteger str370 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp107);
            PlayerPrefs.SetString("gamescore", str370.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p55 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 10 × 150 = 1500, and / 100 gives 15.
            BigInteger doubleforString200pp108 = BigInteger.Divide(doubleforString0p55, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp108.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p56 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp109 = BigInteger.Divide(doubleforString0p56, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp109.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p57 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp110 = BigInteger.Divide(doubleforString0p57, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp110.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Last of the three branches here that reset ingamewaitTime to 0, done just before the
            // completed flag.
            ingamewaitTime = 0;
            PlayerPrefs.SetInt("completedmission32", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
        {

            // Mission 33 pays 20 percent. 400 × 20 = 8000, and / 100 gives 80, for a new score of
            // 480.
            BigInteger doubleforString0p58 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp111 = BigInteger.Divide(doubleforString0p58, BigInteger.Parse("100"));
            BigInteger str375 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp111);
            PlayerPrefs.SetString("gamescore", str375.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p59 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 480 × 150 = 72000, and / 100 gives 720.
            BigInteger doubleforString200pp112 = BigInteger.Divide(doubleforString0p59, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp112.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p60 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp113 = BigInteger.Divide(doubleforString0p60, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp113.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p61 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp114 = BigInteger.Divide(doubleforString0p61, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp114.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Mission 33 writes no level keys and activates no popup.
            PlayerPrefs.SetInt("completedmission33", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
        {

            // Mission 34 pays 10 percent. 8000 × 10 = 80000, and / 100 gives 800, for a new score
            // of 8800.
            BigInteger doubleforString0p62 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp115 = BigInteger.Divide(doubleforString0p62, BigInteger.Parse("100"));
            BigInteger str380 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp115);
            PlayerPrefs.SetString("gamescore", str380.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            //next mission starts here.
            BigInteger doubleforString0p63 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 8800 × 150 = 1320000, and / 100 gives 13200.
            BigInteger doubleforString200pp116 = BigInteger.Divide(doubleforString0p63, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp116.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p64 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp117 = BigInteger.Divide(doubleforString0p64, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp117.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p65 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp118 = BigInteger.Divide(doubleforString0p65, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp118.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "operationsLevel27" plus 3 under "missiontocomplete352".
            PlayerPrefs.SetInt("missiontocomplete352", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 3);

            PlayerPrefs.SetInt("completedmission34", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
        {

            // Mission 35 pays 20 percent. 95 × 20 = 1900, and / 100 gives 19, for a new score of
            // 114.
            BigInteger doubleforString0p66 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp119 = BigInteger.Divide(doubleforString0p66, BigInteger.Parse("100"));
            BigInteger str383 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp119);
            PlayerPrefs.SetString("gamescore", str383.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p67 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 114 × 150 = 17100, and / 100 gives 171.
            BigInteger doubleforString200pp120 = BigInteger.Divide(doubleforString0p67, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp120.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p68 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp121 = BigInteger.Divide(doubleforString0p68, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp121.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p69 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp122 = BigInteger.Divide(doubleforString0p69, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp122.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "operationsLevel28" plus 1 under "missiontocomplete362".
            PlayerPrefs.SetInt("missiontocomplete362", int.Parse(PlayerPrefs.GetString("operationsLevel28")) + 1);
            // "territoriesLevel27" plus 3 under "missiontocomplete361".
            PlayerPrefs.SetInt("missiontocomplete361", int.Parse(PlayerPrefs.GetString("territoriesLevel27")) + 3);

            PlayerPrefs.SetInt("completedmission35", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
        {

            // Mission 36 pays 20 percent. 12 × 20 = 240, and / 100 gives 2, for a new score of 14.
            BigInteger doubleforString0p70 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger doubleforString200pp123 = BigInteger.Divide(doubleforString0p70, BigInteger.Parse("100"));
            BigInteger str387 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp123);
            PlayerPrefs.SetString("gamescore", str387.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //next mission starts here.
            BigInteger doubleforString0p71 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // 14 × 150 = 2100, and / 100 gives 21.
            BigInteger doubleforString200pp124 = BigInteger.Divide(doubleforString0p71, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp124.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p72 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp125 = BigInteger.Divide(doubleforString0p72, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp125.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p73 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp126 = BigInteger.Divide(doubleforString0p73, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp126.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // "territoriesLevel28" plus 3 under "missiontocomplete371".
            PlayerPrefs.SetInt("missiontocomplete371", int.Parse(PlayerPrefs.GetString("territoriesLevel28")) + 3);
            // "territoriesLevel26" plus 3 under "missiontocomplete373".
            PlayerPrefs.SetInt("missiontocomplete373", int.Parse(PlayerPrefs.GetString("territoriesLevel26")) + 3);

            PlayerPrefs.SetInt("completedmission36", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
        {

            // Mission 37 is last in the chain and pays 10 percent. 70 × 10 = 700, and / 100 gives
            // 7, for a new score of 77.
            BigInteger doubleforString0p74 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger doubleforString200pp127 = BigInteger.Divide(doubleforString0p74, BigInteger.Parse("100"));
            BigInteger str391 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + (doubleforString200pp127);
            PlayerPrefs.SetString("gamescore", str391.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            // 77 × 150 = 11550, and / 100 gives 115 with the .50 dropped.
            BigInteger doubleforString0p75 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp128 = BigInteger.Divide(doubleforString0p75, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", doubleforString200pp128.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger doubleforString0p76 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp129 = BigInteger.Divide(doubleforString0p76, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", doubleforString200pp129.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger doubleforString0p77 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger doubleforString200pp130 = BigInteger.Divide(doubleforString0p77, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", doubleforString200pp130.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Once this flag is 1, the check after the chain no longer starts the 60-second
            // countdown. That holds on this very call too, since the check reads the flag after it
            // is set here.
            PlayerPrefs.SetInt("completedmission37", 1);

        }


        // Runs after the chain whether or not a branch matched, so a call with no claimable
        // mission still clears "missionindicator" and calls commonMissions.
        PlayerPrefs.SetInt("missionindicator", 0);
        // Called after the completed flag and new prices are written, so it sees this claim's
        // PlayerPrefs values.
        commonMissions();

        // The four mission objects are hidden unconditionally. Each must be assigned; otherwise
        // SetActive throws and the countdown and coroutine below are skipped.
        missionsPopup.SetActive(false);
        missionsmission.SetActive(false);
        missionsReward.SetActive(false);
        missionWaitObject.SetActive(false);

        // Reads the flag after the chain. It is 0 unless mission 37 has been claimed, now or
        // earlier, so every claim except the last one restarts the countdown. It also runs when no
        // branch matched and mission 37 is unclaimed.
        if (PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // counterValue and activatetimer are set through the static CountDownTimer2.instance,
            // which must exist when this runs. The same 60 is stored below.
            CountDownTimer2.instance.counterValue = 60;
            CountDownTimer2.instance.activatetimer = true;
            // Saves the current local time as DateTime.ToBinary, a 64-bit value that also keeps
            // the DateTimeKind. It is stored as decimal text because PlayerPrefs has no 64-bit
            // integer type, and long.Parse with DateTime.FromBinary turns it back.
            PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
            // Stores the same 60 given to counterValue under "missionNexttimerbuffer", next to the
            // time saved just above.
            PlayerPrefs.SetInt("missionNexttimerbuffer", 60);
        }

        // Starts the coroutine with 1f on every call, after the panels are hidden and any timer
        // keys are written.
        StartCoroutine(notifyPopupWaitTillOpenClose(1f));

    }
}
