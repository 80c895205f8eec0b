/*
 * Runs the three paid upgrades of the reputation tier stored at index 16, with the PlayerPrefs int
 * "HustlerClick" recording how many have been bought. Each click first needs "reputationlock16" to
 * be 1. If the saved score covers the saved price, the click deducts the price, saves the new
 * level, price, benefit text and "tatalreput", updates the labels and highlight, then calls
 * updateExtra and commonlabelterrotriesvalues. The third purchase marks the tier "Completed", sets
 * the lock flag for index 17 and fills in that tier's level, price and benefit labels. All state
 * is kept in PlayerPrefs, with big numbers stored as decimal strings and parsed into BigInteger on
 * every read; when the score is too low, only the store popup opens.
 */
using UnityEngine;
using System;
using System.Numerics;
using System.Text;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{

    //DomainEarth click events
    public void HustlerClick()
    {
        // GetInt returns 0 for a key that was never set, so on a save where this flag was never
        // written the click does nothing at all.
        if (PlayerPrefs.GetInt("reputationlock16") == 1)
        {
            // The counter picks the stage: 0 buys level 1, 1 buys level 2 and 2 buys level 3. Any
            // other value, such as the 3 written after the last purchase, matches no branch, so
            // later clicks change nothing.
            if ((PlayerPrefs.GetInt("HustlerClick")) == 0)
            {
                // Score and price are both decimal strings parsed on each use, and
                // BigInteger.Parse throws on text that is not a whole number. An equal score is
                // enough, which leaves exactly zero after the deduction.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    // This is called before gamescore is reduced, so any read it makes of the
                    // score gets the value from before the purchase.
                    commonCashMission();
                    // mynumber is a shared field reused as scratch space. For example, score 500
                    // and price 200 give 300, which is saved back as the string "300".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The label format depends on the digit count of the saved string. "300" (3
                    // characters) goes through CalculationBelow, while "1234567" (7 characters)
                    // goes through Calculations. The earlier check keeps the result from going
                    // negative, so no minus sign adds to the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text ="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text and copied straight into the label at index 16,
                    // so the saved value and the display always agree.
                    PlayerPrefs.SetString("reputationLevel16", "1");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // The once-only flag is per key, so each level's analytics event is sent at
                    // most once per save, even if the stage is replayed.
                    if(PlayerPrefs.GetInt("R17.earth.lvl_1")==0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_1");
                        PlayerPrefs.SetInt("R17.earth.lvl_1", 1);
                    }
                    
                    // After level 1 the price doubles: a saved price of 1000 becomes 2000 for the
                    // level-2 purchase.
                    BigInteger RP = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
                    PlayerPrefs.SetString("reputationPrice16", RP.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // The benefit text is saved before the suffix branches below read it back, so
                    // they format this new value rather than the old one.
                    PlayerPrefs.SetString("reputationBenifit16", "20aa");

                    // bongBarValue0 adds a suffix: 4 adds " + 20 % ", 3 adds " + 15 % ", 2 adds "
                    // + 10 % ", 1 adds " + 5 % ", and any other value, including an unset key,
                    // shows the bare text. With "20aa" and a value of 3, the label reads "20aa +
                    // 15 % ".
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
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }

                    // All 29 highlight boxes are hidden before one is shown, so exactly one stays
                    // active. The array must hold at least 29 entries or this throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);

                    // The "tatalreput" value climbs through 10000000000000000, 20000000000000000
                    // and 50000000000000000 across the three stages. It is saved first and then
                    // mirrored into the field, so the helpers called below can read either copy.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Moving the counter to 1 sends the next click into the level-2 branch.
                    PlayerPrefs.SetInt("HustlerClick", 1);
                    // Both helpers run after the score, level, price and "tatalreput" are saved,
                    // so they work from this purchase's values.
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is too low, nothing is deducted or saved. Only the store
                    // popup opens.
                    storePopUp.SetActive(true);
                }
            }

            else 
            if ((PlayerPrefs.GetInt("HustlerClick")) == 1)
            {
                // The level-2 purchase repeats the level-1 checks and score update with the price
                // that was raised at the previous stage.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text ="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "2");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

                    if(PlayerPrefs.GetInt("R17.earth.lvl_2")==0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_2");
                        PlayerPrefs.SetInt("R17.earth.lvl_2", 1);
                    }
                    
                    // The price grows by 2.5 times, using multiply by 25 and then integer division
                    // by 10, which truncates. For example, 2000 becomes 50000 and then 5000, and
                    // 1001 becomes 25025 and then 2502.
                    BigInteger RP = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 25;
                    BigInteger RP1 = BigInteger.Divide(RP, 10);
                    PlayerPrefs.SetString("reputationPrice16", RP1.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // The benefit text for level 2 is saved before the same bongBarValue0 suffix
                    // table reads it.
                    PlayerPrefs.SetString("reputationBenifit16", "50aa");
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
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }

                    // The highlight is reset and stays on index 16, because one more purchase
                    // remains in this tier.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "20000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // A counter of 2 sends the next click into the final branch.
                    PlayerPrefs.SetInt("HustlerClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else 
            if ((PlayerPrefs.GetInt("HustlerClick")) == 2)
            {
                // The final purchase is paid for with the price saved at level 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text ="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "3");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");


                    if(PlayerPrefs.GetInt("R17.earth.lvl_3")==0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_3");
                        PlayerPrefs.SetInt("R17.earth.lvl_3", 1);
                    }
                    
                    // A "-" is saved in place of a number and shown raw rather than through
                    // Calculations, because the tier has no further price.
                    PlayerPrefs.SetString("reputationPrice16", "-");
                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");
                    // With "Completed" saved, every bongBarValue0 branch below shows only
                    // "Completed" and adds no percentage suffix.
                    PlayerPrefs.SetString("reputationBenifit16", "Completed");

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
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to index 17, the tier this purchase opens, instead of
                    // staying on 16.
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "50000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // A counter of 3 matches none of the branches above, so tier 16 accepts no
                    // more purchases.
                    PlayerPrefs.SetInt("HustlerClick", 3);
                    
                    // The tier-17 lock flag is set to 1, the same value this method requires of
                    // "reputationlock16" before it acts.
                    PlayerPrefs.SetInt("reputationlock17", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // The new tier starts at level "0", which is saved and shown at once.
                    PlayerPrefs.SetString("reputationLevel17", "0");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    
                    // The stored price for tier 17 is parsed and written back unchanged in
                    // canonical form, so "0050" would be saved as "50". It throws if that key does
                    // not hold a whole number.
                    BigInteger RP1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("reputationPrice17", RP1.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    // The starting benefit of the new tier is saved before the suffix table for
                    // index 17 reads it.
                    PlayerPrefs.SetString("reputationBenifit17", "100aa");

                    // This uses the same suffix table as above, applied to tier 17's labels.
                    // "100aa" with a value of 4 shows "100aa + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }

                    // The lock overlay for tier 17 is hidden and its benefit label is shown, which
                    // makes the new tier visible as open.
                    reputationLock[17].gameObject.SetActive(false);
                    reputationBenifit[17].gameObject.SetActive(true);
                    
                }
                else
                {
                    // When the score is too short for the final purchase, the counter stays at 2,
                    // so the player can retry later.
                    storePopUp.SetActive(true);
                }
            }

        }

    }


}
