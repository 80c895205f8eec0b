/*
 * Runs the three paid upgrades of reputation rank 19 as a small state machine whose step is kept
 * in the PlayerPrefs integer "WeedConnoisseurClick", moving 0 → 1 → 2 → 3. Each step checks the
 * rank's unlock flag, compares the saved score with the saved price (both decimal strings read as
 * BigInteger), takes the price off the score, then refreshes the level, price and benefit labels
 * and highlights a reputation box. It also logs a one-time analytics event and writes a fixed
 * "tatalreput" value. The last step marks the rank "Completed", sets the unlock flag of rank 20
 * and fills in rank 20's starting level, price and benefit. All progress lives in PlayerPrefs, so
 * the next call picks up from whatever step was saved, and a failed purchase only opens the store
 * popup.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    #region COMMON
    /// <summary>
    /// Does nothing when rank 19 is not unlocked, or when the step counter is 3 or any value
    /// outside 0–2. Each successful call advances exactly one step and saves it.
    /// </summary>
    public void WeedConnoisseurClick()
    {
        // Only the value 1 opens the rank. An unset key reads as 0 through GetInt, so the rank
        // stays closed until "reputationlock19" is written as 1.
        if (PlayerPrefs.GetInt("reputationlock19") == 1)
        {
            // Step 0 buys level 1 of this rank.
            if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
            {
                // Equal values pass, so a score exactly equal to the price is spent down to 0.
                // BigInteger.Parse throws FormatException if either stored string is not a whole
                // number.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {

                    // Runs only on a successful purchase, and before the score is reduced.
                    commonCashMission();
                    // The difference goes through the shared field mynumber and is saved back as a
                    // string. For example, score 1500 minus price 1000 stores "500".
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Strings of up to 6 characters (below 1,000,000, such as "999999") are
                    // formatted by CalculationBelow. Longer strings such as "1000000" go through
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // The level is stored as text and copied straight into label slot 19.
                    PlayerPrefs.SetString("reputationLevel19", "1");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    // The flag is saved right after the event is sent, so each level's event is
                    // sent at most once for the stored data, even if the step were repeated.
                    if (PlayerPrefs.GetInt("R20.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_1");
                        PlayerPrefs.SetInt("R20.earth.lvl_1", 1);
                    }
                    // The price for the next level doubles. For example, 1000 becomes 2000 and is
                    // shown through Calculations.
                    BigInteger bnumerator3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
                    PlayerPrefs.SetString("reputationPrice19", bnumerator3.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    // The stored benefit text is kept exactly as written. The suffix appended
                    // below is only for display and is not saved.
                    PlayerPrefs.SetString("reputationBenifit19", "20ab");

                    // "bongBarValue0" picks the displayed bonus: 4 → 20 %, 3 → 15 %, 2 → 10 %, 1 →
                    // 5 %, and any other value shows the plain text. With the value 3, the label
                    // reads "20ab + 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {

                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }

                    // Indices 0–28 are switched off before one box is switched on, so exactly one
                    // highlight remains. The array must hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // The saved value and the tatalreput field are set to the same fixed digit
                    // string for this step. Later steps write larger fixed strings.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The step is advanced only after every label is updated. The two refresh
                    // calls that follow therefore see the new score, price and step.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough score: nothing is deducted or saved, and only the store popup is
                    // shown.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
            {
                // Step 1 buys level 2, using the same check and deduction as step 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    commonCashMission();
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel19", "2");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    if (PlayerPrefs.GetInt("R20.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_2");
                        PlayerPrefs.SetInt("R20.earth.lvl_2", 1);
                    }
                    // The price is multiplied by 2.5 using integer maths: ×25 then ÷10, with the
                    // division truncating. For example, 2000 → 50000 → 5000, and 1001 → 25025 →
                    // 2502.
                    BigInteger bnumerator3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25"));
                    BigInteger bnumerator4 = BigInteger.Divide(bnumerator3, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice19", bnumerator4.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    // This benefit text replaces the level-1 text and is shown with the same bonus
                    // suffix rules.
                    PlayerPrefs.SetString("reputationBenifit19", "50ab");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }

                    // Again all 29 boxes are cleared first, and the highlight stays on box 19
                    // while this rank still has a level to buy.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // The fixed value for level 2 overwrites the level-1 value in both PlayerPrefs
                    // and the field.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // From here the next call takes the final step.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
            {

                // Step 2 buys the last level and hands progress on to rank 20.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    commonCashMission();
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel19", "3");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    if (PlayerPrefs.GetInt("R20.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_3");
                        PlayerPrefs.SetInt("R20.earth.lvl_3", 1);
                    }
                    // The price becomes the non-numeric marker "-". The step counter reaching 3
                    // below keeps any later call away from the BigInteger.Parse that would reject
                    // it.
                    PlayerPrefs.SetString("reputationPrice19", "-");
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");

                    // With the benefit set to "Completed", every bonus branch below shows just
                    // "Completed" whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit19", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }

                    // After clearing all boxes, the highlight moves to box 20, the next rank,
                    // rather than 19.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    // The highest of this rank's three fixed values, saved and mirrored as before.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    PlayerPrefs.SetInt("WeedConnoisseurClick", 3);
                    // The step is set to 3, and rank 20's unlock flag is set to 1. Rank 19 then
                    // ignores further calls, since no branch handles 3.
                    PlayerPrefs.SetInt("reputationlock20", 1);
                    // These two refreshes run before rank 20's level, price and benefit are
                    // written below. They therefore see whatever those keys held beforehand.
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Rank 20 starts at level "0", shown in label slot 20.
                    PlayerPrefs.SetString("reputationLevel20", "0");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                    // The price is parsed and saved back unchanged, which normalises the string.
                    // "reputationPrice20" must already hold a whole number, or Parse throws here
                    // after rank 19 has already been marked complete.
                    BigInteger bnumerator3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("reputationPrice20", bnumerator3.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                    // Rank 20's first benefit text, displayed with the same "bongBarValue0" bonus
                    // mapping used for rank 19.
                    PlayerPrefs.SetString("reputationBenifit20", "100ab");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                    }

                    // The lock overlay of rank 20 is hidden and its benefit label shown, so the
                    // newly opened rank appears with the values set above.
                    reputationLock[20].gameObject.SetActive(false);
                    reputationBenifit[20].gameObject.SetActive(true);
                }
                else
                {
                    // Not enough score for the final level: state is untouched, and the player
                    // stays on step 2 and can retry later.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
    #endregion
}
