/*
 * Handles the three moon upgrade tiers, the periodic earth and moon income ticks, the bonus
 * percentages added to earth income, and the per-territory views, likes and dislikes counters. All
 * amounts are decimal strings in PlayerPrefs that are parsed into BigInteger, changed, and written
 * back on every call, so each key must already hold a number. The upgrade tiers must be bought in
 * order: the stage in "moonExchangeEarthConvertClick" goes 0, 1, 2, 3, and each method acts only
 * at its own stage. FuntimerExtra fills four shared bonus fields (tempmynumbertemp3,
 * tempmynumber62, tempmynumbertempmp4, tempmynumbertempmp6), and timerFun and timerFunDelay add
 * those fields on top of territorytotal. timerFun and timerFunDelay each cancel the other's
 * pending Invoke and flip the two running flags.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    //PopUps
    public void notEnoughSubPopUpClose()
    {
        // The popup is hidden first, whichever follow-up screen then opens.
        notEnoughSubPopUp.SetActive(false);
        // A stored value of 1 sends this close to the exchange screen once. It then becomes 2, so
        // later closes go to the reputation screen. A missing key reads as 0 and also goes to the
        // reputation screen.
        if (PlayerPrefs.GetInt("onetimeexchangeonce") == 1)
        {
            moonExchangeClick();
            oneTimeEnoughPopUpBool = false;
            PlayerPrefs.SetInt("onetimeexchangeonce", 2);
        } else
        {
            moonReputationOrgClick();
        }
    }

    //MoonTerritoryUpgrade
    public void RentAnApartment()
    {
        // This tier can only be bought at stage 0. At any later stage the purchase is skipped, but
        // the highlight and screen refresh below still run.
        if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0)
        {
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000"))
            {
                // The score is parsed again rather than reused, and the result goes to the shared
                // field mynumber before it is saved back as a string.
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                           System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000");
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The string length picks the formatter. For example, "999999" (6 characters) goes
                // to CalculationBelow, while "1000000" (7 characters) goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                //Language
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // Only these eight language codes set the label. Under any other code, the
                    // label keeps its previous text.
                    earthValueinmoonUpgrade.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    earthValueinmoonUpgrade.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    earthValueinmoonUpgrade.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    earthValueinmoonUpgrade.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    earthValueinmoonUpgrade.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    earthValueinmoonUpgrade.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    earthValueinmoonUpgrade.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    earthValueinmoonUpgrade.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                //Analytics
                if (PlayerPrefs.GetInt("currency.upgrade.moon.lvl_1") == 0)
                {
                    Analytics.CustomEvent("currency.upgrade.moon.lvl_1");
                    PlayerPrefs.SetInt("currency.upgrade.moon.lvl_1", 1);
                }
                // After tier 1, the first benefit reads completed, the second shows its rate, and
                // the third is blank. The first two locks are hidden and the third stays shown.
                moonreputationBenifit[0].text = "COMPLETED";
                moonreputationBenifit[1].text = "1 AD = 1 MOIN";
                moonreputationBenifit[2].text = string.Empty;
                moonreputationLock[0].gameObject.SetActive(false);
                moonreputationLock[1].gameObject.SetActive(false);
                moonreputationLock[2].gameObject.SetActive(true);
                // Moving the stage to 1 opens PrivateVehicle's gate and stops this branch from
                // running again.
                PlayerPrefs.SetInt("moonExchangeEarthConvertClick", 1);
            }
            else
            {
                // Stage and score stay unchanged when the score is too low.
                ExchangeNoMomeyPopUP.SetActive(true);
            }
        }
        // This runs on every call, even when the gate or the cost check failed, so selecting this
        // tier always leaves only highlight box 0 visible. The loop bound comes from
        // moonreputationTransperntBox, but it hides entries of moonterritoriesTransperntBox.
        for (int i = 0; i < moonreputationTransperntBox.Length; i++)
        {
            moonterritoriesTransperntBox[i].gameObject.SetActive(false);
        }
        moonterritoriesTransperntBox[0].gameObject.SetActive(true);
        // Refreshes the exchange screen after every selection, whether or not anything was bought.
        moonExchangeConvetUPClick();
    }

    public void PrivateVehicle()
    {
        // Acts only at stage 1, after RentAnApartment succeeded. At stage 0 or above 1, only the
        // highlight and refresh run.
        if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1)
        {
            // This tier costs more than tier 1 and is checked against the same "gamescore"
            // balance.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                System.Numerics.BigInteger.Parse("1500000000000000000000000000000000000"))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                           System.Numerics.BigInteger.Parse("1500000000000000000000000000000000000");
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                //Language
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    earthValueinmoonUpgrade.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    earthValueinmoonUpgrade.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    earthValueinmoonUpgrade.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    earthValueinmoonUpgrade.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    earthValueinmoonUpgrade.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    earthValueinmoonUpgrade.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    earthValueinmoonUpgrade.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    earthValueinmoonUpgrade.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                //Analytics
                if (PlayerPrefs.GetInt("currency.upgrade.moon.lvl_2") == 0)
                {
                    Analytics.CustomEvent("currency.upgrade.moon.lvl_2");
                    PlayerPrefs.SetInt("currency.upgrade.moon.lvl_2", 1);
                }
                // After tier 2, only the third benefit still shows a rate, and all three locks are
                // hidden.
                moonreputationBenifit[0].text = "COMPLETED";
                moonreputationBenifit[1].text = "COMPLETED";
                moonreputationBenifit[2].text = "1 AB = 1 MOIN";
                moonreputationLock[0].gameObject.SetActive(false);
                moonreputationLock[1].gameObject.SetActive(false);
                moonreputationLock[2].gameObject.SetActive(false);
                // Stage 2 opens PersonalAlienChef's gate.
                PlayerPrefs.SetInt("moonExchangeEarthConvertClick", 2);
            }
            else
            {
                ExchangeNoMomeyPopUP.SetActive(true);
            }
        }
        // Moves the highlight to box 1, on the same terms as the loop in RentAnApartment.
        for (int i = 0; i < moonreputationTransperntBox.Length; i++)
        {
            moonterritoriesTransperntBox[i].gameObject.SetActive(false);
        }
        moonterritoriesTransperntBox[1].gameObject.SetActive(true);
        moonExchangeConvetUPClick();
    }

    public void PersonalAlienChef()
    {
        // Acts only at stage 2. Once it succeeds, the stage is 3 and none of the three tiers can
        // be bought again.
        if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2)
        {
            // This is the highest of the three tier costs.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                System.Numerics.BigInteger.Parse("2000000000000000000000000000000000000"))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                           System.Numerics.BigInteger.Parse("2000000000000000000000000000000000000");
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                //Language
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    earthValueinmoonUpgrade.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    earthValueinmoonUpgrade.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    earthValueinmoonUpgrade.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    earthValueinmoonUpgrade.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    earthValueinmoonUpgrade.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    earthValueinmoonUpgrade.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    earthValueinmoonUpgrade.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    earthValueinmoonUpgrade.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                //Analytics
                if (PlayerPrefs.GetInt("currency.upgrade.moon.lvl_3") == 0)
                {
                    Analytics.CustomEvent("currency.upgrade.moon.lvl_3");
                    PlayerPrefs.SetInt("currency.upgrade.moon.lvl_3", 1);
                }
                // Every benefit reads completed once the last tier is bought.
                moonreputationBenifit[0].text = "COMPLETED";
                moonreputationBenifit[1].text = "COMPLETED";
                moonreputationBenifit[2].text = "COMPLETED";
                moonreputationLock[0].gameObject.SetActive(false);
                moonreputationLock[1].gameObject.SetActive(false);
                moonreputationLock[2].gameObject.SetActive(false);
                // Stage 3 matches none of the three gates, so all later calls only move the
                // highlight and refresh the screen.
                PlayerPrefs.SetInt("moonExchangeEarthConvertClick", 3);
            }
            else
            {
                ExchangeNoMomeyPopUP.SetActive(true);
            }
        }
        for (int i = 0; i < moonreputationTransperntBox.Length; i++)
        {
            moonterritoriesTransperntBox[i].gameObject.SetActive(false);
        }
        // Moves the highlight to box 2, on the same terms as the other tiers.
        moonterritoriesTransperntBox[2].gameObject.SetActive(true);
        moonExchangeConvetUPClick();
    }

    public void ExchangeNoMomeyPopUPClose()
    {
        // Only hides the popup. The upgrade stage is not touched.
        ExchangeNoMomeyPopUP.SetActive(false);
    }


    //Earth
    void timerFun()
    {
        
        // One normal income tick adds the base income plus whatever the four bonus fields last
        // held. For example, with territorytotal "100", bongBarValue3 at 2 (10 percent gives 10)
        // and the other bonuses at 0, a score of 500 becomes 610.
        totaltempindicateearthScore = (System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumbertemp3 + tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6);
        PlayerPrefs.SetString("gamescore", totaltempindicateearthScore.ToString()); //Score
        //FBI
        totaltempindicateearthScoreFBI = (System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumbertemp3 + tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6);
        PlayerPrefs.SetString("FBIscore", totaltempindicateearthScoreFBI.ToString());//FBIScore

        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        
        //Total Territories label
        totaltempindicateearth = (System.Numerics.BigInteger.Parse(totalterritory) + System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6);
        PlayerPrefs.SetString("totalterritoryLabel", totaltempindicateearth.ToString());
        // Reading the key back keeps the field equal to the stored string, so the next tick starts
        // from the new value.
        totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
        if (totalterritory.Length <= 6)
        {
            totalterritoryLabel.text = totalterritory;
        }
        else
        {
            totalterritoryLabel.text = Calculations(totalterritory);
        }
		
        //Level Indicate label
        tempindicateearth = (System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + tempmynumbertemp3 + tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6);
        PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());

        // Cancels any pending timerFunDelay Invoke and marks the normal tick as running.
        // timerFunDelay does the reverse, so only one of the two stays scheduled.
        CancelInvoke("timerFunDelay");
        funtimerRunning = true;
        funtimerDelayRunning = false;
    }
    //Check the progres timer
    void timerFunDelay()
    {
        
        // The increment is built from the same parts as in timerFun but without the stored
        // balance, so it can be multiplied alone.
        totaltempindicateearthScore = (System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6);
        // The delayed tick pays four normal increments at once. For example, an increment of 110
        // adds 440.
        totaltempindicateearthScoreONE = System.Numerics.BigInteger.Multiply(totaltempindicateearthScore, System.Numerics.BigInteger.Parse("4"));
        totaltempindicateearthScoreTWO = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + totaltempindicateearthScoreONE);
        PlayerPrefs.SetString("gamescore", totaltempindicateearthScoreTWO.ToString()); //Score
        //FBI
        totaltempindicateearthScoreFBI = (System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6);
        totaltempindicateearthScoreFBIONE = System.Numerics.BigInteger.Multiply(totaltempindicateearthScoreFBI, System.Numerics.BigInteger.Parse("4"));
        // The FBI score gets the same fourfold increment as the game score.
        totaltempindicateearthScoreFBITWO = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + totaltempindicateearthScoreFBIONE);
        PlayerPrefs.SetString("FBIscore", totaltempindicateearthScoreFBITWO.ToString());//FBIScore

        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        
        //Total Territories label
        totaltempindicateearth = (System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6);
        totaltempindicateearthONE = System.Numerics.BigInteger.Multiply(totaltempindicateearth, System.Numerics.BigInteger.Parse("4"));
        // The multiplied increment is added to the in-memory totalterritory, which is then saved
        // and read back as in timerFun.
        totaltempindicateearthTWO = (System.Numerics.BigInteger.Parse(totalterritory) + totaltempindicateearthONE);
        PlayerPrefs.SetString("totalterritoryLabel", totaltempindicateearthTWO.ToString());
        totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
        if (totalterritory.Length <= 6)
        {
            totalterritoryLabel.text = totalterritory;
        }
        else
        {
            totalterritoryLabel.text = Calculations(totalterritory);
        }
			   
        //Level Indicate label
        tempindicateearth = (System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6);
        tempindicateearthONE = System.Numerics.BigInteger.Multiply(tempindicateearth, System.Numerics.BigInteger.Parse("4"));
        // The level indicator grows by the same fourfold amount.
        tempindicateearthTWO = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + tempindicateearthONE);
        PlayerPrefs.SetString("levelindicate", tempindicateearthTWO.ToString());

        // Cancels any pending timerFun Invoke and flips both running flags, the reverse of
        // timerFun.
        CancelInvoke("timerFun");
        funtimerRunning = false;
        funtimerDelayRunning = true;
    }
    //Level timer
    void timerFunLevelCal()
    {
        // The tick counter drives both the review-popup delay and the clock hand below.
        timer++;
        // The flag stops a new level-update coroutine from starting on every tick. While it stays
        // true, only the one already started runs.
        if (!waittolevelupdatebool)
        {
            if (PlayerPrefs.GetInt("gamelevel") >= 1)
            {
                StartCoroutine(waittolevelupdate());
                waittolevelupdatebool = true;
            }
        }

        //Review PopUp Launch
        if (PlayerPrefs.GetInt("reviewgamelaunchoffer") >= 3)
        {
            if (PlayerPrefs.GetInt("reviewgamelaunch") == 0)
            {
                if (timer > 10)
                {
                    ReviewPopupClick();
                    PlayerPrefs.SetInt("reviewgamelaunch", 1);
                }
            }
        }
        // Each tick turns the clock hand 6 degrees clockwise, so 60 ticks make one full turn. For
        // example, timer 15 gives -90 degrees.
        clockmovementmission.transform.localEulerAngles = new Vector3(0, 0, timer * -6);
    }
    //Check the extra timer
    public void FuntimerExtra()
    {
        //Spacebar
        if (PlayerPrefs.GetInt("bongBarValue3") == 4)
        {
            tempmynumbertemp1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("20"));
            tempmynumbertemp2 = System.Numerics.BigInteger.Divide(tempmynumbertemp1, System.Numerics.BigInteger.Parse("100"));
            // Only the third field is read by the income ticks. The first two only hold
            // intermediate values.
            tempmynumbertemp3 = tempmynumbertemp2;
        }
        else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
        {
            tempmynumbertemp1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("15"));
            tempmynumbertemp2 = System.Numerics.BigInteger.Divide(tempmynumbertemp1, System.Numerics.BigInteger.Parse("100"));
            tempmynumbertemp3 = tempmynumbertemp2;
        }
        else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
        {
            tempmynumbertemp1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("10"));
            tempmynumbertemp2 = System.Numerics.BigInteger.Divide(tempmynumbertemp1, System.Numerics.BigInteger.Parse("100"));
            tempmynumbertemp3 = tempmynumbertemp2;
        }
        else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
        {
            tempmynumbertemp1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("5"));
            tempmynumbertemp2 = System.Numerics.BigInteger.Divide(tempmynumbertemp1, System.Numerics.BigInteger.Parse("100"));
            tempmynumbertemp3 = tempmynumbertemp2;
        }
        else
        {
            tempmynumbertemp3 = 0;
        }
        
        // Any one of these three flags turns on a percentage bonus taken from
        // "moneypersecondvalue". For example, a value of 7 with territorytotal 300 adds 21 per
        // tick.
        if (PlayerPrefs.GetInt("moneypersecondplusseventeen") == 1 || PlayerPrefs.GetInt("moneypersecondplusseven") == 1 || PlayerPrefs.GetInt("moneypersecondplustwo") == 1)
        {
            tempmynumber61 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("moneypersecondvalue").ToString()));
            tempmynumber62 = System.Numerics.BigInteger.Divide(tempmynumber61, System.Numerics.BigInteger.Parse("100"));
        }
        else
        {
            tempmynumber62 = 0;
        }

        // This flag adds a flat 25 percent of territorytotal, stored in tempmynumbertempmp4.
        if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            tempmynumbertempmp3 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("25"));
            tempmynumbertempmp4 = System.Numerics.BigInteger.Divide(tempmynumbertempmp3, System.Numerics.BigInteger.Parse("100"));
        }
        else
        {
            tempmynumbertempmp4 = 0;
        }

        //DonutMatch IAP
        if (PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1)
        {
            // With the ad-reward flag also set, this bonus doubles from 25 to 50 percent. For
            // example, territorytotal 200 gives 100 instead of 50.
            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {
                tempmynumbertempmp5 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("50"));
                tempmynumbertempmp6 = System.Numerics.BigInteger.Divide(tempmynumbertempmp5, System.Numerics.BigInteger.Parse("100"));
            }
            else
            {
                tempmynumbertempmp5 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("25"));
                tempmynumbertempmp6 = System.Numerics.BigInteger.Divide(tempmynumbertempmp5, System.Numerics.BigInteger.Parse("100"));
            }
        }
        else
        {
            tempmynumbertempmp6 = 0;
        }
    }
    //VLD timer
    void timerFunVLD()
    {
        // Indexes 0 to 28 are processed, so timerVLD and the per-index keys must cover at least 29
        // entries.
        for(int i = 0; i < 29; i++)
        {
            // Random.Range with integers excludes the upper bound, so each draw is 100 to 1049.
            timerVLD[i] = UnityEngine.Random.Range(100, 1050);
            // Counters only grow while the Territory object is active. Otherwise the draw stays in
            // timerVLD and is overwritten on the next call.
            if (Territory.activeSelf == true)
            {
                //Views
                tempviewsearth = ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews" + i)) + (System.Numerics.BigInteger.Parse(timerVLD[i].ToString()))) * 
                                  System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitOldUser" + i)));
                PlayerPrefs.SetString("territoriesBenifitViews" + i, tempviewsearth.ToString());
                //Likes
                templikesearth = ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes" + i)) + (System.Numerics.BigInteger.Parse((timerVLD[i] / 2).ToString()))) *
                                  System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitOldUser" + i)));
                PlayerPrefs.SetString("territoriesBenifitLikes" + i, templikesearth.ToString());
                //DisLikes
                tempdislikesearth = ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes" + i)) + (System.Numerics.BigInteger.Parse((timerVLD[i] / 10).ToString()))) *
                                  System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitOldUser" + i)));
                PlayerPrefs.SetString("territoriesBenifitDisLikes" + i, tempdislikesearth.ToString());
                // The draw is cleared once it has been used for this index.
                timerVLD[i] = 0;
            }
        }
    }

    //Timer Moon
    void timerFunmoon()
    {
        // The moon tick counts its own calls in moontimer, separate from the earth timer.
        moontimer++;
        
        //Total Territories label
        totaltempindicatemoon = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moontotalterritoryLabel")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")));
        PlayerPrefs.SetString("moontotalterritoryLabel", totaltempindicatemoon.ToString());
        // The same six-character rule as the earth labels picks the formatter, with an "M " prefix
        // on the score.
        if (PlayerPrefs.GetString("moontotalterritoryLabel").Length <= 6)
        {
            moontotalterritoryLabel.text = PlayerPrefs.GetString("moontotalterritoryLabel");
        }
        else
        {
            moontotalterritoryLabel.text = Calculations(PlayerPrefs.GetString("moontotalterritoryLabel"));
        }
        
        //Score
        totaltempindicatemoonScore = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")));
        PlayerPrefs.SetString("moonscore", totaltempindicatemoonScore.ToString());
        if (PlayerPrefs.GetString("moonscore").Length <= 6)
        {
            moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
        }
        else
        {
            moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
        }
        
        //Level Indicate label
        tempindicatemoon = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")));
        PlayerPrefs.SetString("moonlevelindicate", tempindicatemoon.ToString());
        
        // The level-update coroutine starts once while the flag is false. Any non-negative moon
        // income, including 0, passes the check.
        if (!moonwaittolevelupdatebool)
        {
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) >= 0)
            {
                StartCoroutine(moonwaittolevelupdate());
                moonwaittolevelupdatebool = true;
            }
        }
    }
    //VLD Moon
    void timerFunmoonVLD()
    {
        // Works like timerFunVLD, using the moon keys, moontimerVLD and the moonTerritory object
        // for indexes 0 to 28.
        for (int i = 0; i < 29; i++)
        {
            moontimerVLD[i] = UnityEngine.Random.Range(100, 1050);
            if (moonTerritory.activeSelf == true)
            {
                //Views
                tempviewsmoon = ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews" + i)) + 
                                  (System.Numerics.BigInteger.Parse(moontimerVLD[i].ToString()))) * 
                                  System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitOldUser" + i)));
                PlayerPrefs.SetString("moonterritoriesBenifitViews" + i, tempviewsmoon.ToString());
                //Likes
                templikesmoon = ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + i)) + 
                                  (System.Numerics.BigInteger.Parse((moontimerVLD[i] / 2).ToString()))) *
                                  System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitOldUser" + i)));
                PlayerPrefs.SetString("moonterritoriesBenifitLikes" + i, templikesmoon.ToString());
                //DisLikes
                tempdislikesmoon = ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + i)) + 
                                  (System.Numerics.BigInteger.Parse((moontimerVLD[i] / 10).ToString()))) *
                                  System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitOldUser" + i)));
                PlayerPrefs.SetString("moonterritoriesBenifitDisLikes" + i, tempdislikesmoon.ToString());
                // The draw is cleared after use. It is kept only while moonTerritory is inactive.
                moontimerVLD[i] = 0;
            }
        }
    }
}
