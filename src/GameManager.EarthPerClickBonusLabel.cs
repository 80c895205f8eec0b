/*
 * Sets the text of terrotoryLabel to a dollar figure from Calculations(tatalreput) followed by a
 * total bonus percentage. The percentage is not computed: it is picked from a hard-coded tree of
 * branches keyed on PlayerPrefs integers. These are two timed boost flags, an ad-reward flag,
 * three per-click upgrade flags and a bar level. Every leaf fits one additive rule: 5 per bar
 * level 1 to 4, plus 9, 4 or 2 for the first per-click flag found, plus 25 for each boost, plus 25
 * more for the ad reward when the donut boost is on. The method only reads PlayerPrefs and writes
 * the label, so it has to run again after any of these keys changes for the text to follow.
 */
using UnityEngine;

using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each flag counts as on only when its stored value is exactly 1, so a missing key (GetInt
    /// returns 0) or any other number counts as off. Each call assigns the label exactly once, in
    /// one of 24 leaf chains. Because the percentages are literals, changing any single bonus means
    /// editing every leaf that includes it. For example, raising the bar step from 5 to 6 touches
    /// all 24 chains.
    /// </summary>
    public void commonlabelterrotriesvalues()
    {
        // Both boosts together must be tested before the donut-only and magic-only branches below.
        // Otherwise the donut-only branch would catch this case and drop the magic boost's 25.
        // With both on, the boosts alone contribute 50 before any other flag.
        if (PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1 && PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            // The ad-reward flag is read only while the donut boost is on, here and in the
            // donut-only branch. In this branch it lifts the boost part from 50 to 75.
            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {
                // The per-click flags are tested in a fixed order: seventeen, then seven, then
                // two. Only the first one set to 1 counts, so having seventeen and seven both on
                // still adds just 9, not 13.
                if (PlayerPrefs.GetInt("moneyperclickplusseventeen") == 1)
                {
                    // Both boosts, ad reward, and the 9 per-click bonus give a base of 84. Bar
                    // level 4 adds 20, so 84 + 20 = 104. Bar 0, or any value outside 1 to 4, falls
                    // to the else and still shows 84%.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 104%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 99%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 94%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 89%";
                    else
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 84%";

                }
                else if (PlayerPrefs.GetInt("moneyperclickplusseven") == 1)
                {
                    // Base here is 75 + 4 = 79, and each bar level adds 5. For example, bar level
                    // 2 gives 79 + 10 = 89. The top value is 99 at level 4.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 99%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 94%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 89%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 84%";
                    else
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 79%";

                }
                else if (PlayerPrefs.GetInt("moneyperclickplustwo") == 1)
                {
                    // Base here is 75 + 2 = 77. Bar level 1 gives 82, and level 4 gives 97.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 97%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 92%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 87%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 82%";
                    else
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 77%";

                }
                else
                {
                    // No per-click flag is on, so only the 75 from both boosts plus the ad reward
                    // remains. The shown value runs from 75% at bar level 0 up to 95% at level 4.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 95%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 90%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 85%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 80%";
                    else
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 75%";
                }
            }
            else if (PlayerPrefs.GetInt("moneyperclickplusseventeen") == 1)
            {
                // Both boosts but no ad reward gives 50. Adding 9 for the seventeen flag gives a
                // base of 59. Bar level 3 then gives 59 + 15 = 74.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 79%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 74%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 69%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 64%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 59%";
            }
            else if (PlayerPrefs.GetInt("moneyperclickplusseven") == 1)
            {
                // Base is 50 + 4 = 54, rising in steps of 5 to 74 at bar level 4.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 74%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 69%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 64%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 59%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 54%";
            }
            else if (PlayerPrefs.GetInt("moneyperclickplustwo") == 1)
            {
                // Base is 50 + 2 = 52. Bar level 2 gives 62, and level 4 gives 72.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 72%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 67%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 62%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 57%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 52%";
            }
            else
            {
                // Only the two boosts apply here, so the value runs from 50% at bar level 0 to 70%
                // at level 4.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 70%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 65%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 60%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 55%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 50%";
            }
        }
        else if (PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1)
        {
            // The donut boost alone contributes 25, and the ad reward adds another 25. So the four
            // sub-branches here show exactly the same numbers as the both-boosts-without-ad-reward
            // branches above.
            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {
                // The per-click order is the same as elsewhere: seventeen is checked first, then
                // seven, then two. Each adds its fixed 9, 4 or 2 on top of the 50 from this
                // branch.
                if (PlayerPrefs.GetInt("moneyperclickplusseventeen") == 1)
                {
                    // Donut boost 25, ad reward 25 and per-click 9 give a base of 59. Bar level 4
                    // gives 79.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 79%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 74%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 69%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 64%";
                    else
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 59%";
                }
                else if (PlayerPrefs.GetInt("moneyperclickplusseven") == 1)
                {
                    // Base is 50 + 4 = 54. Bar level 1 gives 59.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 74%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 69%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 64%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 59%";
                    else
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 54%";
                }
                else if (PlayerPrefs.GetInt("moneyperclickplustwo") == 1)
                {
                    // Base is 50 + 2 = 52. Bar level 3 gives 52 + 15 = 67.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 72%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 67%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 62%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 57%";
                    else
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 52%";
                }
                else
                {
                    // Donut boost plus ad reward only gives 50. Levels 1 to 4 add 5 each, up to
                    // 70.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 70%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 65%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 60%";
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 55%";
                    else
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 50%";
                }
            }
            else if (PlayerPrefs.GetInt("moneyperclickplusseventeen") == 1)
            {
                // Donut boost without the ad reward gives 25. Adding 9 gives a base of 34, and bar
                // level 4 gives 34 + 20 = 54.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 54%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 49%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 44%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 39%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 34%";
            }
            else if (PlayerPrefs.GetInt("moneyperclickplusseven") == 1)
            {
                // Base is 25 + 4 = 29. Bar level 2 gives 39.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 49%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 44%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 39%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 34%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 29%";
            }
            else if (PlayerPrefs.GetInt("moneyperclickplustwo") == 1)
            {
                // Base is 25 + 2 = 27. Bar level 4 gives 47.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 47%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 42%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 37%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 32%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 27%";
            }
            else
            {
                // Only the donut boost applies here, so the value runs from 25% to 45%.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 45%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 40%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 35%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 30%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 25%";
            }
        }
        else if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {

            // The magic boost alone contributes 25, and the ad-reward flag is not read on this
            // path. So a stored ad reward changes nothing while only the magic boost is on. The
            // four sub-branches therefore show the same numbers as the donut-only branches without
            // the ad reward.
            if (PlayerPrefs.GetInt("moneyperclickplusseventeen") == 1)
            {
                // Magic boost 25 plus per-click 9 gives a base of 34. Bar level 3 gives 34 + 15 =
                // 49.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 54%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 49%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 44%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 39%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 34%";
            }
            else if (PlayerPrefs.GetInt("moneyperclickplusseven") == 1)
            {
                // Base is 25 + 4 = 29. Bar level 4 gives 49.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 49%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 44%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 39%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 34%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 29%";
            }
            else if (PlayerPrefs.GetInt("moneyperclickplustwo") == 1)
            {
                // Base is 25 + 2 = 27. Bar level 1 gives 32.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 47%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 42%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 37%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 32%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 27%";
            }
            else
            {
                // Only the magic boost applies here, so the value runs from 25% at bar level 0 up
                // to 45% at level 4.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 45%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 40%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 35%";
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 30%";
                else
                    terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 25%";
            }
        }
        else if (PlayerPrefs.GetInt("moneyperclickplusseventeen") == 1)
        {
            // Neither boost is on, so the per-click 9 is the whole base. Bar level 0 shows 9%, and
            // level 4 shows 9 + 20 = 29%.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 29%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 24%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 19%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 14%";
            else
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 9%";
        }
        else if (PlayerPrefs.GetInt("moneyperclickplusseven") == 1)
        {
            // Base is 4, so the value runs from 4% to 24%. Bar level 1 gives 9.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 24%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 19%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 14%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 9%";
            else
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 4%";
        }
        else if (PlayerPrefs.GetInt("moneyperclickplustwo") == 1)
        {
            // Base is 2, so bar level 0 still shows 2% and level 4 shows 22%.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 22%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 17%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 12%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 7%";
            else
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 2%";
        }
        else
        {
            // Only the bar level is left here, at 5 per level from 1 to 4. The final else drops
            // the " + N%" suffix entirely rather than showing " + 0%". It is the only leaf that
            // prints the bare dollar figure; every other leaf keeps a percentage even when the bar
            // level is outside 1 to 4.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 20%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 15%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 10%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 5%";
            else
                terrotoryLabel.text = "$ " + Calculations(tatalreput);
        }

    }
}
