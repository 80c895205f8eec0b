/*
 * Buys the three successive levels of reputation rank 15. A persisted step counter,
 * "EliteGrowerClick", decides which level a click buys. Every step first checks that the saved
 * score covers "reputationPrice15". It then deducts the price, redraws the score, records the
 * level and a one-time analytics event, and rewrites the price and benefit text. It then moves the
 * highlight box and saves a fixed "tatalreput" value before refreshing the shared labels. All
 * progress lives in PlayerPrefs as decimal strings or ints, parsed to BigInteger so values past
 * the range of long still compare and subtract exactly. The last step finishes rank 15 and opens
 * rank 16.
 */
using System;
using System.Text;
using Prime31;

using UnityEngine;
using System.Numerics;

using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless rank 15 is unlocked. A counter value of 3 (set by the final step) or any
    /// value outside 0–2 matches no branch, so extra clicks after completion are ignored. Each
    /// branch parses "gamescore" and "reputationPrice15" with BigInteger.Parse, so both keys must
    /// hold decimal integer text when a click reaches the comparison.
    /// </summary>
    public void EliteGrowerClick()
    {
        // "reputationlock15" acts as the gate for the whole rank; it has to be set to 1 before
        // this method has any effect.
        if (PlayerPrefs.GetInt("reputationlock15") == 1)
        {
            // Counter 0: buys level 1 of this rank.
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
            {
                // The comparison is inclusive, so a score equal to the price is enough: a score of
                // 500 against a price of 500 buys the level and leaves 0. Because of this check
                // the subtraction below can never go negative.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    // Runs only on a successful purchase and before the deduction, so if it reads
                    // "gamescore" it sees the score from before the purchase.
                    commonCashMission();
                    // The difference goes through the shared field mynumber and is saved back as
                    // plain decimal text, which the next parse reads.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The text length picks the formatter. Non-negative values with at most six
                    // digits, up to 999999, use CalculationBelow. From 1000000, which has seven
                    // characters, Calculations is used instead.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is kept as text and copied straight into the rank-15 level label.
                    PlayerPrefs.SetString("reputationLevel15", "1");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    // The per-level flag makes the analytics event fire once per install, even if
                    // this level is bought again after the stored state changes.
                    if (PlayerPrefs.GetInt("R16.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R16.earth.lvl_1");
                        PlayerPrefs.SetInt("R16.earth.lvl_1", 1);

                    }
                    // Level 1 doubles the price for the next purchase, for example 500 becomes
                    // 1000.
                    BigInteger x2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
                    PlayerPrefs.SetString("reputationPrice15", x2.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
                    // The benefit text is fixed per level rather than derived from the price.
                    PlayerPrefs.SetString("reputationBenifit15", "2aa");
                    // The bonus ladder maps "bongBarValue0" to an appended percentage: 4 gives
                    // +20%, 3 gives +15%, 2 gives +10%, 1 gives +5%, and any other value adds
                    // nothing. The benefit was just set to "2aa", so the "Completed" tests fail
                    // here and the suffix path is always taken.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "";
                    }
                    // Hides indices 0 to 28, so the reputationTransperntBox array must hold at
                    // least 29 entries. Only the box for rank 15 is then shown.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);
                    // Overwrites the stored total with a fixed value for this level and reloads
                    // the field from PlayerPrefs, so the field and the saved value agree before
                    // the refresh calls.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter advances only after every other value for this level is saved,
                    // so the next click enters the level-2 branch.
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);
                    // Both refreshes run after "tatalreput" and the counter are updated, so any of
                    // those values they read are already the new ones.
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // "completed62" is a one-shot flag. The mission-21 task-3 flag is set the
                    // first time level 1 is bought, whether or not the popup appears.
                    if (PlayerPrefs.GetInt("completed62") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission21task3", 1);
                        // The popup appears only if mission 21 is still open, missions 1 through
                        // 20 are all done, and the mission cooldown "missionNexttimerbuffer" has
                        // run out (zero or below).
                        if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission21task3;
                            // The popup text comes from mission21task3, and the coroutine is given
                            // 3 seconds before closing it.
                            StartCoroutine(missionPopupClose(3.0f));
                        }
                        // Set after the check so the mission block cannot run again on later
                        // purchases.
                        PlayerPrefs.SetInt("completed62", 1);
                    }
                }
                else
                {
                    // When the score is too low, nothing is deducted and the counter is unchanged,
                    // so the next click retries the same level.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                // Counter 1: buys level 2, with the same flow as level 1 but different numbers.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel15", "2");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    if (PlayerPrefs.GetInt("R16.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R16.earth.lvl_2");
                        PlayerPrefs.SetInt("R16.earth.lvl_2", 1);

                    }

                    // The next price is the current one times 2.5, done as ×25 then ÷10 in integer
                    // arithmetic. A price of 1000 becomes 25000 and then 2500. A price of 1001
                    // becomes 25025 and then 2502, since the half is dropped by truncating
                    // division.
                    BigInteger x2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
                    BigInteger x3 = BigInteger.Divide(x2, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice15", x3.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
                    // Level 2 shows "5aa" as the benefit, with the same bonus ladder applied
                    // below.
                    PlayerPrefs.SetString("reputationBenifit15", "5aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "";
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);
                    // The fixed total for level 2 replaces the level-1 value instead of adding to
                    // it.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Moves to the final step, so the next click takes the counter-2 branch.
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {
                // Counter 2: buys the last level, closes rank 15 and opens rank 16.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel15", "3");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    if (PlayerPrefs.GetInt("R16.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R16.earth.lvl_3");
                        PlayerPrefs.SetInt("R16.earth.lvl_3", 1);

                    }
                    // The price becomes "-" and is shown raw, not through Calculations, because it
                    // is not a number. The counter becomes 3 below, so no branch parses this value
                    // again.
                    PlayerPrefs.SetString("reputationPrice15", "-");
                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");
                    // With the benefit set to "Completed", every arm of the ladder shows just
                    // "Completed". The last arm shows the same text, since it appends an empty
                    // string.
                    PlayerPrefs.SetString("reputationBenifit15", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "";
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After the boxes are cleared, the highlight moves to index 16 instead of 15,
                    // pointing at the next rank.
                    reputationTransperntBox[16].gameObject.SetActive(true);
                    // The final fixed total for rank 15 replaces the level-2 value.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 3 matches no branch of this method, so rank 15 cannot be bought
                    // again.
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);
                    // Sets the unlock flag for rank 16, the same kind of flag that gates this
                    // method for rank 15.
                    PlayerPrefs.SetInt("reputationlock16", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                    // Rank 16 starts at level 0, and its label is filled from the stored text.
                    PlayerPrefs.SetString("reputationLevel16", "0");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // Parsing and multiplying by 1 keeps the numeric value but rewrites
                    // "reputationPrice16" in plain BigInteger decimal form. For example, "0050"
                    // would be stored as "50". The key must already hold an integer, or the parse
                    // fails.
                    BigInteger x3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 1;
                    PlayerPrefs.SetString("reputationPrice16", x3.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // Rank 16 opens with the benefit "10aa", and the same bongBarValue0 ladder
                    // then adds its percentage.
                    PlayerPrefs.SetString("reputationBenifit16", "10aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "";
                    }
                    // Hides the rank-16 lock overlay and shows its benefit label, so the new
                    // price, level and benefit texts become visible together.
                    reputationLock[16].gameObject.SetActive(false);
                    reputationBenifit[16].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
