/*
 * Draws the earth and moon level progress bars, tracks their level-ups, shows a store notification
 * once per score tier, opens and closes the reward-gift panels, and fills a popup with three
 * stored territory figures for slots 0 to 5. Each bar method reads a stored BigInteger string,
 * multiplies it by 375, divides by a per-level divisor and writes the whole-number result into the
 * bar's X scale. Only the last level, 30, resets the stored value and adds one to the game level.
 * The two coroutines wait 19 seconds, run a common calculation and then the bar method, clear
 * their own busy flag, and then check the score tiers. The gift methods work in pairs: an opener
 * shows a gift panel over the others, and the matching click handler closes it and opens
 * customisation on a tab chosen by a one-shot flag. All state lives in PlayerPrefs keys that this
 * code reads but, apart from the level-30 reset and the tier flags, does not set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Moon level bar: checks levels 1 to 30 in order and acts only on the first level whose
    /// "moonmaincurrentlevelN" and "moonmainonlyonelevelN" are both 1. If none match, the bar and
    /// the fields are left as they were. The width is moonlevelindicate × 375 ÷ divisor using
    /// BigInteger integer division, so 375 is a full bar and each level's divisor is the stored
    /// value that fills it. Below level 30 nothing caps the result, so a value past the divisor
    /// draws a bar wider than 375.
    /// </summary>
    void levelCalucationMoon()
    {
        if (PlayerPrefs.GetInt("moonmaincurrentlevel1") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel1") == 1)
        {
            // Multiplying before dividing keeps the fraction. With "moonlevelindicate" at 5000,
            // 5000 × 375 = 1,875,000, and ÷ 10000 gives 187 (187.5 truncated), about half the 375
            // width. Dividing first would give 5000 ÷ 10000 = 0 and an empty bar. The stored
            // string must be a valid integer or BigInteger.Parse throws.
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("10000"));
            // The quotient is turned into a string and read back with int.Parse, which throws if
            // the value is outside the int range. It stays small only while the stored value is
            // not far beyond the divisor. Y and Z scale stay at 1, so only the bar's length
            // changes.
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel2") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel2") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            // Level 2 needs 70000 for a full bar, seven times level 1. For example, 35000 × 375 =
            // 13,125,000, and ÷ 70000 gives 187, again about half the bar.
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("70000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel3") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel3") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            // This divisor is 70000 × 8, and level 4's 4480000 is 560000 × 8. Because the divisor
            // grows with each level, the same stored value draws a shorter bar at a higher level.
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("560000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel4") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel4") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("4480000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel5") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel5") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("35840000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel6") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel6") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("286720000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel7") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel7") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            // From level 7 the divisor is larger than int.MaxValue (2,147,483,647). BigInteger
            // holds it without trouble, and only the final quotient, not the divisor, has to fit
            // the int passed to Vector3.
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("2293760000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel8") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel8") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("18350080000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel9") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel9") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("146800640000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel10") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel10") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("1174405120000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel11") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel11") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("9395240960000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel12") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel12") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("75161927680000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel13") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel13") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("601295421440000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel14") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel14") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("4810363371520000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel15") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel15") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("38482906972160000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel16") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel16") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("307863255777280000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel17") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel17") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("2462906046218240000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel18") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel18") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            // From level 18 the divisor is beyond ulong.MaxValue, so it can exist only as a
            // BigInteger, built here by parsing a string.
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("19703248369745920000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel19") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel19") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("157625986957967360000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel20") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel20") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("1261007895663738880000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel21") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel21") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("10088063165309911040000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel22") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel22") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("80704505322479288320000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel23") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel23") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("92233720368547758070000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel24") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel24") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("737869762948382064560000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel25") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel25") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("5902958103587056516480000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel26") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel26") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("47223664828696452131840000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel27") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel27") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("377789318629571617064720000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel28") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel28") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("3022314549036572936437760000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel29") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel29") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("24178516392292583491502080000"));
            moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel30") == 1 && PlayerPrefs.GetInt("moonmainonlyonelevel30") == 1)
        {
            moontempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")), BigInteger.Parse("375"));
            // The last level divides by 10^35, so the bar fills only when "moonlevelindicate"
            // reaches 10^35. For example, 4 × 10^34 × 375 ÷ 10^35 = 150, which draws a bar of 150.
            moontempindicatevalue1 = BigInteger.Divide(moontempindicatevalue, BigInteger.Parse("100000000000000000000000000000000000"));
            // Only this branch turns a full bar into a level-up; levels 1 to 29 just draw the bar.
            // The level flags are not changed here, so the next call lands in this branch again,
            // and each refill to 10^35 adds one more to "moongamelevel".
            if (moontempindicatevalue1 >= 375)
            {
                // Storing "0" restarts the count, so later calls compute 0 × 375 ÷ 10^35 = 0 until
                // new progress is added to the stored value.
                PlayerPrefs.SetString("moonlevelindicate", 0.ToString());
                moonlevelIndicator.transform.localScale = new Vector3(0, 1, 1);
                // PlayerPrefs.GetInt returns 0 for a missing key, so the first level-up with no
                // saved level stores 1. The label is read back from the stored value, so it shows
                // exactly what was saved.
                PlayerPrefs.SetInt("moongamelevel", PlayerPrefs.GetInt("moongamelevel") + 1);
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();
                // Setting the field to 0, instead of leaving the quotient of 375 or more, keeps it
                // in line with the empty bar just drawn.
                moontempindicatevalue1 = 0;
            }
            else
            {
                // Below a full bar the quotient is at most 374, so int.Parse handles it without
                // overflow.
                moonlevelIndicator.transform.localScale = new Vector3(int.Parse(moontempindicatevalue1.ToString()), 1, 1);
            }
        }
    }
    /// <summary>
    /// Moon coroutine. WaitForSeconds uses scaled time, so the 19-second wait stretches or pauses
    /// with Time.timeScale. commonlevelCalucationMoon runs first, so levelCalucationMoon draws the
    /// bar from whatever level flags and stored value that call leaves. moonwaittolevelupdatebool
    /// is cleared only after both calls, so it keeps the value its starter set for the whole wait.
    /// </summary>
    IEnumerator moonwaittolevelupdate()
    {
        yield return new WaitForSeconds(19);
        commonlevelCalucationMoon();
        levelCalucationMoon();
        moonwaittolevelupdatebool = false;
        // Score tiers, each tested against "moonscore" parsed again: [0, 2×10^10], (2×10^10,
        // 2×10^16], (2×10^16, 2×10^22], (2×10^22, 2×10^28], and above 2×10^28. The tiers do not
        // overlap, so at most one range holds the score; if that tier's flag is already non-zero,
        // nothing is shown. A negative score matches no tier. Example: 5×10^12 falls in the second
        // tier and shows the icon only while "moonfirsttime2" is 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000") && PlayerPrefs.GetInt("moonfirsttime1") == 0)
        {
            moonstoreNofificationIcon.SetActive(true);
            // Setting the tier flag to 1 straight after showing the icon makes later runs in the
            // same tier skip it. The icon is therefore switched on at most once per tier while the
            // flag stays non-zero.
            PlayerPrefs.SetInt("moonfirsttime1", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000") && PlayerPrefs.GetInt("moonfirsttime2") == 0)
        {
            moonstoreNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("moonfirsttime2", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000") && PlayerPrefs.GetInt("moonfirsttime3") == 0)
        {
            moonstoreNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("moonfirsttime3", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("moonscore")) <= BigInteger.Parse("20000000000000000000000000000") && PlayerPrefs.GetInt("moonfirsttime4") == 0)
        {
            moonstoreNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("moonfirsttime4", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) > BigInteger.Parse("20000000000000000000000000000") && PlayerPrefs.GetInt("moonfirsttime5") == 0)
        {
            // The last tier has no upper bound, so every score above 2×10^28 shares
            // "moonfirsttime5".
            moonstoreNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("moonfirsttime5", 1);
        }
    }

    /// <summary>
    /// Earth twin of levelCalucationMoon: draws the earth level bar from "levelindicate" for the
    /// one level whose "maincurrentlevelN" and "mainonlyonelevelN" flags are both 1. The divisor
    /// at level N is where band N + 1 starts in CommonlevelCalucation, so the bar is full (375)
    /// when the next level is reached. Only level 30, which has no next band, levels up here.
    /// </summary>
    void levelCalucation()
    {
        if (PlayerPrefs.GetInt("maincurrentlevel1") == 1 && PlayerPrefs.GetInt("mainonlyonelevel1") == 1)
        {
            // Same arithmetic as the moon bar, but on "levelindicate". At level 1 a stored 2500
            // gives 2500 × 375 ÷ 10000 = 93 (93.75 truncated), about a quarter of the bar. The
            // product is formed before the division so the fraction is not lost.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("10000"));
            // The result goes through int.Parse, which throws once the quotient leaves the int
            // range. Levels 1 to 29 set no cap, so a value well past the divisor widens the bar
            // beyond 375.
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel2") == 1 && PlayerPrefs.GetInt("mainonlyonelevel2") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("70000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 1 && PlayerPrefs.GetInt("mainonlyonelevel3") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("560000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 1 && PlayerPrefs.GetInt("mainonlyonelevel4") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4480000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 1 && PlayerPrefs.GetInt("mainonlyonelevel5") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("35840000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 1 && PlayerPrefs.GetInt("mainonlyonelevel6") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("286720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 1 && PlayerPrefs.GetInt("mainonlyonelevel7") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("2293760000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 1 && PlayerPrefs.GetInt("mainonlyonelevel8") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("18350080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 1 && PlayerPrefs.GetInt("mainonlyonelevel9") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("146800640000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 1 && PlayerPrefs.GetInt("mainonlyonelevel10") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1174405120000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 1 && PlayerPrefs.GetInt("mainonlyonelevel11") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("9395240960000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 1 && PlayerPrefs.GetInt("mainonlyonelevel12") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("75161927680000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 1 && PlayerPrefs.GetInt("mainonlyonelevel13") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("601295421440000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 1 && PlayerPrefs.GetInt("mainonlyonelevel14") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4810363371520000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 1 && PlayerPrefs.GetInt("mainonlyonelevel15") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("38482906972160000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 1 && PlayerPrefs.GetInt("mainonlyonelevel16") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("307863255777280000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 1 && PlayerPrefs.GetInt("mainonlyonelevel17") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("2462906046218240000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 1 && PlayerPrefs.GetInt("mainonlyonelevel18") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("19703248369745920000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 1 && PlayerPrefs.GetInt("mainonlyonelevel19") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("157625986957967360000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 1 && PlayerPrefs.GetInt("mainonlyonelevel20") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1261007895663738880000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 1 && PlayerPrefs.GetInt("mainonlyonelevel21") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("10088063165309911040000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 1 && PlayerPrefs.GetInt("mainonlyonelevel22") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("80704505322479288320000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 1 && PlayerPrefs.GetInt("mainonlyonelevel23") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("92233720368547758070000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 1 && PlayerPrefs.GetInt("mainonlyonelevel24") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("737869762948382064560000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 1 && PlayerPrefs.GetInt("mainonlyonelevel25") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5902958103587056516480000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 1 && PlayerPrefs.GetInt("mainonlyonelevel26") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("47223664828696452131840000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 1 && PlayerPrefs.GetInt("mainonlyonelevel27") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("377789318629571617064720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 1 && PlayerPrefs.GetInt("mainonlyonelevel28") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("3022314549036572936437760000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 1 && PlayerPrefs.GetInt("mainonlyonelevel29") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("24178516392292583491502080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 1 && PlayerPrefs.GetInt("mainonlyonelevel30") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // At level 30, 10^35 is the value that fills the bar: 10^35 × 375 ÷ 10^35 = 375, which
            // meets the >= 375 test below.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("100000000000000000000000000000000000"));
            // A full bar at the last level starts the bar again from zero and adds one to
            // "gamelevel", as the moon does with "moongamelevel".
            if (tempindicatevalue1 >= 375)
            {
                PlayerPrefs.SetString("levelindicate", 0.ToString());
                levelIndicator.transform.localScale = new Vector3(0, 1, 1);
                // The "maincurrentlevel" flags stay as they are, so further progress keeps this
                // branch active and each refill to 10^35 adds one more to "gamelevel". A missing
                // key reads as 0, so the first such level-up stores 1.
                PlayerPrefs.SetInt("gamelevel", PlayerPrefs.GetInt("gamelevel") + 1);
                gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
                // Setting the field to 0 keeps it in line with the empty bar drawn above.
                tempindicatevalue1 = 0;
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
    }
    /// <summary>
    /// Earth twin of moonwaittolevelupdate, started by timerFunLevelCal while
    /// waittolevelupdatebool is false: after the same 19-second wait it runs both earth level
    /// calculations, clears the flag so the next tick starts it again, and shows the store icon
    /// once per "gamescore" tier. The store opening (StoreClick) turns a "firsttimeN" of 1 into 2.
    /// </summary>
    IEnumerator waittolevelupdate()
    {
        // The wait uses scaled time, as in the moon coroutine, so a Time.timeScale of 0 holds the
        // coroutine here.
        yield return new WaitForSeconds(19);
        // CommonlevelCalucation runs before levelCalucation, so the bar is drawn from the flags
        // and "levelindicate" value that call leaves.
        CommonlevelCalucation();
        levelCalucation();
        waittolevelupdatebool = false;
        // Same tiers as the moon check, but on "gamescore". At most one tier's range holds the
        // score, and that tier shows the icon only while its "firsttimeN" is 0. Example: a score
        // of 3×10^20 falls in (2×10^16, 2×10^22] and uses "firsttime3"; if that flag is already
        // non-zero, the icon stays as it is.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000") && PlayerPrefs.GetInt("firsttime1") == 0)
        {
            storeNofificationIcon.SetActive(true);
            // Marking the tier straight away stops the next 19-second cycle from turning the icon
            // on again for the same tier.
            PlayerPrefs.SetInt("firsttime1", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000") && PlayerPrefs.GetInt("firsttime2") == 0)
        {
            storeNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("firsttime2", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000") && PlayerPrefs.GetInt("firsttime3") == 0)
        {
            storeNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("firsttime3", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000") && PlayerPrefs.GetInt("firsttime4") == 0)
        {
            storeNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("firsttime4", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && PlayerPrefs.GetInt("firsttime5") == 0)
        {
            storeNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("firsttime5", 1);
        }
    }

    /// <summary>
    /// Earth twin of commonClaimRewardMoon: opens the gift panel for a level reward (and for the
    /// unlock-all purchase and restore) and hides the earth panels it would otherwise sit under.
    /// </summary>
    void commonClaimReward()
    {
        ClaimGift.SetActive(true);
        Reputation.SetActive(false);
        Territory.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
    }
    /// <summary>
    /// Moon gift-panel opener: shows ClaimGiftmoon and hides five moon panels, including
    /// moonReputationOrg. That is one more than the earth opener hides. ClaimRewardMoonClick closes
    /// the panel again.
    /// </summary>
    void commonClaimRewardMoon()
    {
        ClaimGiftmoon.SetActive(true);
        moonReputation.SetActive(false);
        moonReputationOrg.SetActive(false);
        moonTerritory.SetActive(false);
        moonstore.SetActive(false);
        mooncustomization.SetActive(false);
    }
    /// <summary>
    /// Closes the moon gift panel and opens moon customisation. CustomizemoonCommonAll runs before
    /// the tab is chosen, so each branch below runs after it. moonBGshowBool picks the tab: when
    /// set, backgrounds are shown after CustomizeCommonAllMoonBgs; when clear, props are shown and
    /// moonCustomizeScrollPropsClick is called. Unlike the earth handler, this one switches the
    /// scroll and tab objects directly, showing one scroll and its tab and hiding the other two of
    /// each.
    /// </summary>
    public void ClaimRewardMoonClick()
    {
        ClaimGiftmoon.SetActive(false);
        mooncustomization.SetActive(true);

        CustomizemoonCommonAll();

        moonReputation.SetActive(false);
        moonTerritory.SetActive(false);
        moonstore.SetActive(false);
        moonReputationOrg.SetActive(false);

        moonstore.SetActive(false);
        // moonBGshowBool is a one-shot choice. It is cleared inside this branch and again after
        // the if, so a later claim opens on props unless something sets the flag again first.
        if (moonBGshowBool)
        {
            CustomizeCommonAllMoonBgs();
            mooncustomizeProfileBadgesScroll.SetActive(false);
            mooncustomizeBackgroundsScroll.SetActive(true);
            mooncustomizePropsScroll.SetActive(false);
            mooncustomizeBackgroundsTab.SetActive(true);
            mooncustomizeProfileBadgesTab.SetActive(false);
            mooncustomizePropsTab.SetActive(false);
            moonBGshowBool = false;
        }
        else
        {
            mooncustomizeProfileBadgesScroll.SetActive(false);
            mooncustomizeBackgroundsScroll.SetActive(false);
            mooncustomizePropsScroll.SetActive(true);
            mooncustomizeBackgroundsTab.SetActive(false);
            mooncustomizeProfileBadgesTab.SetActive(false);
            mooncustomizePropsTab.SetActive(true);
            // Only the props branch calls a handler after showing its objects; the backgrounds
            // branch calls CustomizeCommonAllMoonBgs before it switches its objects on.
            moonCustomizeScrollPropsClick();
        }
        moonBGshowBool = false;
    }
    /// <summary>
    /// Earth twin of ClaimRewardMoonClick: closes the gift panel that commonClaimReward opened and
    /// opens customisation on the backgrounds tab when BGshowBool is set, else on the props tab.
    /// </summary>
    public void ClaimRewardClick()
    {
        ClaimGift.SetActive(false);
        customization.SetActive(true);

        // CustomizeCommonAll runs while customization is already active and before the tab
        // handler, so CustomizeScrollBGClick or PropsScrollClick always runs after it.
        CustomizeCommonAll();

        Reputation.SetActive(false);
        Territory.SetActive(false);
        store.SetActive(false);
        if (BGshowBool)
        {
            CustomizeScrollBGClick();
        }
        else
        {
            PropsScrollClick();
        }
        // Clearing BGshowBool after either branch makes the backgrounds tab a one-time choice. The
        // next claim opens on props unless the flag is set again in between.
        BGshowBool = false;
    }
    /// <summary>
    /// Only hides the popup. The three texts keep the last slot's figures until the next
    /// viewlikedislikeNClick overwrites them.
    /// </summary>
    public void viewlikedislikepopupClose()
    {
        viewlikedislikepopup.SetActive(false);
    }
    /// <summary>
    /// Slot 0 of six handlers, 0 to 5, that follow the same steps. Each shows the shared popup,
    /// calls timerFunVLD, then fills the same three texts from the "territoriesBenifitViewsN",
    /// "territoriesBenifitLikesN" and "territoriesBenifitDisLikesN" keys for its own N. The texts
    /// are written after timerFunVLD returns, so they show the stored strings as they are at that
    /// point. All six share one popup and three texts, so the popup shows the figures of the last
    /// slot clicked.
    /// </summary>
    public void viewlikedislike0Click()
    {
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        // Calculations takes the raw stored string and its return value becomes the displayed
        // text. The keys are read again on every click, so the popup shows the current stored
        // values.
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews0"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes0"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes0"));
    }
    /// <summary>
    /// Slot 1: the same steps as slot 0, reading the three keys that end in 1.
    /// </summary>
    public void viewlikedislike1Click()
    {
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews1"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes1"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes1"));
    }
    /// <summary>
    /// Slot 2: the same steps, reading the keys that end in 2.
    /// </summary>
    public void viewlikedislike2Click()
    {
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews2"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes2"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes2"));
    }
    /// <summary>
    /// Slot 3: the same steps, reading the keys that end in 3.
    /// </summary>
    public void viewlikedislike3Click()
    {
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews3"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes3"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes3"));
    }
    /// <summary>
    /// Slot 4: the same steps, reading the keys that end in 4.
    /// </summary>
    public void viewlikedislike4Click()
    {
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews4"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes4"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes4"));
    }
    /// <summary>
    /// Slot 5, the last handler. The key suffix is fixed inside each method rather than passed in,
    /// so adding a slot needs another method like this one with its own suffix.
    /// </summary>
    public void viewlikedislike5Click()
    {
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews5"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes5"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes5"));
    }
}
