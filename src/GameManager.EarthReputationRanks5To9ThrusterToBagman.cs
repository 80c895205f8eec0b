/*
 * Five button handlers of the partial GameManager buy levels for reputation slots 5 to 9, and all
 * follow the same three-step pattern stored in PlayerPrefs. Each handler does nothing unless the
 * slot's "reputationlockN" flag is 1. It then uses its own saved click counter (0, 1 or 2) to pick
 * the purchase, and a counter of 3 matches no branch. A purchase compares and subtracts BigInteger
 * values parsed from the "gamescore" and price strings, or opens storePopUp when the score is
 * short. After paying, it writes the new level, price, benefit text and "tatalreput" figure,
 * refreshes the labels, and calls updateExtra and commonlabelterrotriesvalues. The third purchase
 * marks the slot done with price "-" and sets the next slot's lock flag, level and labels, so slot
 * 5's last step enables slot 6, and so on up to slot 10.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys the next of three levels for reputation slot 5. Its save keys end in 5, and its
    /// analytics events start with R6. The saved "ThrusterClick" counter picks the step, and each
    /// successful step raises it by one. Three purchases with enough score finish the slot, and
    /// after that every click falls through all branches. Nothing happens while "reputationlock5"
    /// is not 1. A short score opens storePopUp and changes nothing else.
    /// </summary>
    public void ThrusterClick()
    {

        // The lock flag gates every step. PlayerPrefs.GetInt returns 0 for a key that was never
        // saved, so clicks are ignored until "reputationlock5" holds exactly 1.
        if (PlayerPrefs.GetInt("reputationlock5") == 1)
        {
            // Step 0 buys the first level. The counter is read again in each else-if. A value of 3
            // after the last step, or any value outside 0 to 2, matches no branch, and the click
            // then does nothing at all.
            if (PlayerPrefs.GetInt("ThrusterClick") == 0)
            {
                // Score and price are kept as decimal strings and parsed to BigInteger, so amounts
                // beyond the long range still compare exactly. Both keys must hold integer text,
                // or Parse throws FormatException before anything is changed. Equality counts as
                // enough: a score equal to the price buys the level and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {

                    // commonCashMission runs on every successful purchase in these handlers,
                    // always before the score is reduced. Any score it reads from PlayerPrefs is
                    // therefore still the amount from before the purchase.
                    commonCashMission();

                    // mynumber is a class member that ends up holding the new score, and the
                    // string form is saved right after. The check above guarantees score >= price,
                    // so the result is never negative. Example: a score of 250000 and a price of
                    // 100000 leave 150000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The label format depends on how many characters the saved score has. Up to 6
                    // characters (at most 999999) goes through CalculationBelow, and 7 or more
                    // (1000000 and up) goes through Calculations. The score is non-negative here,
                    // so no minus sign adds to the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied to the slot's level label without
                    // formatting. This step writes "1", step 1 writes "2" and step 2 writes "3".
                    PlayerPrefs.SetString("reputationLevel5", "1");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

                    // Analytics.CustomEvent is sent only while the int flag stored under the same
                    // name as the event is 0. The flag is set to 1 right after sending, so each
                    // level event goes out at most once per save, even if the step runs again.
                    if (PlayerPrefs.GetInt("R6.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R6.earth.lvl_1");
                        PlayerPrefs.SetInt("R6.earth.lvl_1", 1);
                    }


                    // The price for the next level is twice the price just paid. Example: paying
                    // 100000 now makes the level 2 price 200000. The price label always goes
                    // through Calculations, whatever its length, unlike the score label above.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
                    PlayerPrefs.SetString("reputationPrice5", sum.ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                    // The benefit text is stored before the label is built, so the bonus branches
                    // below read this new value rather than the old one.
                    PlayerPrefs.SetString("reputationBenifit5", "20OK");
                    // bongBarValue0 adds a percentage suffix of 5 times its value for values 1 to
                    // 4, checked from 4 down. 4 gives " + 20 % ", 3 gives " + 15 % ", 2 gives " +
                    // 10 % " and 1 gives " + 5 % ". Any other value, such as 0, 5 or a negative
                    // number, shows the bare benefit text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // A benefit containing "Completed" shows that word alone with no suffix.
                        // Here the stored text is the figure just written, so the label becomes
                        // that figure followed by the suffix.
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
                        // With a bonus value outside 1 to 4, the label is exactly the stored
                        // benefit string with no percentage added.
                        reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                    }

                    // Only one highlight box is active at a time. Boxes 0 to 28 are hidden, so the
                    // array must hold at least 29 entries or indexing throws. Slot 5's box is then
                    // shown again. The count is fixed at 29 and does not follow the array length.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    // tatalreput is set to a fixed figure for this level, not added to. The figure
                    // is saved in PlayerPrefs and copied into the member of the same name, so both
                    // agree before the refresh calls below. The first level of slot 5 stores
                    // 100000.
                    PlayerPrefs.SetString("tatalreput", "100000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The counter moves on only after the price, benefit and box updates are done.
                    // A click that fails the score check leaves it at 0, so the same step is tried
                    // again next time.
                    PlayerPrefs.SetInt("ThrusterClick", 1);

                    // updateExtra and commonlabelterrotriesvalues run after the counter and
                    // tatalreput are saved. Every step of every handler here keeps this same
                    // order.
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Among slot 5's steps, only step 0 drives a mission. "completed25" lets this
                    // block run once. "completedmission9task2" is set whether or not the popup
                    // appears, and then "completed25" becomes 1.
                    if (PlayerPrefs.GetInt("completed25") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission9task2", 1);
                        // The popup appears only when mission 9 is still open, missions 1 to 8 are
                        // all done (each flag exactly 1), and "missionNexttimerbuffer" is 0 or
                        // less. Otherwise the task is recorded without any popup.
                        if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission9task2;
                            // The popup text is filled before missionPopupClose is started as a
                            // coroutine with 3f, so the label is already set when the popup
                            // becomes visible.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed25", 1);
                    }

                }
                else
                {
                    // A short score only opens storePopUp. The score, price, level, benefit and
                    // counter stay as they were, so the next click repeats the same step.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
            {
                // Step 1 buys the second level at the doubled price that step 0 stored.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The same length rule picks the formatter. Example: a remaining score of
                    // 150000 has 6 digits and goes through CalculationBelow, while 1500000 has 7
                    // and goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel5", "2");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

                    // The level 2 event uses its own flag, so it is sent once per save,
                    // independently of the level 1 event.
                    if (PlayerPrefs.GetInt("R6.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R6.earth.lvl_2");
                        PlayerPrefs.SetInt("R6.earth.lvl_2", 1);
                    }


                    // The level 3 price is the current price times 25, divided by 10 in integer
                    // arithmetic. Multiplying first keeps the half. Example: 200000 × 25 =
                    // 5000000, and 5000000 / 10 = 500000. After a step 0 doubling, the product is
                    // always a multiple of 10, so nothing is lost. A stored price of 3 would give
                    // 75 / 10 = 7, with the remainder dropped.
                    BigInteger sum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25"));
                    BigInteger sum2 = BigInteger.Divide(sum1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice5", sum2.ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                    // The benefit text shows the figure the next step will store as tatalreput.
                    // "500K" is written here, and step 2 stores 500000.
                    PlayerPrefs.SetString("reputationBenifit5", "500K");

                    // Example: with bongBarValue0 at 3, the slot 5 label reads "500K + 15 % ".
                    // With bongBarValue0 at 0, it reads "500K".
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


                    // As in step 0, all 29 boxes are cleared and only slot 5's box is shown,
                    // because the slot is not finished yet.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    // The tatalreput values for slot 5 run 100000, 200000 and 500000. Each later
                    // slot repeats this 1, 2, 5 pattern ten times higher, up to 5000000000 for
                    // slot 9.
                    PlayerPrefs.SetString("tatalreput", "200000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // A counter of 2 routes the next click to the final step.
                    PlayerPrefs.SetInt("ThrusterClick", 2);

                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
            {
                // Step 2 buys the last level at the price computed in step 1. With a first price
                // P, the three levels cost P, 2P and 5P, which is 8P in all.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel5", "3");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

                    if (PlayerPrefs.GetInt("R6.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R6.earth.lvl_3");
                        PlayerPrefs.SetInt("R6.earth.lvl_3", 1);
                    }


                    // After this step the counter is 3 and no branch of this handler reads the
                    // price again. The price now holds the non-numeric "-" and is shown as is, not
                    // through Calculations.
                    PlayerPrefs.SetString("reputationPrice5", "-");
                    reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");
                    // With "Completed" stored, every bonus branch below shows just "Completed",
                    // whatever bongBarValue0 holds, including the plain else branch.
                    PlayerPrefs.SetString("reputationBenifit5", "Completed");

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


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 6's box, not slot 5's as in the earlier
                    // steps, which points to the slot that is about to open.
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("ThrusterClick", 3);
                    // Setting "reputationlock6" to 1 lets DeliveryBoyClick act. Until then, that
                    // handler ignores every click.
                    PlayerPrefs.SetInt("reputationlock6", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                    // Slot 6 starts at level "0". The first purchase in DeliveryBoyClick writes
                    // "1".
                    PlayerPrefs.SetString("reputationLevel6", "0");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");

                    // The slot 6 price is parsed and written back with the same value. This
                    // requires it to already hold integer text, and it saves the number in
                    // canonical form, so "007" becomes "7". The price is not scaled here, so the
                    // first slot 6 purchase costs whatever amount was already stored.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("reputationPrice6", sum.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                    // Slot 6's opening benefit text is "1M", and step 0 of DeliveryBoyClick then
                    // stores 1000000 as tatalreput.
                    PlayerPrefs.SetString("reputationBenifit6", "1M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }
                    // commonReputation is called after slot 5's last level and after slot 8's, not
                    // at the end of slots 6, 7 or 9. It runs before slot 6's lock image is hidden.
                    commonReputation();
                    // Hiding the lock image and showing the benefit label makes slot 6 appear
                    // open, matching the "reputationlock6" flag saved above.
                    reputationLock[6].gameObject.SetActive(false);
                    reputationBenifit[6].gameObject.SetActive(true);

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys the next of three levels for reputation slot 6, as ThrusterClick does for slot 5.
    /// The saved "DeliveryBoyClick" value is the step: 0, 1 or 2 picks the purchase. Level 1 doubles
    /// the price, level 2 raises it 2.5 times, and level 3 marks the slot done and unlocks slot 7.
    /// </summary>
    public void DeliveryBoyClick()
    {

        // "reputationlock6" is set to 1 by the last step of ThrusterClick. Before that, every
        // click here falls through.
        if (PlayerPrefs.GetInt("reputationlock6") == 1)
        {
            if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
            {
                // The first price of slot 6 is the value ThrusterClick re-saved. As in the other
                // handlers, the >= test lets an exact score buy the level and leave 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    commonCashMission();

                    // Example: a score of 5000000 and a price of 1000000 leave 4000000. That has
                    // seven digits, so the label below goes through Calculations.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "1");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");

                    // Slot 6 reports under R7 names, one above the slot index, in the same way
                    // slot 5 uses R6 and slot 9 uses R10.
                    if (PlayerPrefs.GetInt("R7.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R7.earth.lvl_1");
                        PlayerPrefs.SetInt("R7.earth.lvl_1", 1);
                    }


                    // Doubling works on BigInteger, so it cannot overflow. Example: a first price
                    // of 1000000 makes level 2 cost 2000000.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
                    PlayerPrefs.SetString("reputationPrice6", sum.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                    // "2M" is the figure that step 1 stores as tatalreput, namely 2000000.
                    PlayerPrefs.SetString("reputationBenifit6", "2M");
                    // Example: with bongBarValue0 at 2, the label reads "2M + 10 % ". With
                    // bongBarValue0 at 4, it reads "2M + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }

                    // Hiding all 29 boxes before showing slot 6's clears whichever highlight was
                    // active before, whether slot 5's or any other.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // 1000000 matches the "1M" benefit text that ThrusterClick wrote when it
                    // opened this slot.
                    PlayerPrefs.SetString("tatalreput", "1000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 1);

                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
            {
                // Step 1 pays the doubled slot 6 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "2");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");

                    if (PlayerPrefs.GetInt("R7.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R7.earth.lvl_2");
                        PlayerPrefs.SetInt("R7.earth.lvl_2", 1);
                    }


                    // Example: 2000000 × 25 = 50000000, and / 10 = 5000000, so level 3 of slot 6
                    // costs 5000000 when the first price was 1000000. The three levels then cost
                    // 8000000 in all.
                    BigInteger sum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("25"));
                    BigInteger sum2 = BigInteger.Divide(sum1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice6", sum2.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                    // "5M" is the figure step 2 stores as tatalreput, namely 5000000.
                    PlayerPrefs.SetString("reputationBenifit6", "5M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // The second level of slot 6 stores 2000000, overwriting the 1000000 from step
                    // 0 rather than adding to it.
                    PlayerPrefs.SetString("tatalreput", "2000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 2);

                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
            {
                // Step 2 pays the 2.5-times price and then closes slot 6.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "3");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");

                    if (PlayerPrefs.GetInt("R7.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R7.earth.lvl_3");
                        PlayerPrefs.SetInt("R7.earth.lvl_3", 1);
                    }


                    // "-" marks the slot as done; no branch parses it again.
                    PlayerPrefs.SetString("reputationPrice6", "-");
                    // The price label shows the "-" text directly. Passing it to Calculations is
                    // never needed, since no number remains to format.
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");
                    // Once "Completed" is stored, all five bonus branches below produce the same
                    // label text.
                    PlayerPrefs.SetString("reputationBenifit6", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 7's box gets the highlight, because slot 7 is opened below.
                    reputationTransperntBox[7].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 3);
                    // This flag is what CandymanClick checks first. Setting it here enables slot 7
                    // purchases.
                    PlayerPrefs.SetInt("reputationlock7", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                    // Slot 7's level text starts at "0", which CandymanClick's step 0 replaces
                    // with "1".
                    PlayerPrefs.SetString("reputationLevel7", "0");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");

                    // Parsing requires "reputationPrice7" to hold integer text already. The value
                    // is saved back unchanged, so slot 7's first purchase costs exactly that
                    // amount.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("reputationPrice7", sum.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // "10M" is the figure that CandymanClick's step 0 stores as tatalreput, namely
                    // 10000000.
                    PlayerPrefs.SetString("reputationBenifit7", "10M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }
                    // Slot 7 is opened by hiding its lock image and showing its benefit label,
                    // without a commonReputation call.
                    reputationLock[7].gameObject.SetActive(false);
                    reputationBenifit[7].gameObject.SetActive(true);

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys the next of three levels for reputation slot 7, as ThrusterClick does for slot 5.
    /// The saved "CandymanClick" value is the step: 0, 1 or 2 picks the purchase. Level 1 doubles
    /// the price, level 2 raises it 2.5 times, and level 3 marks the slot done and unlocks slot 8.
    /// </summary>
    public void CandymanClick()
    {

        // Clicks count only after DeliveryBoyClick's last step has set "reputationlock7" to 1.
        if (PlayerPrefs.GetInt("reputationlock7") == 1)
        {
            // Step 0 buys slot 7's first level. Counter values 3 and above fall through every
            // branch.
            if (PlayerPrefs.GetInt("CandymanClick") == 0)
            {
                // Both strings are parsed again for the subtraction below, so the price compared
                // here is the same one that gets paid.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
                {
                    commonCashMission();

                    // Example: a score of 12000000 and a price of 10000000 leave 2000000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel7", "1");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");

                    // Slot 7 reports under R8 names. Each of the three level events has its own
                    // once-only flag.
                    if (PlayerPrefs.GetInt("R8.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R8.earth.lvl_1");
                        PlayerPrefs.SetInt("R8.earth.lvl_1", 1);
                    }


                    // Example: a first price of 10000000 makes level 2 of slot 7 cost 20000000.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
                    PlayerPrefs.SetString("reputationPrice7", sum.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // "20M" is the figure that step 1 stores as tatalreput, namely 20000000.
                    PlayerPrefs.SetString("reputationBenifit7", "20M");
                    // Example: with bongBarValue0 at 1, the label reads "20M + 5 % ". With
                    // bongBarValue0 at 3, it reads "20M + 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }

                    // The loop always clears indices 0 to 28, so reputationTransperntBox must have
                    // at least 29 entries for every slot handler.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);
                    // The first level of slot 7 stores 10000000, matching the "10M" text written
                    // when slot 6 finished.
                    PlayerPrefs.SetString("tatalreput", "10000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 1 routes the next click to slot 7's second step.
                    PlayerPrefs.SetInt("CandymanClick", 1);

                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("CandymanClick") == 1)
            {
                // Step 1 pays the doubled slot 7 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel7", "2");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");

                    if (PlayerPrefs.GetInt("R8.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R8.earth.lvl_2");
                        PlayerPrefs.SetInt("R8.earth.lvl_2", 1);
                    }


                    // Example: 20000000 × 25 = 500000000, and / 10 = 50000000, so the final level
                    // of slot 7 costs 50000000 when it started at 10000000.
                    BigInteger sum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("25"));
                    BigInteger sum2 = BigInteger.Divide(sum1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice7", sum2.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // "50M" is the figure that step 2 stores as tatalreput, namely 50000000.
                    PlayerPrefs.SetString("reputationBenifit7", "50M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);
                    // The second level of slot 7 stores 20000000.
                    PlayerPrefs.SetString("tatalreput", "20000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 2 leaves one more purchase for slot 7.
                    PlayerPrefs.SetInt("CandymanClick", 2);

                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("CandymanClick") == 2)
            {
                // Step 2 is slot 7's final purchase.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel7", "3");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");

                    if (PlayerPrefs.GetInt("R8.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R8.earth.lvl_3");
                        PlayerPrefs.SetInt("R8.earth.lvl_3", 1);
                    }


                    // "-" marks the slot as done; no branch parses it again.
                    PlayerPrefs.SetString("reputationPrice7", "-");
                    // The "-" text replaces the number, and the counter reaching 3 below keeps
                    // this price from being parsed again here.
                    reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
                    // "Completed" is stored so every branch below shows only that word, whatever
                    // the bonus value is.
                    PlayerPrefs.SetString("reputationBenifit7", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 8, which this step opens.
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("CandymanClick", 3);
                    // "reputationlock8" set to 1 enables PusherClick.
                    PlayerPrefs.SetInt("reputationlock8", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                    // Slot 8's level text starts at "0", and PusherClick's step 0 writes "1".
                    PlayerPrefs.SetString("reputationLevel8", "0");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");

                    // "reputationPrice8" must already hold integer text. The value is re-saved in
                    // canonical form and not scaled, so it becomes the first slot 8 price.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("reputationPrice8", sum.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // "100M" is the figure that PusherClick's step 0 stores as tatalreput, namely
                    // 100000000.
                    PlayerPrefs.SetString("reputationBenifit8", "100M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    }
                    // Slot 8 is shown as open by hiding its lock image and showing its benefit
                    // label. Here too there is no commonReputation call.
                    reputationLock[8].gameObject.SetActive(false);
                    reputationBenifit[8].gameObject.SetActive(true);

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys the next of three levels for reputation slot 8, as ThrusterClick does for slot 5.
    /// The saved "PusherClick" value is the step: 0, 1 or 2 picks the purchase. Level 1 doubles
    /// the price, level 2 raises it 2.5 times, and level 3 marks the slot done and unlocks slot 9.
    /// </summary>
    public void PusherClick()
    {

        // Clicks count only after CandymanClick's last step has set "reputationlock8" to 1.
        if (PlayerPrefs.GetInt("reputationlock8") == 1)
        {
            // Step 0 buys slot 8's first level.
            if (PlayerPrefs.GetInt("PusherClick") == 0)
            {
                // Example: a score of 150000000 meets a price of 100000000, while 99999999 opens
                // storePopUp instead.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();

                    // Example: a score of 150000000 minus a price of 100000000 leaves 50000000.
                    // That has eight digits, so the label goes through Calculations.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel8", "1");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");

                    // Slot 8 reports under R9 names.
                    if (PlayerPrefs.GetInt("R9.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R9.earth.lvl_1");
                        PlayerPrefs.SetInt("R9.earth.lvl_1", 1);
                    }


                    // Example: a first price of 100000000 makes level 2 of slot 8 cost 200000000.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
                    PlayerPrefs.SetString("reputationPrice8", sum.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // "200M" is the figure that step 1 stores as tatalreput, namely 200000000.
                    PlayerPrefs.SetString("reputationBenifit8", "200M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    }

                    // All 29 boxes are hidden and slot 8's box is shown, because slot 8 still has
                    // levels to buy.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // The first level of slot 8 stores 100000000, matching the "100M" written when
                    // slot 7 finished.
                    PlayerPrefs.SetString("tatalreput", "100000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("PusherClick", 1);

                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 1)
            {
                // Step 1 pays the doubled slot 8 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel8", "2");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");

                    if (PlayerPrefs.GetInt("R9.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R9.earth.lvl_2");
                        PlayerPrefs.SetInt("R9.earth.lvl_2", 1);
                    }


                    // Example: 200000000 × 25 = 5000000000, and / 10 = 500000000. The multiply
                    // goes above the int range, which BigInteger handles.
                    BigInteger sum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));
                    BigInteger sum2 = BigInteger.Divide(sum1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice8", sum2.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // "500M" is the figure that step 2 stores as tatalreput, namely 500000000.
                    PlayerPrefs.SetString("reputationBenifit8", "500M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // The second level of slot 8 stores 200000000.
                    PlayerPrefs.SetString("tatalreput", "200000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("PusherClick", 2);

                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 2)
            {
                // Step 2 is slot 8's final purchase.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel8", "3");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");

                    if (PlayerPrefs.GetInt("R9.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R9.earth.lvl_3");
                        PlayerPrefs.SetInt("R9.earth.lvl_3", 1);
                    }


                    // "-" marks the slot as done; no branch parses it again.
                    PlayerPrefs.SetString("reputationPrice8", "-");
                    // The price label shows "-" directly, and the counter set to 3 below ends this
                    // handler's branches.
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");
                    // With "Completed" stored, the label shows just that word in every bonus
                    // branch below.
                    PlayerPrefs.SetString("reputationBenifit8", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 9, which this step opens.
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("PusherClick", 3);
                    // "reputationlock9" set to 1 enables BagmanClick.
                    PlayerPrefs.SetInt("reputationlock9", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                    PlayerPrefs.SetString("reputationLevel9", "0");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");

                    // "reputationPrice9" must already hold integer text. The value is re-saved
                    // without scaling and becomes the first slot 9 price.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationPrice9", sum.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // "1B" is the figure that BagmanClick's step 0 stores as tatalreput, namely
                    // 1000000000.
                    PlayerPrefs.SetString("reputationBenifit9", "1B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }
                    // Slot 8 closes the third group of three, so the group view is refreshed.
                    commonReputation();
                    // As with slot 6 at the end of ThrusterClick, the lock image of the new slot
                    // is hidden after commonReputation, and its benefit label is shown.
                    reputationLock[9].gameObject.SetActive(false);
                    reputationBenifit[9].gameObject.SetActive(true);

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys the next of three levels for reputation slot 9, as ThrusterClick does for slot 5.
    /// The saved "BagmanClick" value is the step: 0, 1 or 2 picks the purchase. Level 1 doubles
    /// the price, level 2 raises it 2.5 times, and level 3 marks the slot done and unlocks slot 10.
    /// </summary>
    public void BagmanClick()
    {

        // Clicks count only after PusherClick's last step has set "reputationlock9" to 1.
        if (PlayerPrefs.GetInt("reputationlock9") == 1)
        {
            // Step 0 buys slot 9's first level.
            if (PlayerPrefs.GetInt("BagmanClick") == 0)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();

                    // Example: a score of 3000000000 and a price of 1000000000 leave 2000000000.
                    // That is still exact, because BigInteger has no upper limit.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel9", "1");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");

                    // Slot 9 reports under R10 names.
                    if (PlayerPrefs.GetInt("R10.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R10.earth.lvl_1");
                        PlayerPrefs.SetInt("R10.earth.lvl_1", 1);
                    }


                    // Example: a first price of 1000000000 makes level 2 of slot 9 cost
                    // 2000000000.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
                    PlayerPrefs.SetString("reputationPrice9", sum.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // "2B" is the figure that step 1 stores as tatalreput, namely 2000000000.
                    PlayerPrefs.SetString("reputationBenifit9", "2B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // tatalreput is stored as text. 1000000000 and the later 5000000000, which is
                    // above the int range, need no int conversion in this code.
                    PlayerPrefs.SetString("tatalreput", "1000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("BagmanClick", 1);

                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 1)
            {
                // Step 1 pays the doubled slot 9 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel9", "2");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");

                    if (PlayerPrefs.GetInt("R10.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R10.earth.lvl_2");
                        PlayerPrefs.SetInt("R10.earth.lvl_2", 1);
                    }


                    // Example: 2000000000 × 25 = 50000000000, and / 10 = 5000000000, so the last
                    // level of slot 9 costs 5000000000 when it started at 1000000000.
                    BigInteger sum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
                    BigInteger sum2 = BigInteger.Divide(sum1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice9", sum2.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // "5B" is the figure that step 2 stores as tatalreput, namely 5000000000.
                    PlayerPrefs.SetString("reputationBenifit9", "5B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // The second level of slot 9 stores 2000000000.
                    PlayerPrefs.SetString("tatalreput", "2000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("BagmanClick", 2);

                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Mission 11 task 3 asks for this rank at level 2 (the first-run check marks it
                    // done for a save whose "BagmanClick" is 2 or more). "completed32" lets it run once.
                    if (PlayerPrefs.GetInt("completed32") == 0)
                    {
                        // The task flag is saved before the popup conditions are checked, so the
                        // task counts even when the popup stays hidden.
                        PlayerPrefs.SetInt("completedmission11task3", 1);
                        // The popup appears only when mission 11 is still open, missions 1 to 10
                        // are all done (each flag exactly 1), and "missionNexttimerbuffer" is 0 or
                        // less.
                        if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission11task3;
                            // The popup text is set to mission11task3 before missionPopupClose is
                            // started with 3f, in the same way slot 5's step 0 handles mission 9.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed32", 1);
                    }

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 2)
            {
                // Step 2 is slot 9's final purchase. It also opens slot 10.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel9", "3");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");

                    if (PlayerPrefs.GetInt("R10.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R10.earth.lvl_3");
                        PlayerPrefs.SetInt("R10.earth.lvl_3", 1);
                    }


                    // "-" marks the slot as done; no branch parses it again.
                    PlayerPrefs.SetString("reputationPrice9", "-");
                    // The price label shows "-" directly. Once the counter reaches 3 below, no
                    // branch of BagmanClick reaches a Parse of this price.
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    // With "Completed" stored, every bonus branch below shows just that word.
                    PlayerPrefs.SetString("reputationBenifit9", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 10's box, so reputationTransperntBox needs at
                    // least 11 entries. The 29-entry loop above already requires more than that.
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("BagmanClick", 3);
                    // "reputationlock10" is set to 1 here, the same flag pattern that the earlier
                    // slots use to enable the next handler.
                    PlayerPrefs.SetInt("reputationlock10", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                    // Slot 10's level text starts at "0".
                    PlayerPrefs.SetString("reputationLevel10", "0");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    // "reputationPrice10" must already hold integer text, or Parse throws
                    // FormatException. Otherwise it is re-saved in canonical form without scaling.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationPrice10", sum.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // Slot 10's opening benefit text is "10B", the next step in the 1, 2, 5
                    // pattern after slot 9's "5B".
                    PlayerPrefs.SetString("reputationBenifit10", "10B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    // Slot 10 is shown as open by hiding its lock image and showing its benefit
                    // label, without a commonReputation call.
                    reputationLock[10].gameObject.SetActive(false);
                    reputationBenifit[10].gameObject.SetActive(true);

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
