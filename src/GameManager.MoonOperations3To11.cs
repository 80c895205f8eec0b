/*
 * Handles the purchase clicks for moon operations 3 through 11, each a button handler that spends
 * the moon score saved in PlayerPrefs to raise one operation's level. Every amount is stored as
 * decimal text and parsed to BigInteger, so values can grow past 64-bit range. A successful buy
 * subtracts the price, raises the level, logs a one-time analytics event for the new level, and
 * adds the operation's current benefit to moontotalcapacity or moontotalhrs. It then raises the
 * benefit by a fixed step, doubles the price, calls mooncommonOperations and
 * commonlabeloperationMoonvalues, and highlights only that operation's box. A failed buy only
 * opens moonStorePopUp.
 */
using UnityEngine.Advertisements;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys one level of operation 3. Among these handlers, operations 3, 5, 7, 9 and 11 feed
    /// moontotalcapacity and operations 4, 6, 8 and 10 feed moontotalhrs; otherwise they differ
    /// only in index, benefit step and analytics prefix.
    /// </summary>
    public void moonSecretRoomAlienOGClick()
    {

        // The comparison is on BigInteger, so a score equal to the price is enough and the score
        // can fall to exactly zero. Parse throws if either key does not hold plain integer text,
        // so both keys must already be seeded.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice3")))
        {


            // The result goes into the shared field mynumber and is written back with ToString,
            // because PlayerPrefs stores only string, int and float values.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice3"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            // Picks the formatter by digit count. The score cannot be negative at this point, so a
            // length of 6 or less means below 1,000,000: "999999" goes to CalculationBelow and
            // "1000000" goes to Calculations.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            // The level is kept as text as well, and the new level string is reused below to build
            // the analytics flag key.
            BigInteger myinteger = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel3", myinteger.ToString());

            moonOperationsLevel[3].text = PlayerPrefs.GetString("moonoperationsLevel3");

            // GetInt returns 0 for a key that does not exist, so the custom event fires the first
            // time this level is reached, and the flag set to 1 stops repeats across sessions.
            // Operation 3 uses the O4 prefix; each handler here uses its index plus one.
            if (PlayerPrefs.GetInt("O4.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel3")) == 0)
            {
                Analytics.CustomEvent("O4.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel3"));
                PlayerPrefs.SetInt("O4.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel3"), 1);
            }

            // The benefit is added before it is raised, so the total gains the pre-purchase value.
            // For example, with benefit 6000 and capacity 10000, capacity becomes 16000 and the
            // benefit then becomes 12000.
            BigInteger myinteger1 = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit3"));
            PlayerPrefs.SetString("moontotalcapacity", myinteger1.ToString());

            // The benefit grows linearly by 6000 per level while the price below doubles, so each
            // later level buys less per unit spent.
            BigInteger myinteger2 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit3")) + BigInteger.Parse("6000");
            PlayerPrefs.SetString("moonoperationsBenifit3", myinteger2.ToString());
            moonOperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit3"));

            // The price doubles on every purchase. A price of 500 becomes 1000, then 2000, so it
            // equals the starting price times 2 to the power of the levels bought here.
            BigInteger myinteger3 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice3", myinteger3.ToString());
            moonOperationsPrice[3].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice3"));

            // These are called only after every key above has been written, so they read the
            // updated score, totals, benefit and price.
            mooncommonOperations();
            commonlabeloperationMoonvalues();

            // Hides boxes 0 to 28, which needs at least 29 entries in moonOperationsTransperntBox,
            // then turns box 3 back on so it is the only one left active.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[3].gameObject.SetActive(true);

        }

        else
        {
            // When the score is short, nothing is spent or saved; only the popup opens.
            moonStorePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Buys one level of operation 4. The pre-purchase benefit goes into moontotalhrs instead of
    /// moontotalcapacity, the step is 28000 and the analytics prefix is O5.
    /// </summary>
    public void moonSmallApartmentWhiteWidowClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice4")))
        {


            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice4"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }


            BigInteger myinteger = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel4")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel4", myinteger.ToString());

            moonOperationsLevel[4].text = PlayerPrefs.GetString("moonoperationsLevel4");


            if (PlayerPrefs.GetInt("O5.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel4")) == 0)
            {
                Analytics.CustomEvent("O5.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel4"));
                PlayerPrefs.SetInt("O5.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel4"), 1);
            }

            // With benefit 28000 and moontotalhrs 0, hours become 28000 and, on the next step, the
            // benefit becomes 56000.
            BigInteger myinteger1 = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit4"));
            PlayerPrefs.SetString("moontotalhrs", myinteger1.ToString());

            BigInteger myinteger2 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit4")) + BigInteger.Parse("28000");
            PlayerPrefs.SetString("moonoperationsBenifit4", myinteger2.ToString());
            moonOperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit4"));


            BigInteger myinteger3 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice4", myinteger3.ToString());
            moonOperationsPrice[4].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice4"));



            mooncommonOperations();
            commonlabeloperationMoonvalues();

            // The highlight moves to box 4, and any box left on by an earlier click on another
            // operation is switched off here.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[4].gameObject.SetActive(true);

        }

        else
        {
            // A failed buy leaves level, benefit and price untouched, so the next attempt faces
            // the same price.
            moonStorePopUp.SetActive(true);
        }

    }



    /// <summary>
    /// Buys one level of operation 5. The pre-purchase benefit goes into moontotalcapacity, the
    /// step is 160000 and the analytics prefix is O6.
    /// </summary>
    public void moonLodgeBlueCheeseClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice5")))
        {


            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice5"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            // The score label is refreshed right after the subtraction, before the level and
            // totals change.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            BigInteger myinteger = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel5", myinteger.ToString());

            moonOperationsLevel[5].text = PlayerPrefs.GetString("moonoperationsLevel5");

            if (PlayerPrefs.GetInt("O6.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel5")) == 0)
            {
                Analytics.CustomEvent("O6.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel5"));
                PlayerPrefs.SetInt("O6.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel5"), 1);
            }

            BigInteger myinteger1 = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit5"));
            PlayerPrefs.SetString("moontotalcapacity", myinteger1.ToString());

            // The benefit b becomes b + 160000, so after k purchases it has grown by 160000 × k.
            BigInteger myinteger2 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit5")) + BigInteger.Parse("160000");
            PlayerPrefs.SetString("moonoperationsBenifit5", myinteger2.ToString());
            moonOperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit5"));

            BigInteger myinteger3 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice5")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice5", myinteger3.ToString());
            moonOperationsPrice[5].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice5"));

            mooncommonOperations();
            commonlabeloperationMoonvalues();

            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[5].gameObject.SetActive(true);

        }

        else
        {
            moonStorePopUp.SetActive(true);
        }


    }


    /// <summary>
    /// Buys one level of operation 6. The pre-purchase benefit goes into moontotalhrs, the step is
    /// 600000 and the analytics prefix is O7.
    /// </summary>
    public void moonCondoOGKushClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice6")))
        {


            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice6"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }


            BigInteger myinteger = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel6", myinteger.ToString());

            moonOperationsLevel[6].text = PlayerPrefs.GetString("moonoperationsLevel6");


            // The flag key ends in the level just reached; for example, reaching level 12 checks
            // and sets "O7.moon.lvl_12".
            if (PlayerPrefs.GetInt("O7.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel6")) == 0)
            {
                Analytics.CustomEvent("O7.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel6"));
                PlayerPrefs.SetInt("O7.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel6"), 1);
            }

            BigInteger myinteger1 = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit6"));
            PlayerPrefs.SetString("moontotalhrs", myinteger1.ToString());

            BigInteger myinteger2 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit6")) + BigInteger.Parse("600000");
            PlayerPrefs.SetString("moonoperationsBenifit6", myinteger2.ToString());
            moonOperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit6"));

            // Doubling example: a price of 3000000 becomes 6000000 and is shown through
            // Calculations whatever its length.
            BigInteger myinteger3 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice6", myinteger3.ToString());
            moonOperationsPrice[6].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice6"));

            mooncommonOperations();
            commonlabeloperationMoonvalues();
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[6].gameObject.SetActive(true);

        }

        else
        {
            moonStorePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Buys one level of operation 7. The pre-purchase benefit goes into moontotalcapacity, the
    /// step is 1200000 and the analytics prefix is O8.
    /// </summary>
    public void moonBasementNYCDieselClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice7")))
        {


            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice7"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            BigInteger myinteger = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel7")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel7", myinteger.ToString());

            moonOperationsLevel[7].text = PlayerPrefs.GetString("moonoperationsLevel7");

            if (PlayerPrefs.GetInt("O8.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel7")) == 0)
            {
                Analytics.CustomEvent("O8.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel7"));
                PlayerPrefs.SetInt("O8.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel7"), 1);
            }

            // The total is read fresh from PlayerPrefs each time, so purchases of operations 3, 5,
            // 7, 9 and 11 all add to the same moontotalcapacity value.
            BigInteger myinteger1 = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit7"));
            PlayerPrefs.SetString("moontotalcapacity", myinteger1.ToString());

            BigInteger myinteger2 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit7")) + BigInteger.Parse("1200000");
            PlayerPrefs.SetString("moonoperationsBenifit7", myinteger2.ToString());
            moonOperationsBenifit[7].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit7"));


            BigInteger myinteger3 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice7")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice7", myinteger3.ToString());
            moonOperationsPrice[7].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice7"));



            mooncommonOperations();
            commonlabeloperationMoonvalues();

            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[7].gameObject.SetActive(true);

        }

        else
        {
            moonStorePopUp.SetActive(true);
        }

    }



    /// <summary>
    /// Buys one level of operation 8. The pre-purchase benefit goes into moontotalhrs, the step is
    /// 3600000 and the analytics prefix is O9.
    /// </summary>
    public void moonBackyardNorthernLightsClick()
    {


        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice8")))
        {


            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice8"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            BigInteger myinteger = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel8", myinteger.ToString());

            moonOperationsLevel[8].text = PlayerPrefs.GetString("moonoperationsLevel8");

            if (PlayerPrefs.GetInt("O9.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel8")) == 0)
            {
                Analytics.CustomEvent("O9.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel8"));
                PlayerPrefs.SetInt("O9.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel8"), 1);
            }

            // moontotalhrs is shared with operations 4, 6 and 10, and each of them adds its own
            // benefit to this one running sum.
            BigInteger myinteger1 = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit8"));
            PlayerPrefs.SetString("moontotalhrs", myinteger1.ToString());

            BigInteger myinteger2 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit8")) + BigInteger.Parse("3600000");
            PlayerPrefs.SetString("moonoperationsBenifit8", myinteger2.ToString());
            moonOperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit8"));


            BigInteger myinteger3 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice8")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice8", myinteger3.ToString());
            moonOperationsPrice[8].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice8"));


            mooncommonOperations();
            commonlabeloperationMoonvalues();

            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[8].gameObject.SetActive(true);

        }

        else
        {
            moonStorePopUp.SetActive(true);
        }

    }



    /// <summary>
    /// Buys one level of operation 9. The pre-purchase benefit goes into moontotalcapacity, the
    /// step is 56000000 and the analytics prefix is O10.
    /// </summary>
    public void moonTrailerSourDieselClick()
    {


        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice9")))
        {


            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice9"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            BigInteger myinteger = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel9", myinteger.ToString());

            moonOperationsLevel[9].text = PlayerPrefs.GetString("moonoperationsLevel9");

            if (PlayerPrefs.GetInt("O10.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel9")) == 0)
            {
                Analytics.CustomEvent("O10.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel9"));
                PlayerPrefs.SetInt("O10.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel9"), 1);
            }

            BigInteger myinteger1 = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit9"));
            PlayerPrefs.SetString("moontotalcapacity", myinteger1.ToString());

            // With benefit 56000000, capacity gains 56000000 on this click, and the benefit
            // becomes 112000000 for the next one.
            BigInteger myinteger2 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit9")) + BigInteger.Parse("56000000");
            PlayerPrefs.SetString("moonoperationsBenifit9", myinteger2.ToString());
            moonOperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit9"));


            BigInteger myinteger3 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice9")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice9", myinteger3.ToString());
            moonOperationsPrice[9].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice9"));


            mooncommonOperations();
            commonlabeloperationMoonvalues();

            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[9].gameObject.SetActive(true);

        }

        else
        {
            moonStorePopUp.SetActive(true);
        }

    }



    /// <summary>
    /// Buys one level of operation 10. The pre-purchase benefit goes into moontotalhrs, the step is
    /// 1600000000 and the analytics prefix is O11.
    /// </summary>
    public void moonTownhousePurpleHazeClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice10")))
        {


            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice10"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            BigInteger myinteger = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel10", myinteger.ToString());

            moonOperationsLevel[10].text = PlayerPrefs.GetString("moonoperationsLevel10");

            // The index and prefix are offset by one here as in the other handlers: operation 10
            // writes O11 keys, so they never collide with operation 9's O10 keys.
            if (PlayerPrefs.GetInt("O11.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel10")) == 0)
            {
                Analytics.CustomEvent("O11.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel10"));
                PlayerPrefs.SetInt("O11.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel10"), 1);
            }

            BigInteger myinteger1 = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit10"));
            PlayerPrefs.SetString("moontotalhrs", myinteger1.ToString());

            BigInteger myinteger2 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit10")) + BigInteger.Parse("1600000000");
            PlayerPrefs.SetString("moonoperationsBenifit10", myinteger2.ToString());
            moonOperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit10"));

            BigInteger myinteger3 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice10", myinteger3.ToString());
            moonOperationsPrice[10].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice10"));

            mooncommonOperations();
            commonlabeloperationMoonvalues();
            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            moonOperationsTransperntBox[10].gameObject.SetActive(true);

        }

        else
        {
            moonStorePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 11. The pre-purchase benefit goes into moontotalcapacity, the
    /// step is 40000000000 and the analytics prefix is O12.
    /// </summary>
    public void moonBungalowBlueDreamClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice11")))
        {


            mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice11"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            BigInteger myinteger = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("moonoperationsLevel11", myinteger.ToString());

            moonOperationsLevel[11].text = PlayerPrefs.GetString("moonoperationsLevel11");

            if (PlayerPrefs.GetInt("O12.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel11")) == 0)
            {
                Analytics.CustomEvent("O12.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel11"));
                PlayerPrefs.SetInt("O12.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel11"), 1);
            }

            BigInteger myinteger1 = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit11"));
            PlayerPrefs.SetString("moontotalcapacity", myinteger1.ToString());

            // The step of 40000000000 is beyond int range, but since it is parsed as BigInteger
            // like every other constant, the sum needs no special handling.
            BigInteger myinteger2 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit11")) + BigInteger.Parse("40000000000");
            PlayerPrefs.SetString("moonoperationsBenifit11", myinteger2.ToString());
            moonOperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit11"));


            BigInteger myinteger3 = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice11")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("moonoperationsPrice11", myinteger3.ToString());
            moonOperationsPrice[11].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice11"));


            mooncommonOperations();
            commonlabeloperationMoonvalues();

            for (int i = 0; i < 29; i++)
            {
                moonOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // After this purchase, box 11 is the only highlighted operation box.
            moonOperationsTransperntBox[11].gameObject.SetActive(true);

        }

        else
        {
            // The same popup opens for every operation when the score is below its price.
            moonStorePopUp.SetActive(true);
        }

    }

}
