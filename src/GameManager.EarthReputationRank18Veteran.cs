/*
 * Handles buying the three levels of reputation slot 18, keeping all progress in PlayerPrefs so it
 * persists between sessions. VeteranClick reads a stage counter stored under VeteranClick and
 * checks that the saved gamescore covers reputationPrice18. On success it deducts the price,
 * refreshes the score, level, price and benefit labels, moves the highlight box, rewrites
 * tatalreput, and then calls updateExtra and commonlabelterrotriesvalues. Each successful purchase
 * advances the counter by one, so repeated clicks walk through stages 0, 1 and 2 in order. The
 * final stage marks slot 18 finished and unlocks slot 19 with its starting level, price and
 * benefit.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Handles one purchase attempt. When the stage counter holds any value other than 0, 1 or 2 no
    /// branch matches, so a finished slot ignores further clicks. That is also why the "-" price
    /// left by the final stage is never parsed again.
    /// </summary>
    public void VeteranClick(){
        // Only a stored value of exactly 1 counts as unlocked. A missing key reads as 0 from
        // GetInt, so the click is ignored.
        if (PlayerPrefs.GetInt ("reputationlock18") == 1) {
            if (PlayerPrefs.GetInt ("VeteranClick") == 0) {
                // Both amounts are stored as decimal strings and compared as BigInteger, so values
                // beyond the range of long work. If either key holds a non-numeric string, Parse
                // throws before anything is changed. Example: gamescore 1500 against price 1000
                // passes, while 999 against 1000 falls through to the store popup.
                if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
                    // commonCashMission runs before the deduction, while gamescore still holds the
                    // pre-purchase amount.
                    commonCashMission ();
                    // The new balance passes through the mynumber field and is saved back as a
                    // string. Because of the check above it is never negative; for example, 1500 -
                    // 1000 leaves 500.
                    mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    // Balances of at most six characters are formatted by CalculationBelow and
                    // longer ones by Calculations. For example, 999999 uses the first and 1000000
                    // the second.
                    if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                    }
                    // The level is stored as a string and the label is read back from prefs, so it
                    // shows exactly what was saved.
                    PlayerPrefs.SetString ("reputationLevel18", "1");
                    reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");
                    // This analytics event is sent only while its flag is 0. The flag is set right
                    // after sending, so later clicks skip it.
                    if (PlayerPrefs.GetInt ("R19.earth.lvl_1") == 0) {
                        Analytics.CustomEvent ("R19.earth.lvl_1");
                        PlayerPrefs.SetInt ("R19.earth.lvl_1", 1);
                    }
                    // Stage 0 doubles the price for the next level, for example 1000 becomes 2000.
                    // The price label always goes through Calculations, whatever its digit count,
                    // unlike the score label.
                    BigInteger multiply = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18")) * 2;
                    PlayerPrefs.SetString ("reputationPrice18", multiply.ToString ());
                    reputationPrice [18].text = Calculations (PlayerPrefs.GetString ("reputationPrice18"));
                    // Each stage overwrites the stored benefit with a fixed string for the new
                    // level, and the label is rebuilt from that stored value.
                    PlayerPrefs.SetString ("reputationBenifit18", "2ab");
                    // A bongBarValue0 of 1 to 4 adds a suffix of 5, 10, 15 or 20 percent to the
                    // benefit text. Any other value, including an unset key read as 0, shows the
                    // bare benefit. The stored benefit here is 2ab, so the Completed branches are
                    // not taken, and a value of 3 yields "2ab + 15 % ".
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % ";
                        }
                    } else {
                        reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18");
                    }
                    // All 29 highlight boxes, indices 0 to 28, are hidden before one is shown, so
                    // exactly one stays active. The reputationTransperntBox array needs at least
                    // 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox [i].gameObject.SetActive (false);
                    }
                    // Stages 0 and 1 keep the highlight on slot 18 because it still has levels
                    // left to buy.
                    reputationTransperntBox [18].gameObject.SetActive (true);
                    // The value is written to prefs and read back into the tatalreput field, so
                    // both hold the same string before updateExtra and commonlabelterrotriesvalues
                    // run.
                    PlayerPrefs.SetString ("tatalreput", "1000000000000000000");
                    tatalreput = PlayerPrefs.GetString ("tatalreput");
                    // The counter advances only after a successful purchase, so a failed attempt
                    // can be retried at the same stage.
                    PlayerPrefs.SetInt ("VeteranClick", 1);
                    updateExtra ();
                    commonlabelterrotriesvalues ();
                    // The completed71 flag limits this mission step to a single run. It records
                    // task 3 of mission 24 as done and then sets the flag, whether or not the
                    // popup appears.
                    if (PlayerPrefs.GetInt ("completed71") == 0) {
                        PlayerPrefs.SetInt ("completedmission24task3", 1);
                        // The popup appears only when three conditions hold: mission 24 is not yet
                        // complete, every mission from 1 to 23 is complete, and
                        // missionNexttimerbuffer is zero or less. Otherwise the task is still
                        // recorded, just without a popup.
                        if (PlayerPrefs.GetInt ("completedmission24") == 0 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
                            missionPopup.SetActive (true);
                            missionPopupLabel.text = mission24task3;
                            StartCoroutine (missionPopupClose (3f));
                        }
                        PlayerPrefs.SetInt ("completed71", 1);
                    }
                } else {
                    // When the balance is short, nothing is deducted or saved and only the store
                    // popup opens.
                    storePopUp.SetActive (true);
                }
            } else if (PlayerPrefs.GetInt ("VeteranClick") == 1) {
                if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
                    commonCashMission ();
                    mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                    }
                    PlayerPrefs.SetString ("reputationLevel18", "2");
                    reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");
                    if (PlayerPrefs.GetInt ("R19.earth.lvl_2") == 0) {
                        Analytics.CustomEvent ("R19.earth.lvl_2");
                        PlayerPrefs.SetInt ("R19.earth.lvl_2", 1);
                    }
                    // The next price is 2.5 times the current one, computed as a multiply by 25
                    // followed by an integer divide by 10 so it stays in BigInteger. The division
                    // truncates: 2000 becomes 5000, but 3 becomes 7.
                    BigInteger multiply = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18")), BigInteger.Parse ("25"));
                    BigInteger divide = BigInteger.Divide (multiply, BigInteger.Parse ("10"));
                    PlayerPrefs.SetString ("reputationPrice18", divide.ToString ());
                    reputationPrice [18].text = Calculations (PlayerPrefs.GetString ("reputationPrice18"));
                    PlayerPrefs.SetString ("reputationBenifit18", "5ab");
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % ";
                        }
                    } else {
                        reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18");
                    }
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox [i].gameObject.SetActive (false);
                    }
                    reputationTransperntBox [18].gameObject.SetActive (true);
                    PlayerPrefs.SetString ("tatalreput", "2000000000000000000");
                    tatalreput = PlayerPrefs.GetString ("tatalreput");
                    // Counter value 2 selects the final branch on the next click.
                    PlayerPrefs.SetInt ("VeteranClick", 2);
                    updateExtra ();
                    commonlabelterrotriesvalues ();
                } else {
                    storePopUp.SetActive (true);
                }
            } else if (PlayerPrefs.GetInt ("VeteranClick") == 2) {
                if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
                    commonCashMission ();
                    mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                    }
                    PlayerPrefs.SetString ("reputationLevel18", "3");
                    reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");
                    if (PlayerPrefs.GetInt ("R19.earth.lvl_3") == 0) {
                        Analytics.CustomEvent ("R19.earth.lvl_3");
                        PlayerPrefs.SetInt ("R19.earth.lvl_3", 1);
                    }
                    // The price is replaced by the placeholder "-" and copied to the label
                    // directly, without formatting.
                    PlayerPrefs.SetString ("reputationPrice18", "-");
                    reputationPrice [18].text = PlayerPrefs.GetString ("reputationPrice18");
                    // With the benefit set to Completed, every suffix branch below finds Completed
                    // through Contains, and the else branch shows the same stored text. So the
                    // label reads Completed for any bongBarValue0.
                    PlayerPrefs.SetString ("reputationBenifit18", "Completed");
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % ";
                        }
                    } else {
                        reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18");
                    }
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox [i].gameObject.SetActive (false);
                    }
                    // The highlight moves to slot 19 instead of staying on slot 18.
                    reputationTransperntBox [19].gameObject.SetActive (true);
                    PlayerPrefs.SetString ("tatalreput", "5000000000000000000");
                    tatalreput = PlayerPrefs.GetString ("tatalreput");
                    // The counter of 3 and the reputationlock19 flag are both saved before the
                    // shared update calls that follow.
                    PlayerPrefs.SetInt ("VeteranClick", 3);
                    PlayerPrefs.SetInt ("reputationlock19", 1);
                    updateExtra ();
                    commonlabelterrotriesvalues ();
                    // Slot 19 starts at level 0. Its level, price and benefit are filled in after
                    // updateExtra and commonlabelterrotriesvalues have already run.
                    PlayerPrefs.SetString ("reputationLevel19", "0");
                    reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");
                    // reputationPrice19 must already hold a decimal integer string, or Parse
                    // throws. The amount is parsed and written back unchanged, which normalizes
                    // forms such as leading zeros (007 becomes 7), and is then shown through
                    // Calculations.
                    BigInteger nextTierPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
                    PlayerPrefs.SetString ("reputationPrice19", nextTierPrice.ToString ());
                    reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));
                    // Slot 19's benefit starts as 10ab and is labeled with the same bongBarValue0
                    // suffix rule as slot 18; for example, a value of 4 gives "10ab + 20 % ".
                    PlayerPrefs.SetString ("reputationBenifit19", "10ab");
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % ";
                        }
                    } else {
                        reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19");
                    }
                    // Slot 19's lock object is hidden and its benefit label made visible, matching
                    // the reputationlock19 flag saved above.
                    reputationLock [19].gameObject.SetActive (false);
                    reputationBenifit [19].gameObject.SetActive (true);
                } else {
                    storePopUp.SetActive (true);
                }
            }
        }
    }
}
