/*
 * Converts part of the earth score into moon score when the moon exchange convert control is
 * clicked. Both balances are stored as decimal BigInteger strings under the PlayerPrefs keys
 * "gamescore" and "moonscore". The field exchangeConvertBtnCounts picks a tier: 1 to 20 each have
 * their own branch, and 21 and above share the last one. The tier fixes the moon amount shown in
 * moinconvertLabel, and the saved int "moonExchangeEarthConvertClick" picks one of four price
 * columns, whose price is shown in coinconvertLabel. When the stored earth score covers the price,
 * the method subtracts the price, adds the moon amount, writes both keys back and refreshes
 * gameScoreLabel and moonScoreLabel, sending strings of up to six characters to CalculationBelow
 * and longer ones to Calculations. After the tier logic it rewrites earthValueinmoon for the
 * current I2 language, sends an analytics event if the "convertbutton.moon" flag is still 0, and
 * ends by calling moonExchangeConvetUPCommonClick.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles the whole exchange in one pass with no early return: tier labels, an optional debit
    /// and credit, the localized earth line, the analytics gate and the closing common call. If
    /// exchangeConvertBtnCounts is zero or negative, no tier branch matches, so no label or score
    /// changes, but everything from the language block on still runs. "gamescore" and "moonscore"
    /// must already hold integer text that BigInteger.Parse accepts. An empty or non-numeric value
    /// makes Parse throw FormatException, and the rest of the method does not run.
    /// </summary>
    public void moonExchangeConvetClick()
    {
        // Writes the tier selector to the Unity console on every click, before any branch is
        // chosen, so the log shows which tier each click used.
        UnityEngine.Debug.Log(exchangeConvertBtnCounts);
        // Tier 1. Every tier first sets the moon amount label and then tests
        // "moonExchangeEarthConvertClick" once per inner branch. A value outside 0 to 3 leaves
        // coinconvertLabel unchanged and converts nothing. The moon amount grows tenfold per tier
        // up to tier 13 (1 up to 10^12), then a thousandfold per tier (10^15 at tier 14, up to
        // 10^36 from tier 21).
        if (exchangeConvertBtnCounts == 1)
        {
            // Tier 1 credits exactly one moon unit. The label text is a fixed literal for the tier
            // and does not depend on the stored moon score.
            moinconvertLabel.text = "1 MOIN";
            // Column 0 of tier 1. PlayerPrefs.GetInt returns 0 for a key that was never set, so a
            // fresh install lands in this column. The int is read again in each else-if, so a
            // value changed between clicks takes effect on the next click.
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // The price label is written before the balance check, so it updates even when the
                // click buys nothing.
                coinconvertLabel.text = "$ 50 AE";
                // The price here is 5 × 10^28, fifty times the column 1 price of this tier. The
                // test is >=, so a balance exactly equal to the price passes. Any smaller balance
                // skips the whole block with no message, and both scores stay as they were.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000"))
                {
                    // Worked example: a stored score of 6 × 10^28 minus 5 × 10^28 leaves 10^28, a
                    // 29-character number. The >= test above means the difference is never
                    // negative for a score that parses.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000");
                    // Stores the difference under the same key as the plain decimal text from
                    // BigInteger.ToString. The leading empty string only turns the expression into
                    // a string. PlayerPrefs keeps the value in memory until PlayerPrefs.Save or an
                    // application quit writes it to disk.
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    // The split depends on the character count of the stored string: "999999" (six
                    // characters) goes to CalculationBelow, and "1000000" (seven) goes to
                    // Calculations. The 29-character remainder from the example above takes the
                    // else branch.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // The formatter gets the string just read back from PlayerPrefs rather
                        // than mynumber, so the label shows exactly what was stored.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Credits one moon unit. "moonscore" is parsed only after the earth debit has
                    // been stored, so both keys must hold valid integers for the debit and the
                    // credit to be written together.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    // From a stored "0" this writes "1". The sum goes through tempmynumber11, a
                    // field, so its value is still there after the method returns.
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    // A one-character result such as "1" goes to CalculationBelow. The moon label
                    // switches to Calculations only once the stored count reaches seven
                    // characters, that is 1000000 or more.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 1 prices one moon unit at 10^27. In this column the price
                // equals the tier's moon amount times 10^27, so the cost per unit is the same at
                // every tier.
                coinconvertLabel.text = "$ 1 AE";
                // Example: a balance of 10^27 − 1 (twenty-seven nines) fails this test and nothing
                // changes. Exactly 10^27 passes and leaves a balance of 0.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000"))
                {
                    // When the balance equals the price, mynumber is zero and the stored string
                    // becomes "0", which has length 1 and is shown through CalculationBelow.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The moon credit in tier 1 is the same single unit in all four columns. Only
                    // the earth price differs between columns.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 1 charges 10^24 for the same unit, one thousandth of the column
                // 1 price.
                coinconvertLabel.text = "$ 1 AD";
                // Example: a score of 2.5 × 10^24 passes. The subtraction below leaves 1.5 ×
                // 10^24, a 25-character string, which the score label sends to Calculations.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 is the cheapest column, 10^18 for one unit here, one millionth of the
                // column 2 price.
                coinconvertLabel.text = "$ 1 AB";
                // A score of exactly 10^18 is a 19-character string, so before the click it would
                // go to Calculations. After a successful debit it becomes "0", and the score label
                // goes through CalculationBelow instead.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The credit is still one unit at the cheapest rate. At 10^18 per unit, column
                    // 3 gives 5 × 10^10 times as many moon units per unit of earth score as column
                    // 0.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 2)
        {
            // Tier 2 buys 10 moon units per click. Every column's price is ten times its tier 1
            // price, so the earth cost per moon unit is unchanged between the two tiers.
            moinconvertLabel.text = "10 MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // The label's number grows from 50 to 500 here, while the price string is the tier
                // 1 column 0 price times ten.
                coinconvertLabel.text = "$ 500 AE";
                // Column 0 price is 5 × 10^29: ten units at 5 × 10^28 each.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("500000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adding 10 to a stored "999995" gives "1000005", seven characters, so the
                    // moon label moves to Calculations on this click.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 2 shows ten of the units whose single price tier 1 shows as 1.
                coinconvertLabel.text = "$ 10 AE";
                // The threshold is 10^28, the 29-character string, which is 10 × 10^27.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 2 charges 10^25, ten times the tier 1 column 2 price.
                coinconvertLabel.text = "$ 10 AD";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000"))
                {
                    // Example: a score of 3 × 10^25 leaves 2 × 10^25 after this subtraction, and
                    // the moon score rises by 10.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 2: 10^19, the smallest price in this tier.
                coinconvertLabel.text = "$ 10 AB";
                // A score of 9 × 10^18 fails here even though it would pass the tier 1 column 3
                // test. Moving to a higher tier can therefore turn a working click into one that
                // does nothing.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 3)
        {
            // Tier 3 buys 100 moon units per click, and each column's price is again ten times the
            // tier 2 price.
            moinconvertLabel.text = "100 MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // The label's number falls from 500 in tier 2 to 5 here, while the price rises
                // from 5 × 10^29 to 5 × 10^30. The labels' numbers alone do not order the prices.
                coinconvertLabel.text = "$ 5 AF";
                // Threshold 5 × 10^30, a 31-character string. Example: a score of 7 × 10^30 passes
                // and leaves 2 × 10^30.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("5000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adding 100 to a stored "999900" gives exactly "1000000". That is seven
                    // characters, so the moon label leaves CalculationBelow on this click.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 3 charges 10^29, that is 100 units at 10^27 each.
                coinconvertLabel.text = "$ 100 AE";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 3 charges 10^26 for the same 100 units.
                coinconvertLabel.text = "$ 100 AD";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 3 charges 10^20, a 21-character threshold.
                coinconvertLabel.text = "$ 100 AB";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000"))
                {
                    // Example: a score of 10^20 + 5 leaves 5 after the subtraction. The stored "5"
                    // then goes through CalculationBelow.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 4)
        {
            // Tier 4 buys 1000 moon units per click.
            moinconvertLabel.text = "1000 MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 price in tier 4 is 5 × 10^31, fifty times the tier's column 1 price of
                // 10^30.
                coinconvertLabel.text = "$ 50 AF";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The credit of 1000 is a four-character number. From a stored "0" the moon
                    // label still uses CalculationBelow.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // The label's number drops back to 1 while the threshold below is 10^30, ten times
                // the tier 3 column 1 price.
                coinconvertLabel.text = "$ 1 AF";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 4 charges 10^27, the same string as the tier 1 column 1 price,
                // but here it buys 1000 units instead of one.
                coinconvertLabel.text = "$ 1 AE";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 4 charges 10^21, so 1000 units cost the same as 1000 separate
                // tier 1 column 3 clicks.
                coinconvertLabel.text = "$ 1 AC";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000"))
                {
                    // Example: a score of 1.5 × 10^21 leaves 5 × 10^20 (21 characters), which
                    // takes the Calculations branch for the score label.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 5)
        {
            // Tier 5 buys 10^4 moon units. The label uses a shortened amount, but the credit below
            // adds the full integer 10000.
            moinconvertLabel.text = "10K MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 5: 5 × 10^32 for 10^4 units, keeping the 5 × 10^28 per-unit
                // rate of column 0.
                coinconvertLabel.text = "$ 500 AF";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("500000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adding 10000 to a stored "0" gives "10000" (five characters,
                    // CalculationBelow). Adding it to "990000" gives "1000000" (seven characters,
                    // Calculations).
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 5: price 10^31.
                coinconvertLabel.text = "$ 10 AF";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 5: price 10^28, a 29-character threshold.
                coinconvertLabel.text = "$ 10 AE";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 5: price 10^22.
                coinconvertLabel.text = "$ 10 AC";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000"))
                {
                    // Example: a score of 4 × 10^22 leaves 3 × 10^22 after the subtraction, and
                    // 10^4 units are added to the moon score.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 6)
        {
            // Tier 6 buys 10^5 moon units per click.
            moinconvertLabel.text = "100K MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 6: 5 × 10^33, a 34-character threshold.
                coinconvertLabel.text = "$ 5 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("5000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The credit "100000" is exactly six characters. From a stored "0" the moon
                    // label still uses CalculationBelow, but any stored value of 900000 or more
                    // pushes the sum to seven characters.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 6: price 10^32.
                coinconvertLabel.text = "$ 100 AF";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 6: price 10^29.
                coinconvertLabel.text = "$ 100 AE";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 6: price 10^23.
                coinconvertLabel.text = "$ 100 AC";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000"))
                {
                    // Example: a score of exactly 10^23 leaves "0" here, while the moon score
                    // rises by 100000.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 7)
        {
            // Tier 7 buys 10^6 moon units per click.
            moinconvertLabel.text = "1M MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 7: 5 × 10^34.
                coinconvertLabel.text = "$ 50 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The credit of 1000000 alone has seven characters. Starting from any
                    // non-negative stored count, the moon label takes the Calculations branch
                    // after a purchase in this tier or any later tier.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 7: price 10^33, one million units at 10^27 each.
                coinconvertLabel.text = "$ 1 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 7: price 10^30, the same string as the tier 4 column 1 price.
                coinconvertLabel.text = "$ 1 AF";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 7: price 10^24, the same string as the tier 1 column 2 price,
                // for a million times as many units.
                coinconvertLabel.text = "$ 1 AD";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 8)
        {
            // Tier 8 buys 10^7 moon units per click.
            moinconvertLabel.text = "10M MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 8: 5 × 10^35, a 36-character threshold.
                coinconvertLabel.text = "$ 500 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("500000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^7 to the parsed moon score. Example: a stored "3" becomes
                    // "10000003".
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 8: price 10^34.
                coinconvertLabel.text = "$ 10 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 8: price 10^31.
                coinconvertLabel.text = "$ 10 AF";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 8: price 10^25.
                coinconvertLabel.text = "$ 10 AD";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000"))
                {
                    // Example: a score of 2 × 10^25 leaves 10^25, which is still enough for one
                    // more click in this tier and column.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 9)
        {
            // Tier 9 buys 10^8 moon units per click.
            moinconvertLabel.text = "100M MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 9: 5 × 10^36.
                coinconvertLabel.text = "$ 5 AH";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("5000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^8 moon units. From "0" the stored string is "100000000", nine
                    // characters.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 9: price 10^35.
                coinconvertLabel.text = "$ 100 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 9: price 10^32.
                coinconvertLabel.text = "$ 100 AF";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 9: price 10^26.
                coinconvertLabel.text = "$ 100 AD";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 10)
        {
            // Tier 10 buys 10^9 moon units per click.
            moinconvertLabel.text = "1B MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 10: 5 × 10^37, a 38-character threshold.
                coinconvertLabel.text = "$ 50 AH";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^9 moon units. From "0" the result is "1000000000", ten characters.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 10: price 10^36.
                coinconvertLabel.text = "$ 1 AH";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 10: price 10^33.
                coinconvertLabel.text = "$ 1 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 10: price 10^27, the same string as the tier 1 column 1 price,
                // here buying 10^9 units.
                coinconvertLabel.text = "$ 1 AE";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000"))
                {
                    // Example: a score of 1.2 × 10^27 leaves 2 × 10^26, a 27-character string.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 11)
        {
            // Tier 11 buys 10^10 moon units per click.
            moinconvertLabel.text = "10B MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 11: 5 × 10^38.
                coinconvertLabel.text = "$ 500 AH";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("500000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^10 moon units, an 11-character credit.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 11: price 10^37.
                coinconvertLabel.text = "$ 10 AH";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 11: price 10^34.
                coinconvertLabel.text = "$ 10 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 11: price 10^28.
                coinconvertLabel.text = "$ 10 AE";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("10000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("10000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 12)
        {
            // Tier 12 buys 10^11 moon units per click.
            moinconvertLabel.text = "100B MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 12: 5 × 10^39, a 40-character threshold.
                coinconvertLabel.text = "$ 5 AI";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("5000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^11 moon units.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 12: price 10^38.
                coinconvertLabel.text = "$ 100 AH";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 12: price 10^35.
                coinconvertLabel.text = "$ 100 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 12: price 10^29.
                coinconvertLabel.text = "$ 100 AE";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("100000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 13)
        {
            // Tier 13 buys 10^12 moon units per click. It is the last tier reached by the tenfold
            // steps.
            moinconvertLabel.text = "1T MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 13: 5 × 10^40.
                coinconvertLabel.text = "$ 50 AI";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^12 moon units. Example: a stored "5" becomes "1000000000005".
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 13: price 10^39.
                coinconvertLabel.text = "$ 1 AI";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 13: price 10^36.
                coinconvertLabel.text = "$ 1 AH";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 13: price 10^30.
                coinconvertLabel.text = "$ 1 AF";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 14)
        {
            // Tier 14 buys 10^15 moon units, a thousandfold step from tier 13. Every later tier
            // also steps by a thousand, and prices in each column follow the same factor.
            moinconvertLabel.text = "1AA MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 14: 5 × 10^43, which is 1000 times the tier 13 column 0 price.
                coinconvertLabel.text = "$ 50 AJ";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^15 moon units. The per-unit cost still matches the earlier tiers
                    // because the price rose by the same thousandfold factor.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 14: price 10^42.
                coinconvertLabel.text = "$ 1 AJ";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 14: price 10^39.
                coinconvertLabel.text = "$ 1 AI";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 14: price 10^33.
                coinconvertLabel.text = "$ 1 AG";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    // Example: a score of 10^34 (35 characters) minus 10^33 leaves 9 × 10^33, a
                    // 34-character string.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 15)
        {
            // Tier 15 buys 10^18 moon units per click.
            moinconvertLabel.text = "1AB MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 15: 5 × 10^46, a 47-character threshold.
                coinconvertLabel.text = "$ 50 AK";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^18 moon units. The credit string has 19 characters.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 15: price 10^45.
                coinconvertLabel.text = "$ 1 AK";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 15: price 10^42.
                coinconvertLabel.text = "$ 1 AJ";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 15: price 10^36.
                coinconvertLabel.text = "$ 1 AH";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 16)
        {
            // Tier 16 buys 10^21 moon units per click.
            moinconvertLabel.text = "1AC MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 16: 5 × 10^49.
                coinconvertLabel.text = "$ 50 AL";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^21 moon units.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 16: price 10^48.
                coinconvertLabel.text = "$ 1 AL";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 16: price 10^45.
                coinconvertLabel.text = "$ 1 AK";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 16: price 10^39.
                coinconvertLabel.text = "$ 1 AI";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 17)
        {
            // Tier 17 buys 10^24 moon units per click.
            moinconvertLabel.text = "1AD MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 17: 5 × 10^52, a 53-character threshold.
                coinconvertLabel.text = "$ 50 AM";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^24 moon units.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 17: price 10^51.
                coinconvertLabel.text = "$ 1 AM";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 17: price 10^48.
                coinconvertLabel.text = "$ 1 AL";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 17: price 10^42.
                coinconvertLabel.text = "$ 1 AJ";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 18)
        {
            // Tier 18 buys 10^27 moon units per click.
            moinconvertLabel.text = "1AE MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 18: 5 × 10^55.
                coinconvertLabel.text = "$ 50 AN";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^27 moon units. This credit string is the same as the tier 1 column 1
                    // earth price.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 18: price 10^54.
                coinconvertLabel.text = "$ 1 AN";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 18: price 10^51.
                coinconvertLabel.text = "$ 1 AM";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 18: price 10^45.
                coinconvertLabel.text = "$ 1 AK";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 19)
        {
            // Tier 19 buys 10^30 moon units per click.
            moinconvertLabel.text = "1AF MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 19: 5 × 10^58, a 59-character threshold.
                coinconvertLabel.text = "$ 50 AO";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^30 moon units.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 19: price 10^57.
                coinconvertLabel.text = "$ 1 AO";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 19: price 10^54.
                coinconvertLabel.text = "$ 1 AN";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 19: price 10^48.
                coinconvertLabel.text = "$ 1 AL";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts == 20)
        {
            // Tier 20 buys 10^33 moon units per click. It is the last tier matched by an exact
            // count.
            moinconvertLabel.text = "1AG MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of tier 20: 5 × 10^61.
                coinconvertLabel.text = "$ 50 AP";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^33 moon units.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of tier 20: price 10^60.
                coinconvertLabel.text = "$ 1 AP";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of tier 20: price 10^57.
                coinconvertLabel.text = "$ 1 AO";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of tier 20: price 10^51.
                coinconvertLabel.text = "$ 1 AM";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        else if (exchangeConvertBtnCounts >= 21)
        {
            // Reached for any count of 21 or more, so counts of 22 or 100 all buy 10^36 moon units
            // at the prices below. No branch matches counts above this tier's value.
            moinconvertLabel.text = "1AH MOIN";
            if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
            {
                // Column 0 of the top tier: 5 × 10^64, a 65-character threshold and the largest
                // price in this method.
                coinconvertLabel.text = "$ 50 AQ";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Adds 10^36 moon units, the largest credit in this method.
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
            {
                // Column 1 of the top tier: price 10^63.
                coinconvertLabel.text = "$ 1 AQ";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
            {
                // Column 2 of the top tier: price 10^60.
                coinconvertLabel.text = "$ 1 AP";
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
            else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3)
            {
                // Column 3 of the top tier: price 10^54.
                coinconvertLabel.text = "$ 1 AN";
                // Logs a fixed text on every visit to this column, before the balance check. No
                // other branch in this method has this extra log.
                Debug.Log("hello");
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", "" + mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    tempmynumber11 = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    PlayerPrefs.SetString("moonscore", "" + tempmynumber11.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                }
            }
        }
        // Runs after the tier block whether or not a purchase happened, so the line reflects the
        // score as it is stored now. The eight language codes are tested with separate ifs. For
        // any other code, earthValueinmoon keeps its previous text. This line sends the score
        // through Calculations whatever its length.
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
        {
            // Each language's sentence is a literal in this method. The only I2 call in this
            // method reads the current language code.
            earthValueinmoon.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
        {
            earthValueinmoon.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
        {
            earthValueinmoon.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
        {
            earthValueinmoon.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
        {
            // The Chinese sentence joins the "$" directly to the text, while the other languages
            // put a space before it.
            earthValueinmoon.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
        {
            earthValueinmoon.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
        {
            earthValueinmoon.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
        {
            earthValueinmoon.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        // Gates the analytics event on a stored flag: 0 (also the value when the key is missing)
        // sends it, and any other value skips it.
        if (PlayerPrefs.GetInt("convertbutton.moon") == 0)
        {
            // Sends the event with only its name and no parameter dictionary.
            UnityEngine.Analytics.Analytics.CustomEvent("convertbutton.moon");
            // Setting the flag to 1 stops later clicks from sending the event again. Deleting this
            // PlayerPrefs key would let it fire once more.
            PlayerPrefs.SetInt("convertbutton.moon", 1);
        }
        // Called last on every path through this method, including clicks that bought nothing or
        // matched no tier. It runs after all the keys and labels above have been written.
        moonExchangeConvetUPCommonClick();
    }
}
