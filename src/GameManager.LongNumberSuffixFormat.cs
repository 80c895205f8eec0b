/*
 * Turns a string into a short label made of a few leading characters, an optional "." and a
 * suffix, and it decides everything from the string's length alone. The one method stores that
 * length in the calculatedvalue field and tests it against one range per suffix tier. The matching
 * block copies the text into one-character strings and joins at most four of them with that tier's
 * suffix. A length outside every range skips all the blocks, and the input is returned as it came
 * in. The method reads no state except the field it has just overwritten, so calls can come in any
 * order.
 */
using System.Collections.Generic;
using UnityEngine.Advertisements;
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Builds the label from the text's length alone; the characters are neither parsed nor checked
    /// as digits. Every character counts toward the length and is copied as it stands, so a leading
    /// "-" takes a digit's place: "-1234" gives "-1.23K". For a length of 4 to 120 the label has at
    /// most four of the leading characters, one "." and a suffix.
    /// </summary>
    public string Calculations(string givenValue)
    {
        // givenValue.Length throws NullReferenceException on null, so a null input never reaches a
        // return and calculatedvalue keeps its previous value. Otherwise the length is written to
        // the calculatedvalue field, not a local, so every call overwrites it with the latest
        // input's length, even when the text comes back unchanged.
        calculatedvalue = givenValue.Length;
        // Each block accepts exactly three lengths, 3k+1 to 3k+3, for suffix tier k. Lengths 4 to
        // 6 take K, 7 to 9 take M, and so on. The ranges neither overlap nor leave gaps, so at
        // most one block matches and the order of the blocks does not change the result. Any new
        // block has to keep both properties.
        if (calculatedvalue > 3 && calculatedvalue < 7)
        {
            // Splits the text into one-character strings so each label can be built by
            // concatenation. Only indices 0 to 3 are ever read, and every length reaching a block
            // is at least 4, so no index is out of range. Each block below repeats this copy
            // before its length checks.
            string[] svalue = new string[givenValue.Length];
            // The loop copies every character, not just the few a label uses, so the array always
            // matches the input's length. For "123456" it fills indices 0 to 5, but the length-6
            // layout reads only indices 0 to 2.
            for (int i = 0; i < givenValue.Length; i++)
            {
                // Turning each char into a string is what makes the "+" chains below join text.
                // Adding two char values with "+" would give an int sum of their character codes
                // instead. A character outside the Basic Multilingual Plane is two char values in
                // UTF-16, so it counts twice toward the length and a label can cut it in half.
                svalue[i] = givenValue[i].ToString();
            }
            // Length 4 puts the point after the first character. For plain digits this is the
            // value divided by 1000 and cut to two decimals: 4321 / 1000 = 4.321 shows as "4.32K".
            if (calculatedvalue == 4)
            {
                // Digits after those shown are dropped, not rounded, so the label never shows more
                // than the value. "1999" gives "1.99K", and "1000" gives "1.00K" with its trailing
                // zeros kept. The point is the literal ".", so it does not follow the current
                // culture's decimal separator.
                return svalue[0] + "." + svalue[1] + svalue[2] + "K";
            }
            // Length 5 gives two characters on each side of the point: 54321 / 1000 = 54.321 shows
            // as "54.32K". Any separator in the text counts as a character and is copied, so
            // "1,234" has length 5 and gives "1,.23K".
            if (calculatedvalue == 5)
            {
                // The middle length of each tier keeps four digits, not three. "12345" gives
                // "12.34K" and "12345678" gives "12.34M". Index 3 always exists here because the
                // shortest text reaching this line has 5 characters, and the same layout repeats
                // in every block below.
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "K";
            }
            // 654321 / 1000 = 654.321 shows as "654K". The fraction is dropped entirely, so every
            // layout in this method shows three or four characters besides the point.
            if (calculatedvalue == 6)
            {
                // The longest length of a tier shows three leading digits and no point. "123456"
                // gives "123K" and "999999" gives "999K". One more digit, as in "1000000", moves
                // the value into the next block and gives "1.00M".
                return svalue[0] + svalue[1] + svalue[2] + "K";
            }
        }

        // Same three layouts with suffix M: "1234567" gives "1.23M", "12345678" gives "12.34M" and
        // "123456789" gives "123M".
        if (calculatedvalue > 6 && calculatedvalue < 10)
        {
            // Each block declares its own svalue inside its braces, so the repeated name never
            // clashes. The array made by one block is not visible to any other block.
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            // Leading zeros count toward the length. "0000012" has length 7 and gives "0.00M",
            // even though its value is 12.
            if (calculatedvalue == 7)
            {
                // 9876543 / 10^6 = 9.876543 is cut, not rounded, to "9.87M". Rounding would have
                // given 9.88.
                return svalue[0] + "." + svalue[1] + svalue[2] + "M";
            }
            if (calculatedvalue == 8)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "M";
            }
            if (calculatedvalue == 9)
            {
                // A leading minus sign is one of the three characters shown. "-12345678" has
                // length 9 and gives "-12M", which is its value divided by 10^6 with the fraction
                // dropped.
                return svalue[0] + svalue[1] + svalue[2] + "M";
            }
        }

        // Suffix B for lengths 10 to 12: "1234567890" gives "1.23B" and a 12-digit number starting
        // 123 gives "123B".
        if (calculatedvalue > 9 && calculatedvalue < 13)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 10)
            {
                // Tier 3 divides by 10^9. 9876543210 / 10^9 = 9.87654321 shows as "9.87B".
                return svalue[0] + "." + svalue[1] + svalue[2] + "B";
            }
            if (calculatedvalue == 11)
            {
                // Length 11 keeps two characters before the point: "98765432109" gives "98.76B".
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "B";
            }
            if (calculatedvalue == 12)
            {
                return svalue[0] + svalue[1] + svalue[2] + "B";
            }
        }

        // Suffix T for lengths 13 to 15, the last single-letter suffix: a 13-digit number starting
        // 123 gives "1.23T".
        if (calculatedvalue > 12 && calculatedvalue < 16)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 13)
            {
                // Length 13 is tier 4, since (13 − 1) / 3 = 4, so the label shows the value
                // divided by 10^12.
                return svalue[0] + "." + svalue[1] + svalue[2] + "T";
            }
            if (calculatedvalue == 14)
            {
                // "98765432109876" has length 14 and gives "98.76T".
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "T";
            }
            if (calculatedvalue == 15)
            {
                // Fifteen characters is the longest text that takes T. A 15-digit number starting
                // 999 gives "999T", and one digit more gives a label ending in AA.
                return svalue[0] + svalue[1] + svalue[2] + "T";
            }
        }

        // After T the suffixes become two letters. AA covers lengths 16 to 18, so a 16-digit
        // number starting 123 gives "1.23AA". Each later block adds 3 to both bounds and advances
        // the suffix by one letter.
        if (calculatedvalue > 15 && calculatedvalue < 19)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 16)
            {
                // Length 16 is tier 5, the first two-letter tier, so the label shows the value
                // divided by 10^15. A number starting 987 gives "9.87AA".
                return svalue[0] + "." + svalue[1] + svalue[2] + "AA";
            }
            if (calculatedvalue == 17)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AA";
            }
            if (calculatedvalue == 18)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AA";
            }
        }

        // AB is tier 6, since (19 − 1) / 3 = 6, so the shown digits are the value divided by
        // 10^18. A 19-digit number starting 4567 gives "4.56AB".
        if (calculatedvalue > 18 && calculatedvalue < 22)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 19)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AB";
            }
            if (calculatedvalue == 20)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AB";
            }
            if (calculatedvalue == 21)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AB";
            }
        }

        // AC is tier 7 and takes lengths 22 to 24. A 23-digit number starting 4567 has two
        // characters before the point and gives "45.67AC".
        if (calculatedvalue > 21 && calculatedvalue < 25)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 22)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AC";
            }
            if (calculatedvalue == 23)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AC";
            }
            if (calculatedvalue == 24)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AC";
            }
        }

        // AD is tier 8 and takes lengths 25 to 27. Length 27 is the top of the tier, so a 27-digit
        // number starting 456 gives "456AD" with no point.
        if (calculatedvalue > 24 && calculatedvalue < 28)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 25)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AD";
            }
            if (calculatedvalue == 26)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AD";
            }
            if (calculatedvalue == 27)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AD";
            }
        }

        // AE is tier 9 and takes lengths 28 to 30. The shown digits are the value divided by
        // 10^27, so a 28-digit number starting 321 gives "3.21AE".
        if (calculatedvalue > 27 && calculatedvalue < 31)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 28)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AE";
            }
            if (calculatedvalue == 29)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AE";
            }
            if (calculatedvalue == 30)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AE";
            }
        }


        // This test's lower bound, 30, is the largest length the AE block accepts. So 31 is the
        // first length left for AF, tier 10, and no length falls between the two blocks.
        if (calculatedvalue > 30 && calculatedvalue < 34)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 31)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AF";
            }
            if (calculatedvalue == 32)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AF";
            }
            if (calculatedvalue == 33)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AF";
            }
        }

        // AG is tier 11 and takes lengths 34 to 36. (34 − 1) % 3 = 0 leaves one character before
        // the point, so a 34-digit number starting 789 gives "7.89AG".
        if (calculatedvalue > 33 && calculatedvalue < 37)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 34)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AG";
            }
            if (calculatedvalue == 35)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AG";
            }
            if (calculatedvalue == 36)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AG";
            }
        }

        // AH is tier 12 and takes lengths 37 to 39. At length 38, (38 − 1) % 3 = 1 gives two
        // characters before the point, so a number starting 7890 gives "78.90AH".
        if (calculatedvalue > 36 && calculatedvalue < 40)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 37)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AH";
            }
            if (calculatedvalue == 38)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AH";
            }
            if (calculatedvalue == 39)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AH";
            }
        }

        // AI is tier 13 and takes lengths 40 to 42. The label shows the value divided by 10^39, so
        // a 40-digit number starting 555 gives "5.55AI".
        if (calculatedvalue > 39 && calculatedvalue < 43)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 40)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AI";
            }
            if (calculatedvalue == 41)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AI";
            }
            if (calculatedvalue == 42)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AI";
            }
        }

        // AJ is tier 14 and takes lengths 43 to 45. At 45, (45 − 1) % 3 = 2, so three characters
        // are shown and the point is left out.
        if (calculatedvalue > 42 && calculatedvalue < 46)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 43)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AJ";
            }
            if (calculatedvalue == 44)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AJ";
            }
            if (calculatedvalue == 45)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AJ";
            }
        }

        // AK is tier 15 and takes lengths 46 to 48. A 47-digit number starting 1020 gives
        // "10.20AK", keeping the trailing zero.
        if (calculatedvalue > 45 && calculatedvalue < 49)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 46)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AK";
            }
            if (calculatedvalue == 47)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AK";
            }
            if (calculatedvalue == 48)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AK";
            }
        }

        // AL is tier 16 and takes lengths 49 to 51, so the label shows the value divided by 10^48.
        if (calculatedvalue > 48 && calculatedvalue < 52)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 49)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AL";
            }
            if (calculatedvalue == 50)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AL";
            }
            if (calculatedvalue == 51)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AL";
            }
        }

        // AM is tier 17 and takes lengths 52 to 54. A 54-digit number starting 250 gives "250AM".
        if (calculatedvalue > 51 && calculatedvalue < 55)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 52)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AM";
            }
            if (calculatedvalue == 53)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AM";
            }
            if (calculatedvalue == 54)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AM";
            }
        }

        // AN is tier 18 and takes lengths 55 to 57, so the label shows the value divided by 10^54.
        if (calculatedvalue > 54 && calculatedvalue < 58)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 55)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AN";
            }
            if (calculatedvalue == 56)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AN";
            }
            if (calculatedvalue == 57)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AN";
            }
        }

        // AO is tier 19 and takes lengths 58 to 60. A 60-digit number starting 100 gives "100AO",
        // not "1.00AP".
        if (calculatedvalue > 57 && calculatedvalue < 61)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 58)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AO";
            }
            if (calculatedvalue == 59)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AO";
            }
            if (calculatedvalue == 60)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AO";
            }
        }

        // AP is tier 20 and takes lengths 61 to 63. With one digit more than the previous example,
        // a 61-digit number starting 100 gives "1.00AP".
        if (calculatedvalue > 60 && calculatedvalue < 64)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 61)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AP";
            }
            if (calculatedvalue == 62)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AP";
            }
            if (calculatedvalue == 63)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AP";
            }
        }

        // AQ is tier 21 and takes lengths 64 to 66, so the label shows the value divided by 10^63.
        if (calculatedvalue > 63 && calculatedvalue < 67)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 64)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AQ";
            }
            if (calculatedvalue == 65)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AQ";
            }
            if (calculatedvalue == 66)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AQ";
            }
        }

        // AR is tier 22 and takes lengths 67 to 69. A 68-digit number starting 4321 gives
        // "43.21AR".
        if (calculatedvalue > 66 && calculatedvalue < 70)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 67)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AR";
            }
            if (calculatedvalue == 68)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AR";
            }
            if (calculatedvalue == 69)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AR";
            }
        }

        // AS is tier 23 and takes lengths 70 to 72, so the label shows the value divided by 10^69.
        if (calculatedvalue > 69 && calculatedvalue < 73)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 70)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AS";
            }
            if (calculatedvalue == 71)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AS";
            }
            if (calculatedvalue == 72)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AS";
            }
        }

        // AT is tier 24 and takes lengths 73 to 75. A 73-digit number starting 606 gives "6.06AT".
        if (calculatedvalue > 72 && calculatedvalue < 76)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 73)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AT";
            }
            if (calculatedvalue == 74)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AT";
            }
            if (calculatedvalue == 75)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AT";
            }
        }

        // AU is tier 25 and takes lengths 76 to 78, so the label shows the value divided by 10^75.
        if (calculatedvalue > 75 && calculatedvalue < 79)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 76)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AU";
            }
            if (calculatedvalue == 77)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AU";
            }
            if (calculatedvalue == 78)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AU";
            }
        }

        // AV is tier 26 and takes lengths 79 to 81. An 81-digit number starting 808 gives "808AV".
        if (calculatedvalue > 78 && calculatedvalue < 82)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 79)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AV";
            }
            if (calculatedvalue == 80)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AV";
            }
            if (calculatedvalue == 81)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AV";
            }
        }

        // AW is tier 27 and takes lengths 82 to 84, so the label shows the value divided by 10^81.
        if (calculatedvalue > 81 && calculatedvalue < 85)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 82)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AW";
            }
            if (calculatedvalue == 83)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AW";
            }
            if (calculatedvalue == 84)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AW";
            }
        }

        // AX is tier 28 and takes lengths 85 to 87. An 86-digit number starting 1111 gives
        // "11.11AX".
        if (calculatedvalue > 84 && calculatedvalue < 88)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 85)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AX";
            }
            if (calculatedvalue == 86)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AX";
            }
            if (calculatedvalue == 87)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AX";
            }
        }

        // AY is tier 29 and takes lengths 88 to 90, so the label shows the value divided by 10^87.
        if (calculatedvalue > 87 && calculatedvalue < 91)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 88)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AY";
            }
            if (calculatedvalue == 89)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AY";
            }
            if (calculatedvalue == 90)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AY";
            }
        }

        // AZ is tier 30 and takes lengths 91 to 93. It is the last suffix whose first letter is A,
        // and it shows the value divided by 10^90.
        if (calculatedvalue > 90 && calculatedvalue < 94)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 91)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "AZ";
            }
            if (calculatedvalue == 92)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "AZ";
            }
            if (calculatedvalue == 93)
            {
                return svalue[0] + svalue[1] + svalue[2] + "AZ";
            }
        }

        // After AZ, which covers lengths 91 to 93, the first letter advances and the second
        // restarts at A, so BA covers 94 to 96. The 26 suffixes AA to AZ together span lengths 16
        // to 93.
        if (calculatedvalue > 93 && calculatedvalue < 97)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            // Length 94 is tier 31, so the label is the value divided by 10^93 and cut to two
            // decimals. A number starting 987 gives "9.87BA".
            if (calculatedvalue == 94)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "BA";
            }
            if (calculatedvalue == 95)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "BA";
            }
            if (calculatedvalue == 96)
            {
                return svalue[0] + svalue[1] + svalue[2] + "BA";
            }
        }

        // BB is tier 32 and takes lengths 97 to 99. Length 99 is the last below 100 and shows
        // three characters, so a number starting 999 gives "999BB".
        if (calculatedvalue > 96 && calculatedvalue < 100)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 97)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "BB";
            }
            if (calculatedvalue == 98)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "BB";
            }
            if (calculatedvalue == 99)
            {
                return svalue[0] + svalue[1] + svalue[2] + "BB";
            }
        }

        // The suffix follows from the length alone. The tier is (length − 1) / 3 in integer
        // division, and the digits before the point are (length − 1) % 3 + 1. For length 100 that
        // is tier 33: K, M, B and T are tiers 1 to 4, AA to AZ are 5 to 30, and BA, BB, BC are 31
        // to 33. With one digit before the point, a 100-digit number starting 123 gives "1.23BC".
        if (calculatedvalue > 99 && calculatedvalue < 103)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 100)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "BC";
            }
            if (calculatedvalue == 101)
            {
                // Length 101 keeps two characters before the point: a 101-digit number starting
                // 1234 gives "12.34BC".
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "BC";
            }
            if (calculatedvalue == 102)
            {
                return svalue[0] + svalue[1] + svalue[2] + "BC";
            }
        }

        // BD is tier 34 and takes lengths 103 to 105, so the label shows the value divided by
        // 10^102.
        if (calculatedvalue > 102 && calculatedvalue < 106)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 103)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "BD";
            }
            if (calculatedvalue == 104)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "BD";
            }
            if (calculatedvalue == 105)
            {
                return svalue[0] + svalue[1] + svalue[2] + "BD";
            }
        }

        // BE is tier 35 and takes lengths 106 to 108. A 107-digit number starting 2468 gives
        // "24.68BE".
        if (calculatedvalue > 105 && calculatedvalue < 109)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 106)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "BE";
            }
            if (calculatedvalue == 107)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "BE";
            }
            if (calculatedvalue == 108)
            {
                return svalue[0] + svalue[1] + svalue[2] + "BE";
            }
        }

        // BF is tier 36 and takes lengths 109 to 111, so the label shows the value divided by
        // 10^108.
        if (calculatedvalue > 108 && calculatedvalue < 112)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 109)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "BF";
            }
            if (calculatedvalue == 110)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "BF";
            }
            if (calculatedvalue == 111)
            {
                return svalue[0] + svalue[1] + svalue[2] + "BF";
            }
        }

        // BG is tier 37 and takes lengths 112 to 114. A 114-digit number starting 135 gives
        // "135BG".
        if (calculatedvalue > 111 && calculatedvalue < 115)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 112)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "BG";
            }
            if (calculatedvalue == 113)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "BG";
            }
            if (calculatedvalue == 114)
            {
                return svalue[0] + svalue[1] + svalue[2] + "BG";
            }
        }

        // BH is tier 38 and takes lengths 115 to 117, the tier just before the last one. It shows
        // the value divided by 10^114.
        if (calculatedvalue > 114 && calculatedvalue < 118)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 115)
            {
                return svalue[0] + "." + svalue[1] + svalue[2] + "BH";
            }
            if (calculatedvalue == 116)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "BH";
            }
            if (calculatedvalue == 117)
            {
                return svalue[0] + svalue[1] + svalue[2] + "BH";
            }
        }

        // BI covers lengths 118 to 120 and is the last suffix. A length of 121 or more matches no
        // block and falls through to the final return unchanged. Any block added for 121 to 123
        // has to sit before that return.
        if (calculatedvalue > 117 && calculatedvalue < 121)
        {
            string[] svalue = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                svalue[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 118)
            {
                // Length 118 opens the last tier: (118 − 1) / 3 = 39, and 3 × 39 = 117 is the
                // power of ten divided out.
                return svalue[0] + "." + svalue[1] + svalue[2] + "BI";
            }
            if (calculatedvalue == 119)
            {
                return svalue[0] + svalue[1] + "." + svalue[2] + svalue[3] + "BI";
            }
            if (calculatedvalue == 120)
            {
                // Length 120 is the longest text that gets a suffix. A 120-digit number starting
                // 999 gives "999BI", and a 121-character text comes back unchanged.
                return svalue[0] + svalue[1] + svalue[2] + "BI";
            }
        }

        // Reached only for lengths 0 to 3 and for 121 or more. The blocks above cover every length
        // from 4 to 120, and each one returns for all three of its lengths. An empty string comes
        // back empty, "999" comes back as "999", and a 121-digit number is shown in full with no
        // suffix.
        return givenValue;
    }
}
