/*
 * Eight click handlers each buy one level of a moon operations slot, 21 through 28, paying with
 * the "moonscore" balance kept in PlayerPrefs. Each handler follows the same steps. It checks the
 * price and deducts it, then raises the level and logs a one-time analytics event for that level.
 * It adds the slot's current benefit to a running total, raises the benefit by a fixed step and
 * doubles the price. Last, it calls the shared refresh methods and highlights its slot's box. Odd
 * slots feed "moontotalcapacity" and even slots feed "moontotalhrs", and slot 28 also counts
 * toward a gate that unlocks the next planet.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of operations slot 21, paid for with "moonscore". Every
    /// value is kept in PlayerPrefs as a decimal BigInteger string, so each step parses, computes
    /// and writes the result back as a string.
    /// </summary>
    public void moonUndergroundCityACDCClick()
    {
        
        // The comparison uses BigInteger, so balances and prices longer than any fixed-width
        // integer still compare correctly. Every key read here must already hold a decimal number,
        // because Parse would throw before anything is written. A score exactly equal to the price
        // is enough and leaves a balance of 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice21")))
        {
            // The difference goes into the shared field mynumber and is written back as a string.
            // The balance and every value below live only in PlayerPrefs between calls.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice21"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }


            // The level is stored as a string and shown unformatted on the slot's level label, so
            // a level going from 4 to 5 shows "5".
            BigInteger moonoperationsLevel21operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel21", moonoperationsLevel21operator.ToString());
            moonOperationsLevel[21].text = PlayerPrefs.GetString("moonoperationsLevel21");
            // The event key joins a fixed prefix with the new level, e.g. "O22.moon.lvl_5". An
            // unset int flag reads 0, so each level's event is sent at most once, and the flag is
            // set to 1 right after. The prefix number is one higher than the slot index, here 22
            // for slot 21.
            if (PlayerPrefs.GetInt("O22.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel21")) == 0)
            {
                Analytics.CustomEvent("O22.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel21"));
                PlayerPrefs.SetInt("O22.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel21"), 1);
            }


            // The benefit is added to the total before the benefit itself is raised, so this
            // purchase grants the value the player saw on the label. With benefit B and capacity
            // T, capacity becomes T + B, and B grows only on the next line.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit21"));
            PlayerPrefs.SetString("moontotalcapacity", newTotal.ToString());



            // The benefit grows linearly by a fixed step per level, so after n purchases it has
            // grown by n times the step over its starting value.
            BigInteger moonoperationsBenifit21operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit21")) + BigInteger.Parse("220000000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit21", moonoperationsBenifit21operator.ToString());
            moonOperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit21"));

            // The price doubles on each purchase. A starting price P becomes 2P, then 4P, so after
            // n purchases it is P·2^n.
            BigInteger moonoperationsPrice21operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice21", moonoperationsPrice21operator.ToString());
            moonOperationsPrice[21].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice21"));
            // The shared refreshes run only after every key for this purchase has been written, so
            // they read the updated balance, totals, benefit and price.
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // All 29 boxes, indices 0 to 28, are hidden first so that only the slot just bought
            // stays highlighted. The array must hold at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[21].gameObject.SetActive(true);
        }
        else
        {
            // When the balance is short, nothing is deducted or changed, and the store popup opens
            // instead.
            moonStorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Slot 22 follows the same purchase steps as slot 21, but its benefit feeds "moontotalhrs"
    /// instead of "moontotalcapacity".
    /// </summary>
    public void moonPrivatelyOwnedIslandFloClick()
    {
        // The affordability check and all parsing have the same rules as above. A failed check
        // falls through to the store popup with no state changed.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice22")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice22"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }



            BigInteger moonoperationsLevel22operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel22", moonoperationsLevel22operator.ToString());
            moonOperationsLevel[22].text = PlayerPrefs.GetString("moonoperationsLevel22");
            // The one-time event prefix for slot 22 is "O23", keyed again by the new level.
            if (PlayerPrefs.GetInt("O23.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel22")) == 0)
            {
                Analytics.CustomEvent("O23.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel22"));
                PlayerPrefs.SetInt("O23.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel22"), 1);
            }

            // The current, not yet raised, benefit is added to the hours total. Slots 22, 24, 26
            // and 28 all feed this key.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit22"));
            PlayerPrefs.SetString("moontotalhrs", newTotal.ToString());

            // Slot 22's benefit step is fixed, so each level adds the same amount on top of the
            // last.
            BigInteger moonoperationsBenifit22operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit22")) + BigInteger.Parse("3000000000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit22", moonoperationsBenifit22operator.ToString());
            moonOperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit22"));

            BigInteger moonoperationsPrice22operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice22", moonoperationsPrice22operator.ToString());
            moonOperationsPrice[22].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice22"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // The highlight is reset across all 29 boxes so only box 22 ends up active.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[22].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Slot 23 mirrors slot 21 and adds its benefit to "moontotalcapacity".
    /// </summary>
    public void moonSmallCityCheeseClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice23")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice23"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }



            BigInteger moonoperationsLevel23operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel23", moonoperationsLevel23operator.ToString());
            moonOperationsLevel[23].text = PlayerPrefs.GetString("moonoperationsLevel23");
            // The event prefix here is "O24", one above the slot index, checked and flagged per
            // level as in the other slots.
            if (PlayerPrefs.GetInt("O24.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel23")) == 0)
            {
                Analytics.CustomEvent("O24.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel23"));
                PlayerPrefs.SetInt("O24.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel23"), 1);
            }


            // The total is raised by the old benefit before the step below enlarges it.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit23"));
            PlayerPrefs.SetString("moontotalcapacity", newTotal.ToString());

            BigInteger moonoperationsBenifit23operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit23")) + BigInteger.Parse("8800000000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit23", moonoperationsBenifit23operator.ToString());
            moonOperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit23"));

            // The same doubling pricing applies to every slot in this group.
            BigInteger moonoperationsPrice23operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice23", moonoperationsPrice23operator.ToString());
            moonOperationsPrice[23].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice23"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[23].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Slot 24 feeds "moontotalhrs", like the other even slots in this group.
    /// </summary>
    public void moonLargeEmpireGodBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice24")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice24"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }



            BigInteger moonoperationsLevel24operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel24", moonoperationsLevel24operator.ToString());
            moonOperationsLevel[24].text = PlayerPrefs.GetString("moonoperationsLevel24");
            // Level 24's events use the "O25" prefix, sent once per level reached.
            if (PlayerPrefs.GetInt("O25.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel24")) == 0)
            {
                Analytics.CustomEvent("O25.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel24"));
                PlayerPrefs.SetInt("O25.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel24"), 1);
            }


            // The pre-upgrade benefit of slot 24 goes into the hours total.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit24"));
            PlayerPrefs.SetString("moontotalhrs", newTotal.ToString());

            // This step is larger than slot 23's, so slot 24's benefit rises faster per level.
            BigInteger moonoperationsBenifit24operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit24")) + BigInteger.Parse("7770000000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit24", moonoperationsBenifit24operator.ToString());
            moonOperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit24"));

            BigInteger moonoperationsPrice24operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice24", moonoperationsPrice24operator.ToString());
            moonOperationsPrice[24].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice24"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // All highlights are cleared first, then only box 24 is re-enabled.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[24].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Slot 25 feeds "moontotalcapacity" with the same purchase steps.
    /// </summary>
    public void moonMilitaryControlledComplexG13Click()
    {

        // A balance equal to the price is accepted, and anything less leaves all keys untouched.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice25")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice25"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }



            BigInteger moonoperationsLevel25operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel25", moonoperationsLevel25operator.ToString());
            moonOperationsLevel[25].text = PlayerPrefs.GetString("moonoperationsLevel25");
            // The event prefix for slot 25 is "O26".
            if (PlayerPrefs.GetInt("O26.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel25")) == 0)
            {
                Analytics.CustomEvent("O26.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel25"));
                PlayerPrefs.SetInt("O26.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel25"), 1);
            }


            // The capacity total gains slot 25's benefit as it stood before this purchase.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit25"));
            PlayerPrefs.SetString("moontotalcapacity", newTotal.ToString());

            BigInteger moonoperationsBenifit25operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit25")) + BigInteger.Parse("14000000000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit25", moonoperationsBenifit25operator.ToString());
            moonOperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit25"));

            // Slot 25's price doubles per purchase, so ten purchases multiply the starting price
            // by 1024.
            BigInteger moonoperationsPrice25operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice25", moonoperationsPrice25operator.ToString());
            moonOperationsPrice[25].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice25"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[25].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Slot 26 adds its benefit to "moontotalhrs".
    /// </summary>
    public void moonNationalConglomerateJ1Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice26")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice26"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }



            BigInteger moonoperationsLevel26operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel26", moonoperationsLevel26operator.ToString());
            moonOperationsLevel[26].text = PlayerPrefs.GetString("moonoperationsLevel26");
            // The "O27" events fire once for each level of slot 26, guarded by their own int
            // flags.
            if (PlayerPrefs.GetInt("O27.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel26")) == 0)
            {
                Analytics.CustomEvent("O27.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel26"));
                PlayerPrefs.SetInt("O27.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel26"), 1);
            }


            // The hours total takes the current benefit before it is raised.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit26"));
            PlayerPrefs.SetString("moontotalhrs", newTotal.ToString());

            // Each slot 26 level adds this fixed amount to its benefit.
            BigInteger moonoperationsBenifit26operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit26", moonoperationsBenifit26operator.ToString());
            moonOperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit26"));

            BigInteger moonoperationsPrice26operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice26", moonoperationsPrice26operator.ToString());
            moonOperationsPrice[26].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice26"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[26].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Slot 27 feeds "moontotalcapacity" and keeps the same order of steps as the others.
    /// </summary>
    public void moonMultiNationConglomerateLSDClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice27")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice27"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }


            BigInteger moonoperationsLevel27operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel27", moonoperationsLevel27operator.ToString());
            moonOperationsLevel[27].text = PlayerPrefs.GetString("moonoperationsLevel27");
            // The event prefix for slot 27 is "O28", keyed by the new level.
            if (PlayerPrefs.GetInt("O28.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel27")) == 0)
            {
                Analytics.CustomEvent("O28.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel27"));
                PlayerPrefs.SetInt("O28.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel27"), 1);
            }


            // Capacity gains the pre-upgrade benefit of slot 27.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit27"));
            PlayerPrefs.SetString("moontotalcapacity", newTotal.ToString());

            BigInteger moonoperationsBenifit27operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit27")) + BigInteger.Parse("400000000000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit27", moonoperationsBenifit27operator.ToString());
            moonOperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit27"));

            BigInteger moonoperationsPrice27operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice27", moonoperationsPrice27operator.ToString());
            moonOperationsPrice[27].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice27"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // The shared highlight reset leaves only box 27 active.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[27].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Slot 28, the last slot here, adds to "moontotalhrs" and also counts purchases toward the
    /// next-planet gate below.
    /// </summary>
    public void moonmoonMoonBaseMauiWauiClick()
    {

        // An unaffordable click opens the store popup and leaves the unlock counter unchanged.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice28")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice28"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }



            BigInteger moonoperationsLevel28operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel28", moonoperationsLevel28operator.ToString());
            moonOperationsLevel[28].text = PlayerPrefs.GetString("moonoperationsLevel28");
            // Slot 28's events use the "O29" prefix, sent once per level.
            if (PlayerPrefs.GetInt("O29.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel28")) == 0)
            {
                Analytics.CustomEvent("O29.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel28"));
                PlayerPrefs.SetInt("O29.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel28"), 1);
            }



            // The unlock counter rises on every successful purchase of slot 28 and is stored apart
            // from its level.
            BigInteger UnlockmoonoperationsLevel28operator = BigInteger.Parse(PlayerPrefs.GetString("UnlockmoonoperationsLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("UnlockmoonoperationsLevel28", UnlockmoonoperationsLevel28operator.ToString());
            // The next-planet popup needs three counters each at 3 or more: reputation,
            // territories and this operations counter. The stored once-flag must also still be 0.
            // For example, if the reputation and territories counters are already at 3 or more,
            // the third slot 28 purchase shows it.
            if (BigInteger.Parse(PlayerPrefs.GetString("UnlockmoonreputationLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockmoonterritoriesLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockmoonoperationsLevel28")) >= 3 && PlayerPrefs.GetInt("unlockNextPlanetOnce") == 0)
            {
                unlockNextPlanet.SetActive(true);
                // Setting the flag keeps the popup from opening again on later purchases, even
                // though the counter keeps growing.
                PlayerPrefs.SetInt("unlockNextPlanetOnce", 1);
            }
            

            // The hours total gains slot 28's benefit before the step below raises it.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit28"));
            PlayerPrefs.SetString("moontotalhrs", newTotal.ToString());

            // This is the largest benefit step among slots 21 to 28.
            BigInteger moonoperationsBenifit28operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit28")) + BigInteger.Parse("600000000000000000000000");
            PlayerPrefs.SetString("moonoperationsBenifit28", moonoperationsBenifit28operator.ToString());
            moonOperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit28"));

            // The price doubles here too, so the unlock gate needs three doubling purchases of
            // slot 28.
            BigInteger moonoperationsPrice28operator = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice28", moonoperationsPrice28operator.ToString());
            moonOperationsPrice[28].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice28"));
            mooncommonOperations();
            commonlabeloperationMoonvalues();
            // After clearing all 29 highlights, only box 28 is switched back on.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[28].gameObject.SetActive(true);
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }

    }
}
