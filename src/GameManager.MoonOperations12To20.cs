/*
 * Nine public click handlers, each buying one level of a moon operation slot numbered 12 to 20,
 * with all game state held as decimal strings in PlayerPrefs. Each handler parses the moon score
 * and the slot's price as BigInteger. If the score covers the price, it subtracts the price and
 * stores the new score, raises the level by one and sends an analytics event the first time that
 * level is reached. It then adds the slot's current benefit to a running total and raises the
 * benefit by a fixed step. Last, it doubles the price, calls mooncommonOperations and
 * commonlabeloperationMoonvalues, and highlights only this slot's box. If the score is too low,
 * only the store popup is shown and nothing is stored.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of slot 12. The order inside the success branch matters: moontotalhrs
    /// receives the benefit as it stood before this purchase, and the raised benefit only counts
    /// toward the total on the next purchase. Example: with score 250 and price 100, the score
    /// becomes 150, the level goes from 0 to 1, and the next price is 200.
    /// </summary>
    public void moonCottageStrawberryCoughClick()
    {
        // Both keys must already hold decimal integer strings, because BigInteger.Parse throws on
        // anything else and the click would then stop before any state changes. Equality passes,
        // so a score exactly equal to the price can buy the level and leaves 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice12")))
        {
            // mynumber is a class field shared with other GameManager code and is overwritten
            // here. The check above means the result is never negative.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice12"));
            PlayerPrefs.SetString("moonscore", mynumber + "");
            // Length counts the decimal digits of the stored score, and it has no minus sign
            // because the value is never negative. For example, 999999 has 6 characters and goes
            // to CalculationBelow, while 1000000 has 7 and goes to Calculations.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            // The level is kept as a BigInteger string like every other value, so it is parsed,
            // incremented and written back instead of using PlayerPrefs.SetInt.
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel12")) + BigInteger.Parse( "1");
            PlayerPrefs.SetString("moonoperationsLevel12", newLevel + "");
            // The label shows the raw stored level string, not a formatted value.
            moonOperationsLevel[12].text = PlayerPrefs.GetString("moonoperationsLevel12");
            // PlayerPrefs.GetInt returns 0 for a key that was never set, so this per-level key
            // works as a "sent" flag. The event prefix is one above the slot index (O13 for slot
            // 12). Example: when the level moves from 4 to 5, the key is "O13.moon.lvl_5", and the
            // event fires only if that key is still 0.
            if (PlayerPrefs.GetInt("O13.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel12")) == 0)
            {
                Analytics.CustomEvent("O13.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel12"));
                // The flag is set right after sending, so later purchases that reach the same
                // level string on this device do not report it again.
                PlayerPrefs.SetInt("O13.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel12"), 1);
            }
            // Slot 12 adds to moontotalhrs. Slots 12, 14, 16, 18 and 20 use this key, while the
            // odd slots add to moontotalcapacity.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit12"));
            PlayerPrefs.SetString("moontotalhrs", newTotal + "");

            // The benefit grows by a fixed amount, so after n purchases it equals its starting
            // value plus n times 40000000000.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit12")) + BigInteger.Parse( "40000000000");
            PlayerPrefs.SetString("moonoperationsBenifit12", newBenefit + "");
            moonOperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit12"));

            // The price doubles on each purchase, so after n purchases it is the starting price
            // times 2 to the power n. Example: 1000, then 2000, then 4000.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice12"))*BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice12", newPrice + "");
            moonOperationsPrice[12].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice12"));
            // These two shared calls run only after every key for this slot has been written, so
            // they see the updated score, level, benefit, total and price.
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // The loop hides boxes 0 to 28 by index, so moonOperationsTransperntBox must hold at
            // least 29 entries or this throws. Hiding them all first leaves exactly one
            // highlighted box.
            for(int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[12].gameObject.SetActive(true);
        }
        else
        {
            // The failed branch writes nothing, so a click the player cannot afford changes no
            // stored value.
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 13. It follows the same order as slot 12, but adds the benefit to
    /// moontotalcapacity instead of moontotalhrs. It raises the benefit by 2400000000000 and sends
    /// events under the O14 prefix.
    /// </summary>
    public void moonIndustrialStoreageunitAK47Click()
    {
        // The purchase goes ahead when moonscore is greater than or equal to
        // moonoperationsPrice13. Both values must parse as integers.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice13")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice13"));
            PlayerPrefs.SetString("moonscore", mynumber + "");
            // Seven or more digits are formatted by Calculations. Six or fewer go through
            // CalculationBelow.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel13")) + BigInteger.Parse( "1");
            PlayerPrefs.SetString("moonoperationsLevel13", newLevel + "");
            moonOperationsLevel[13].text = PlayerPrefs.GetString("moonoperationsLevel13");
            // The flag key is built from the new level string, so each level from this slot is
            // reported at most once.
            if (PlayerPrefs.GetInt("O14.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel13")) == 0)
            {
                Analytics.CustomEvent("O14.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel13"));
                PlayerPrefs.SetInt("O14.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel13"), 1);
            }
            // The benefit value from before this purchase is what enters moontotalcapacity.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit13"));
            PlayerPrefs.SetString("moontotalcapacity", newTotal + "");

            // The step is fixed at 2400000000000, so the benefit grows linearly while the price
            // below grows exponentially.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit13")) + BigInteger.Parse( "2400000000000");
            PlayerPrefs.SetString("moonoperationsBenifit13", newBenefit + "");
            moonOperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit13"));

            // Doubling the price keeps each later level twice as expensive as the previous one.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice13")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice13", newPrice + "");
            moonOperationsPrice[13].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice13"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // Clears every highlight before the slot 13 box is switched on below.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[13].gameObject.SetActive(true);
        }
        else
        {
            // Only the store popup opens. Score, level and price stay as they were.
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 14. The benefit goes to moontotalhrs, the benefit step is
    /// 12000000000000, and events use the O15 prefix.
    /// </summary>
    public void moonWarehouseHolyGrailKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice14")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice14"));
            PlayerPrefs.SetString("moonscore", mynumber + "");
            // The score string was just written above, so this length check reflects the
            // post-purchase value.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel14")) + BigInteger.Parse( "1");
            PlayerPrefs.SetString("moonoperationsLevel14", newLevel + "");
            moonOperationsLevel[14].text = PlayerPrefs.GetString("moonoperationsLevel14");
            // Because the level is concatenated into the key, level 10 produces "O15.moon.lvl_10",
            // a distinct key from level 1.
            if (PlayerPrefs.GetInt("O15.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel14")) == 0)
            {
                Analytics.CustomEvent("O15.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel14"));
                PlayerPrefs.SetInt("O15.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel14"), 1);
            }
            // The total grows by the benefit held before the increase on the next line. For
            // example, a benefit of 5 adds 5 now, and the increased value is added on the
            // following purchase.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit14"));
            PlayerPrefs.SetString("moontotalhrs", newTotal + "");

            // Slot 14 uses the same step, 12000000000000, as slot 15 below.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit14")) + BigInteger.Parse( "12000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit14", newBenefit + "");
            moonOperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit14"));

            // The new price is written before the labels refresh, so the price label shows what
            // the next level will cost.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice14", newPrice + "");
            moonOperationsPrice[14].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice14"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // Only index 14 stays highlighted after this loop and the line that follows it.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[14].gameObject.SetActive(true);
        }
        else
        {
            // Insufficient score leads here without parsing or writing any other key.
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 15. It credits moontotalcapacity, raises the benefit by
    /// 12000000000000 and reports under the O16 prefix.
    /// </summary>
    public void moonVillaBobMarleyClick()
    {
        // Affordability compares whole BigInteger values, so very large scores do not overflow.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice15")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice15"));
            PlayerPrefs.SetString("moonscore", mynumber + "");
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            // The level key for slot 15 is read, incremented by one and stored again.
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel15")) + BigInteger.Parse( "1");
            PlayerPrefs.SetString("moonoperationsLevel15", newLevel + "");
            moonOperationsLevel[15].text = PlayerPrefs.GetString("moonoperationsLevel15");
            // The O16 flag key starts at 0 when unset. The event is sent only on that first check.
            if (PlayerPrefs.GetInt("O16.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel15")) == 0)
            {
                Analytics.CustomEvent("O16.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel15"));
                PlayerPrefs.SetInt("O16.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel15"), 1);
            }
            // Slot 15's current benefit is added to moontotalcapacity before the benefit itself
            // grows.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit15"));
            PlayerPrefs.SetString("moontotalcapacity", newTotal + "");

            // The fixed step of 12000000000000 matches slot 14, though this slot feeds the
            // capacity total rather than hours.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit15")) + BigInteger.Parse( "12000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit15", newBenefit + "");
            moonOperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit15"));

            // The price doubles, for example from 8000 to 16000.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice15", newPrice + "");
            moonOperationsPrice[15].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice15"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // Resets all 29 highlight boxes so that only slot 15 is shown afterward.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[15].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 16. The benefit goes to moontotalhrs, the step is 670000000000000,
    /// and events are named with the O17 prefix.
    /// </summary>
    public void moonCastleMasterKushClick()
    {
        // Nothing in this method runs past the check unless the score covers the price.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice16")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice16"));
            PlayerPrefs.SetString("moonscore", mynumber + "");
            // Labels are prefixed with "M " whichever formatter is chosen.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel16")) + BigInteger.Parse( "1");
            PlayerPrefs.SetString("moonoperationsLevel16", newLevel + "");
            moonOperationsLevel[16].text = PlayerPrefs.GetString("moonoperationsLevel16");
            // The analytics key pairs the O17 prefix with the new level of slot 16.
            if (PlayerPrefs.GetInt("O17.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel16")) == 0)
            {
                Analytics.CustomEvent("O17.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel16"));
                PlayerPrefs.SetInt("O17.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel16"), 1);
            }
            // The hours total rises by the benefit from before this purchase.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit16"));
            PlayerPrefs.SetString("moontotalhrs", newTotal + "");

            // Adding 670000000000000 per purchase makes the benefit equal its starting value plus
            // the purchase count times that step.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit16")) + BigInteger.Parse( "670000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit16", newBenefit + "");
            moonOperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit16"));

            // After the first purchase of this slot, the price is twice its stored starting value.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice16", newPrice + "");
            moonOperationsPrice[16].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice16"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // Every highlight is hidden before box 16 is activated.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[16].gameObject.SetActive(true);
        }
        else
        {
            // The popup is the only effect when the score falls short.
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 17. It adds to moontotalcapacity, steps the benefit by
    /// 7300000000000000 and uses the O18 prefix.
    /// </summary>
    public void moonMansionPinkKushClick()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice17")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice17"));
            PlayerPrefs.SetString("moonscore", mynumber + "");
            // A score of exactly 1000000 has 7 digits and takes the Calculations branch.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel17")) + BigInteger.Parse( "1");
            PlayerPrefs.SetString("moonoperationsLevel17", newLevel + "");
            moonOperationsLevel[17].text = PlayerPrefs.GetString("moonoperationsLevel17");
            // The event fires only when the per-level flag for slot 17 is still 0.
            if (PlayerPrefs.GetInt("O18.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel17")) == 0)
            {
                Analytics.CustomEvent("O18.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel17"));
                PlayerPrefs.SetInt("O18.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel17"), 1);
            }
            // Capacity grows by slot 17's benefit as stored before the increase.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit17"));
            PlayerPrefs.SetString("moontotalcapacity", newTotal + "");

            // The step here is 7300000000000000 per purchase.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit17")) + BigInteger.Parse( "7300000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit17", newBenefit + "");
            moonOperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit17"));

            // The price doubles on every successful click of this slot.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice17", newPrice + "");
            moonOperationsPrice[17].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice17"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // Hides boxes 0 to 28 so that only slot 17's box remains visible.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[17].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 18. The benefit is added to moontotalhrs, raised by
    /// 12000000000000000, and reported under the O19 prefix.
    /// </summary>
    public void moonFarmTrainWreckClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice18")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice18"));
            PlayerPrefs.SetString("moonscore", mynumber + "");
            // The formatter choice depends only on how many digits the new score has.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel18")) + BigInteger.Parse( "1");
            PlayerPrefs.SetString("moonoperationsLevel18", newLevel + "");
            moonOperationsLevel[18].text = PlayerPrefs.GetString("moonoperationsLevel18");
            // The O19 keys record which slot 18 levels have already been reported.
            if (PlayerPrefs.GetInt("O19.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel18")) == 0)
            {
                Analytics.CustomEvent("O19.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel18"));
                PlayerPrefs.SetInt("O19.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel18"), 1);
            }
            // The hours total gains the current benefit before it is raised below.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit18"));
            PlayerPrefs.SetString("moontotalhrs", newTotal + "");

            // The fixed increase is 12000000000000000, so two purchases add 24000000000000000 to
            // the benefit.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit18")) + BigInteger.Parse( "12000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit18", newBenefit + "");
            moonOperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit18"));

            // Stored as a decimal string, the doubled price can grow past the range of a long
            // without overflow.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice18", newPrice + "");
            moonOperationsPrice[18].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice18"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // Highlight reset, after which slot 18's box is switched on.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[18].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 19. It credits moontotalcapacity, grows the benefit by
    /// 67000000000000000 and sends O20-prefixed events.
    /// </summary>
    public void moonUndergroundBunkerTangieClick()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice19"))){
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice19"));
            PlayerPrefs.SetString("moonscore", mynumber + "");
            // Same six-digit threshold as every other handler for choosing the score formatter.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel19")) + BigInteger.Parse( "1");
            PlayerPrefs.SetString("moonoperationsLevel19", newLevel + "");
            moonOperationsLevel[19].text = PlayerPrefs.GetString("moonoperationsLevel19");
            // Flag and event key are built from the same level string, so they always match each
            // other.
            if (PlayerPrefs.GetInt("O20.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel19")) == 0)
            {
                Analytics.CustomEvent("O20.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel19"));
                PlayerPrefs.SetInt("O20.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel19"), 1);
            }
            // Capacity receives the pre-increase benefit of slot 19.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit19"));
            PlayerPrefs.SetString("moontotalcapacity", newTotal + "");

            // The per-purchase step is 67000000000000000.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit19")) + BigInteger.Parse( "67000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit19", newBenefit + "");
            moonOperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit19"));

            // The price doubles, so n purchases multiply it by 2 to the power n.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice19", newPrice + "");
            moonOperationsPrice[19].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice19"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // All 29 boxes are hidden before slot 19's box is highlighted.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[19].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 20, the last slot handled here. It feeds moontotalhrs, raises the
    /// benefit by 880000000000000000 and uses the O21 prefix.
    /// </summary>
    public void moonComplexMobyDickClick()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice20"))){
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice20"));
            PlayerPrefs.SetString("moonscore", mynumber + "");
            // The score is re-read from PlayerPrefs after it was stored, and that string's length
            // picks the formatter.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel20")) + BigInteger.Parse( "1");
            PlayerPrefs.SetString("moonoperationsLevel20", newLevel + "");
            moonOperationsLevel[20].text = PlayerPrefs.GetString("moonoperationsLevel20");
            // The event prefix O21 is one above slot index 20, the same offset every handler uses.
            if (PlayerPrefs.GetInt("O21.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel20")) == 0)
            {
                Analytics.CustomEvent("O21.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel20"));
                PlayerPrefs.SetInt("O21.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel20"), 1);
            }
            // The hours total gains slot 20's benefit from before this purchase.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit20"));
            PlayerPrefs.SetString("moontotalhrs", newTotal + "");

            // The largest fixed step among these handlers, at 880000000000000000 per level.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit20")) + BigInteger.Parse("880000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit20", newBenefit + "");
            moonOperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit20"));

            // Doubling makes each level cost twice the previous one, for example 5000 then 10000.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice20", newPrice + "");
            moonOperationsPrice[20].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice20"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // Hides every highlight box so that only slot 20's box ends up active.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[20].gameObject.SetActive(true);
        }
        else
        {
            // The player is sent to the store popup, and no stored value changes.
            moonStorePopUp.SetActive(true);
        }
    }
}
