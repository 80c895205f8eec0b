/*
 * Runs the purchase of two consecutive reputation ranks, which sit at index 3 and 4 of the shared
 * reputation UI arrays. Each rank is bought in three paid steps, and a per-rank counter in
 * PlayerPrefs records which step comes next. A click checks the rank's unlock flag and that
 * counter, then compares the stored score string with the stored price as BigInteger values. If
 * the score falls short, it only opens the store pop-up. Otherwise it deducts the price, rewrites
 * the level, price, benefit and total-reputation keys, and refreshes the labels by reading back
 * the keys it just wrote. RunnerClick does nothing until "reputationlock4" is 1, which the last
 * step of InternClick sets; RunnerClick's last step likewise unlocks and seeds index 5.
 */
using System;
using UnityEngine;
using Numerics = System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    #region On Reputation Button clicked
    /// <summary>
    /// Buys the next step of the rank shown at UI index 3, whose analytics keys use the "R4.earth"
    /// prefix. The "InternClick" key holds the step: 0, 1 or 2 selects a purchase, and 3, or any
    /// other value, matches no branch, so the click does nothing. A click also does nothing while
    /// "reputationlock3" is not 1.
    /// </summary>
    public void InternClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install stays locked until
        // something else stores 1 here.
        if (PlayerPrefs.GetInt("reputationlock3") == 1)
        {
            // First step, from level 0 to 1. It doubles the price and installs the "2K" benefit.
            if (PlayerPrefs.GetInt("InternClick") == 0)
            {
                // Both values are decimal strings parsed as BigInteger, so scores far beyond long
                // range compare exactly. BigInteger.Parse throws FormatException on an empty or
                // non-numeric string, so both keys must already hold numbers.
                if (Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {

                    // Called before the deduction below, so it runs while the stored score is
                    // still the pre-purchase amount.
                    commonCashMission();
                    // The check above guarantees the result is zero or more. The class field
                    // mynumber keeps the new balance after the method returns.
                    mynumber = Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The length test switches formatters at seven digits. A score of 999999
                    // (length 6) goes to CalculationBelow, and 1000000 (length 7) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string, and the label is filled from the stored
                    // value rather than the literal.
                    PlayerPrefs.SetString("reputationLevel3", "1"); ;
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");

                    // The PlayerPrefs flag limits this analytics event to the first time this
                    // level is reached on this device. Replaying after a reset of the click
                    // counter does not resend it while the flag stays 1.
                    if (PlayerPrefs.GetInt("R4.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_1");
                        PlayerPrefs.SetInt("R4.earth.lvl_1", 1);
                    }

                    // The next step costs twice this one. For example, a stored price of "1000"
                    // becomes "2000", and that is what the following click compares against.
                    Numerics.BigInteger FirstTime = Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
                    PlayerPrefs.SetString("reputationPrice3", FirstTime.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // The benefit is kept as display text such as "2K", not as a number. Within
                    // this method it is only ever shown in a label.
                    PlayerPrefs.SetString("reputationBenifit3", "2K");


                    // Maps bongBarValue0 to a bonus suffix: 4 gives 20 %, 3 gives 15 %, 2 gives 10
                    // % and 1 gives 5 %. Here the stored benefit was just set to "2K", so the
                    // "Completed" test is false, and the label reads "2K + 20 % " when the value
                    // is 4.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Any other bongBarValue0, including 0 from a missing key, shows the bare
                        // benefit text with no suffix.
                        reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    }

                    // Clears the highlight from all 29 boxes before setting one.
                    // reputationTransperntBox must hold at least 29 entries, or this loop throws
                    // IndexOutOfRangeException partway through.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The rank still has steps left, so its own box, index 3, stays highlighted.
                    reputationTransperntBox[3].gameObject.SetActive(true);

                    // tatalreput is overwritten with a fixed value per step, not added to. Step
                    // one of this rank always stores "1000", whatever it held before.
                    PlayerPrefs.SetString("tatalreput", "1000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The counter advances only after every key for this step is saved, so the
                    // next click takes the step-two branch.
                    PlayerPrefs.SetInt("InternClick", 1);
                    // Both refresh calls run after the new score, level, price, benefit and
                    // tatalreput are saved, so they read the post-purchase values.
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is too low, no key changes and the counter stays put, so the
                    // same step is offered again on the next click.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("InternClick") == 1)
            {
                // Second step, from level 1 to 2. It raises the price by two and a half times and
                // installs the "5K" benefit.
                if (Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {

                    // Same deduction and score-label path as step one, run against the doubled
                    // price saved by the previous step.
                    commonCashMission();
                    mynumber = Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Same seven-digit switch between CalculationBelow and Calculations as in step
                    // one.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level "2" replaces "1"; the label again echoes the stored string.
                    PlayerPrefs.SetString("reputationLevel3", "2");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");

                    // A separate once-only flag, so level 2 is reported independently of level 1.
                    if (PlayerPrefs.GetInt("R4.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_2");
                        PlayerPrefs.SetInt("R4.earth.lvl_2", 1);
                    }

                    // Multiplies by 25 and then divides by 10, which scales by 2.5 in integer
                    // arithmetic. BigInteger.Divide truncates, so a price of 2000 becomes 50000 /
                    // 10 = 5000, while an odd price of 7 becomes 175 / 10 = 17, dropping the half.
                    Numerics.BigInteger data = Numerics.BigInteger.Multiply(Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), Numerics.BigInteger.Parse("25"));
                    Numerics.BigInteger data2 = Numerics.BigInteger.Divide(data, Numerics.BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice3", data2.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // The new benefit text "5K" contains no "Completed", so the chain below
                    // appends the bonus suffix again.
                    PlayerPrefs.SetString("reputationBenifit3", "5K");

                    // Same bongBarValue0 mapping as in step one: values 1 to 4 add a 5, 10, 15 or
                    // 20 % suffix, and any other value shows the bare text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    }


                    // Same 29-box reset. The array length precondition applies to every step.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Index 3 stays highlighted, because one more step of this rank remains.
                    reputationTransperntBox[3].gameObject.SetActive(true);

                    // The fixed total for the second step of this rank.
                    PlayerPrefs.SetString("tatalreput", "2000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The next click reaches the final step.
                    PlayerPrefs.SetInt("InternClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // An unaffordable second step leaves every key unchanged.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("InternClick") == 2)
            {
                // Final step, from level 2 to 3. It closes this rank and unlocks and seeds the
                // rank at index 4.
                if (Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {

                    // Deducts the 2.5-times price saved by step two.
                    commonCashMission();
                    mynumber = Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Seven-digit formatter switch, as in the earlier steps.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 3 is the last level this method writes for index 3.
                    PlayerPrefs.SetString("reputationLevel3", "3");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");

                    // A once-only analytics flag for the final level of this rank.
                    if (PlayerPrefs.GetInt("R4.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_3");
                        PlayerPrefs.SetInt("R4.earth.lvl_3", 1);
                    }

                    // The price becomes the non-numeric marker "-". Nothing in this method parses
                    // it again, because the counter is set to 3 below and no branch handles 3.
                    PlayerPrefs.SetString("reputationPrice3", "-");
                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");
                    // Because the benefit is now "Completed", each of the branches below ends with
                    // the label reading "Completed", including the plain fallback, whatever
                    // bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit3", "Completed");

                    // The bongBarValue0 chain is kept for symmetry, but the "Completed" test is
                    // true on every branch taken here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    }


                    // Clears all 29 highlights before moving the focus.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to index 4, the rank this step unlocks, rather than
                    // staying on the finished one.
                    reputationTransperntBox[4].gameObject.SetActive(true);


                    // The fixed total once this rank is complete.
                    PlayerPrefs.SetString("tatalreput", "5000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // A counter of 3 matches no branch above, so later clicks on this rank do
                    // nothing.
                    PlayerPrefs.SetInt("InternClick", 3);
                    // Sets the gate that RunnerClick checks first, making the next rank
                    // purchasable.
                    PlayerPrefs.SetInt("reputationlock4", 1);
                    // These refreshes run after the unlock flag is set but before rank 4's level,
                    // price and benefit keys are written below. At this point they see the unlock
                    // but not the new benefit text.
                    updateExtra();
                    commonlabelterrotriesvalues();


                    // Starts the newly unlocked rank at level "0", which is the level
                    // RunnerClick's first step moves on from.
                    PlayerPrefs.SetString("reputationLevel4", "0");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");

                    // Parsing and writing back rewrites the price in canonical form, so "007"
                    // would be stored as "7". It throws FormatException if "reputationPrice4" is
                    // missing, because GetString then returns an empty string, so the key must be
                    // seeded before this step runs.
                    Numerics.BigInteger data3 = Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("reputationPrice4", data3.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // "10K" is the benefit shown for rank 4 before its first purchase; RunnerClick
                    // replaces it at each step.
                    PlayerPrefs.SetString("reputationBenifit4", "10K");



                    // Applies the same bongBarValue0 bonus mapping to the index-4 label. "10K"
                    // never contains "Completed", so a suffix is added for values 1 to 4.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }

                    // Hides the lock overlay and reveals the benefit label in one step, so the
                    // unlocked rank never shows both at once.
                    reputationLock[4].gameObject.SetActive(false);
                    reputationBenifit[4].gameObject.SetActive(true);
                }
                else
                {
                    // Even on the final step, a shortfall only opens the store; the rank stays at
                    // level 2 and index 4 stays locked.
                    storePopUp.SetActive(true);
                }

            }
        }
    }
    #endregion


    #region On Runner Button clicked
    /// <summary>
    /// Buys the next step of the rank at UI index 4, whose analytics keys use the "R5.earth"
    /// prefix. The logic mirrors InternClick, with the counter in "RunnerClick" and prices read
    /// from "reputationPrice4". A counter of 3 or any other value matches no branch.
    /// </summary>
    public void RunnerClick()
    {
        // Stays inert until "reputationlock4" is 1. InternClick's final step stores that value.
        if (PlayerPrefs.GetInt("reputationlock4") == 1)
        {
            // First step, from level 0 to 1. It doubles the price and installs the "20K" benefit.
            if (PlayerPrefs.GetInt("RunnerClick") == 0)
            {
                // Compares against the price InternClick normalised when it unlocked this rank.
                // Both strings must parse as integers, or BigInteger.Parse throws.
                if (Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {

                    // Runs before the deduction, as in InternClick, so the stored score is still
                    // the pre-purchase value.
                    commonCashMission();
                    // The result is non-negative because of the affordability check; the shared
                    // field mynumber keeps the new balance.
                    mynumber = Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // A length of at most six characters means at most 999999, which uses
                    // CalculationBelow; longer balances use Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Rank 4's level moves from the "0" seeded by InternClick to "1".
                    PlayerPrefs.SetString("reputationLevel4", "1"); ;
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");

                    // The first-time-only analytics event for level 1 of this rank, guarded by its
                    // own PlayerPrefs flag.
                    if (PlayerPrefs.GetInt("R5.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R5.earth.lvl_1");
                        PlayerPrefs.SetInt("R5.earth.lvl_1", 1);
                    }

                    // Doubles the price, for example 50000 becomes 100000, for the second step.
                    Numerics.BigInteger FirstTime = Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
                    PlayerPrefs.SetString("reputationPrice4", FirstTime.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // A plain benefit string, so the chain below always appends a bonus suffix
                    // when bongBarValue0 is between 1 and 4.
                    PlayerPrefs.SetString("reputationBenifit4", "20K");


                    // bongBarValue0 values 4, 3, 2 and 1 add a 20, 15, 10 or 5 % suffix; any other
                    // value leaves the text bare.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }

                    // Clears every highlight; reputationTransperntBox needs at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // This rank still has steps left, so index 4 stays highlighted.
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    // Overwritten with this step's fixed total, not accumulated.
                    PlayerPrefs.SetString("tatalreput", "10000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The next click takes the second-step branch.
                    PlayerPrefs.SetInt("RunnerClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // A shortfall changes nothing and leaves the counter at 0.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 1)
            {
                // Second step, from level 1 to 2. It scales the price by 2.5 and installs the
                // "50K" benefit.
                if (Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {

                    // Same deduction path, against the doubled price from step one.
                    commonCashMission();
                    mynumber = Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level "2" for rank 4.
                    PlayerPrefs.SetString("reputationLevel4", "2");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");

                    // A separate once-only event for reaching level 2 of this rank.
                    if (PlayerPrefs.GetInt("R5.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R5.earth.lvl_2");
                        PlayerPrefs.SetInt("R5.earth.lvl_2", 1);
                    }

                    // Multiplies by 25, then truncating division by 10 gives the next price. For
                    // example, 100000 becomes 2500000 / 10 = 250000.
                    Numerics.BigInteger data = Numerics.BigInteger.Multiply(Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), Numerics.BigInteger.Parse("25"));
                    Numerics.BigInteger data2 = Numerics.BigInteger.Divide(data, Numerics.BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice4", data2.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // "50K" contains no "Completed", so the suffix logic below still applies.
                    PlayerPrefs.SetString("reputationBenifit4", "50K");


                    // Same bongBarValue0 suffix mapping applied to the index-4 label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }


                    // Resets all 29 highlights before re-selecting index 4.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[4].gameObject.SetActive(true);


                    // The fixed total for the second step of this rank.
                    PlayerPrefs.SetString("tatalreput", "20000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The next click reaches the final step.
                    PlayerPrefs.SetInt("RunnerClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Unaffordable: no state change and no counter advance.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 2)
            {
                // Final step, from level 2 to 3. It finishes this rank and unlocks and seeds the
                // rank at index 5.
                if (Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {

                    // Deducts the 2.5-times price from step two.
                    commonCashMission();
                    mynumber = Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level "3", the last level this method writes for index 4.
                    PlayerPrefs.SetString("reputationLevel4", "3");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");

                    // A once-only event for completing this rank.
                    if (PlayerPrefs.GetInt("R5.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R5.earth.lvl_3");
                        PlayerPrefs.SetInt("R5.earth.lvl_3", 1);
                    }

                    // "-" replaces the numeric price. Setting the counter to 3 below keeps every
                    // branch from parsing it again.
                    PlayerPrefs.SetString("reputationPrice4", "-");
                    reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");
                    // With the benefit set to "Completed", each branch below ends with the label
                    // reading "Completed".
                    PlayerPrefs.SetString("reputationBenifit4", "Completed");

                    // The "Completed" test succeeds on every branch here, so bongBarValue0 no
                    // longer changes the text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }


                    // Clears all 29 highlights before moving the focus to the next rank.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }


                    // The highlight moves on to index 5, the rank this step unlocks.
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    // Counter 3 matches no branch, so further clicks on this rank do nothing.
                    PlayerPrefs.SetInt("RunnerClick", 3);
                    // Opens the gate for the rank at index 5.
                    PlayerPrefs.SetInt("reputationlock5", 1);
                    // The fixed total once this rank is complete.
                    PlayerPrefs.SetString("tatalreput", "50000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The refreshes run after the unlock but before the index-5 level, price and
                    // benefit keys below are written.
                    updateExtra();
                    commonlabelterrotriesvalues();


                    // Seeds the new rank at level "0".
                    PlayerPrefs.SetString("reputationLevel5", "0");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

                    // Writes the price back in canonical integer form. This throws if
                    // "reputationPrice5" was never stored, since the missing key reads as an empty
                    // string.
                    Numerics.BigInteger data3 = Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("reputationPrice5", data3.ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                    // "100K" is the starting benefit text shown for rank 5.
                    PlayerPrefs.SetString("reputationBenifit5", "100K");



                    // The same bongBarValue0 bonus mapping, applied to the index-5 label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                    }

                    // Hides the index-5 lock and shows its benefit label together, completing the
                    // unlock.
                    reputationLock[5].gameObject.SetActive(false);
                    reputationBenifit[5].gameObject.SetActive(true);
                }
                else
                {
                    // A shortfall on the final step leaves the rank at level 2 and index 5 still
                    // locked.
                    storePopUp.SetActive(true);
                }

            }
        }
    }
    #endregion
}
