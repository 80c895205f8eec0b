/*
 * Buys the next of three levels of reputation slot 22 when its button is clicked, keeping all
 * progress in PlayerPrefs. The saved integer "MainstreamSellerClick" works as a step counter that
 * goes 0, 1, 2, 3, and each step runs the same pattern. It checks that gamescore covers
 * reputationPrice22, subtracts the price, redraws the score label, stores the new level, sends a
 * one-time analytics event, then rewrites the price and benefit labels and highlights one
 * transparent box. It also overwrites tatalreput, advances the counter and calls updateExtra and
 * commonlabelterrotriesvalues. The third step finishes slot 22 and unlocks and fills in slot 23,
 * and a click with too little score only opens the store popup.
 */
using System;
using System.Collections.Generic;using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The method does nothing unless reputationlock22 is 1, and once the counter reaches 3 no
    /// branch matches, so later clicks have no effect.
    /// </summary>
    public void MainstreamSellerClick()
    {

        #region MainstreamSeller

        // PlayerPrefs.GetInt returns 0 for a missing key, so the slot stays inert until
        // reputationlock22 has been set to 1 elsewhere.
        if (PlayerPrefs.GetInt("reputationlock22") == 1)
        {
            #region reputationLevel22 = 1  Mainstream Seller
            // First purchase; a counter that was never saved also reads as 0 and lands here.
            if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
            {

                // Score and price are kept as decimal strings and parsed as BigInteger, so amounts
                // far beyond the long range still compare exactly; a non-numeric stored string
                // makes BigInteger.Parse throw.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    // Called before the score is reduced, so it runs while gamescore still holds
                    // the pre-purchase amount.
                    commonCashMission();

                    // The check above guarantees the result is zero or more, e.g. score 1500 and
                    // price 1000 leave 500 in the shared mynumber field.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is saved as a string and shown as is in label 22.
                    PlayerPrefs.SetString("reputationLevel22", "1");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    // The flag key makes this analytics event go out at most once as long as the
                    // flag stays saved.
                    if (PlayerPrefs.GetInt("R23.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_1");
                        PlayerPrefs.SetInt("R23.earth.lvl_1", 1);
                    }



                    // Level 2 costs twice the level 1 price, e.g. 1000 becomes 2000.
                    BigInteger multiplayReputPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;

                    PlayerPrefs.SetString("reputationPrice22", multiplayReputPrice.ToString());
                    // The price label always uses Calculations, whatever its digit count, unlike
                    // the score label.
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));


                    // Base benefit text for level 1; the suffix added below depends on
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit22", "20ac");

                    // bongBarValue0 picks the suffix: 1 gives 5 %, 2 gives 10 %, 3 gives 15 %, 4
                    // gives 20 %, and any other value shows the stored text alone; e.g. "20ac"
                    // with value 3 shows "20ac + 15 % ". The Completed test only changes the
                    // result when the stored benefit contains Completed, as in the third step.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";

                        }
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                    }

                    // Hides boxes 0 through 28 and then shows only box 22, so exactly one box is
                    // highlighted; the array needs at least 29 entries.
                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // tatalreput is replaced with a fixed decimal string for this level, not added
                    // to, and the field mirrors the saved value.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The counter advances before updateExtra and commonlabelterrotriesvalues run,
                    // so those calls happen with the new step already saved.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);
                    updateExtra();

                    commonlabelterrotriesvalues();
                    #region mission check

                    // completed94 guards this block, so the mission task flag is set only on the
                    // first purchase that reaches it.
                    if (PlayerPrefs.GetInt("completed94") == 0)
                    {

                        #region meetUp

                        PlayerPrefs.SetInt("completedmission32task2", 1);

                        #region complete mission 32

                        // The mission 32 popup appears only if mission 32 is not done, missions 1
                        // to 31 are all done, and missionNexttimerbuffer is zero or less.
                        if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission32task2;

                            // The popup is closed by the missionPopupClose coroutine, started with
                            // the argument 3.
                            StartCoroutine(missionPopupClose(3));

                        }

                        #endregion

                        // Set whether or not the popup was shown, so the task flag is not written
                        // again.
                        PlayerPrefs.SetInt("completed94", 1);
                        #endregion
                    }

                    #endregion

                }
                else
                {
                    // Too little score: only the store popup opens and the counter is unchanged,
                    // so the next click retries the same step.
                    storePopUp.SetActive(true);
                }

                #endregion
            }

            #region MainstreamSellerClick == 1  Mainstream Buyer

            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
            {


                // Second step, same pattern as the first, with level 2, different numbers and no
                // mission check.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {

                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel22", "2");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    if (PlayerPrefs.GetInt("R23.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_2");
                        PlayerPrefs.SetInt("R23.earth.lvl_2", 1);
                    }

                    // The price is multiplied by 25 and then integer-divided by 10, which
                    // truncates: 2000 becomes 5000, and 1001 becomes 25025 / 10 = 2502.
                    BigInteger multiplayReputPrice = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25")));
                    BigInteger divideReputPrice = BigInteger.Divide(multiplayReputPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice22", divideReputPrice.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // Base benefit text for level 2, with the same bongBarValue0 suffix rule as
                    // above.
                    PlayerPrefs.SetString("reputationBenifit22", "50ac");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";

                        }
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                    }

                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The fixed tatalreput value for level 2 replaces the level 1 value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Advances to the final step, again before the two refresh calls.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                    updateExtra();

                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }


            }

            #endregion

            #region MainstreamSellerClick == 2  Lotus Earth

            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
            {

                // Final step for slot 22; after it the slot is finished and slot 23 is unlocked.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {

                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel22", "3");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    if (PlayerPrefs.GetInt("R23.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_3");
                        PlayerPrefs.SetInt("R23.earth.lvl_3", 1);
                    }

                    // The price becomes "-" and is shown without Calculations; since the counter
                    // goes to 3, no branch of this method parses it again.
                    PlayerPrefs.SetString("reputationPrice22", "-");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");

                    // With the benefit set to "Completed", every bongBarValue0 branch below shows
                    // just "Completed" with no percentage.
                    PlayerPrefs.SetString("reputationBenifit22", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";

                        }
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                    }

                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }

                    // The highlight moves to box 23, the slot that is unlocked here.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Counter 3 ends slot 22, and reputationlock23 = 1 unlocks slot 23; both are
                    // written before updateExtra runs.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);
                    PlayerPrefs.SetInt("reputationlock23", 1);
                    updateExtra();

                    commonlabelterrotriesvalues();

                    // Slot 23 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel23", "0");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    //   for next 
                    BigInteger reputationPrice23 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));


                    // The stored price is parsed and written back unchanged in value, so
                    // reputationPrice23 must already hold a numeric string; the round trip only
                    // normalizes its form, e.g. "007" is stored as "7".
                    PlayerPrefs.SetString("reputationPrice23", reputationPrice23.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                    // Base benefit for slot 23's first level, given the same bongBarValue0 suffix
                    // as slot 22.
                    PlayerPrefs.SetString("reputationBenifit23", "100ac");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % ";

                        }
                    }
                    else
                    {
                        reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");
                    }

                    // Hides slot 23's lock overlay and shows its benefit label, so the unlocked
                    // slot becomes visible right away.
                    reputationLock[23].gameObject.SetActive(false);
                    reputationBenifit[23].gameObject.SetActive(true);
                }
                else
                {
                    // Too little score for the final step: the store popup opens and the counter
                    // stays at 2.
                    storePopUp.SetActive(true);
                }
            }

            #endregion


        }

        #endregion

    }
}
