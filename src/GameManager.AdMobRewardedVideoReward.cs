using System;
using System.Numerics;
using UnityEngine;

#if UNITY_ADS
using UnityEngine.Advertisements;
#endif

public partial class GameManager : MonoBehaviour
{

    private void rewardBasedAdRewardedUserEvent(string type, float amount)
    {

        Debug.Log("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);

        if (magicballvideobool == true)
        {
            if (PlayerPrefs.GetInt("tempwatchad1") == 1)
            {
                PlayerPrefs.SetInt("watchad1", 1);
                FatmanClick();
                commonCharecter();

                PlayerPrefs.SetInt("tempwatchad1", 0);
            }
            else if (PlayerPrefs.GetInt("tempwatchad2") == 1)
            {
                PlayerPrefs.SetInt("watchad2", 1);
                HarlomQueenClick();
                commonCharecter();

                PlayerPrefs.SetInt("tempwatchad2", 0);
            }
            else if (PlayerPrefs.GetInt("tempwatchad3") == 1)
            {
                PlayerPrefs.SetInt("watchad3", 1);
                LadyMamaClick();
                commonCharecter();

                PlayerPrefs.SetInt("tempwatchad3", 0);
            }
            else if (PlayerPrefs.GetInt("tempwatchad4") == 1)
            {
                PlayerPrefs.SetInt("watchad4", 1);
                ClownClick();
                commonCharecter();

                PlayerPrefs.SetInt("tempwatchad4", 0);
            }
            else
            {
                if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
                {
                    if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1900)
                    {
                        autoclickerPopUpAuto.SetActive(true);

                        PlayerPrefs.SetInt("magicautoclickActive", 1);

                        CountDownTimer5.instance.counterValue = 86400;
                        CountDownTimer5.instance.activatetimer = true;

                        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("autoactivateclicker", 86400);
                    }
                    else if (SystemInfo.systemMemorySize < 1900)
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);

                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);

                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {
                    if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                        FuntimerExtra();
                        CountDownTimer6.instance.counterValue = 86400;
                        CountDownTimer6.instance.activatetimer = true;
                        CountDownTimer8.instance.counterValue = 7200;
                        CountDownTimer8.instance.activatetimer = true;

                        commonlabelterritoryvalues();
                        watchAdpopupperSec.SetActive(true);

                        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);

                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
                {

                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyperclick", 1);
                        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                        updateExtra();
                        CountDownTimer7.instance.counterValue = 86400;
                        CountDownTimer7.instance.activatetimer = true;
                        CountDownTimer9.instance.counterValue = 7200;
                        CountDownTimer9.instance.activatetimer = true;
                        commonlabelterrotriesvalues();


                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                        watchAdpopupperClick.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclickmoney", 86400);
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);

                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
                {
                    if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0)
                    {
                        BigInteger doubledScore = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", doubledScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        PlayerPrefs.SetInt("magicdoublebalanceAd", 1);
                        CountDownTimer10.instance.counterValue = 86400;
                        CountDownTimer10.instance.activatetimer = true;
                        watchAdpopupdoubleBalance.SetActive(true);

                        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicdoublebalance", 86400);
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);

                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);

                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);

                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);

                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);

                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                    }
                }
                adBufferTimer = 0;
            }
            magicballvideobool = false;
        }

        if (Customizevideobool == true)
        {
            if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[0].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel2", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn0", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel3", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn1", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[1].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel4", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn2", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[2].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel6", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn3", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel7", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn4", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[3].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel8", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn5", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[4].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel9", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn6", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[5].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel10", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn7", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[6].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel12", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn8", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[7].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel13", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn9", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[8].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel14", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn10", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[9].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel15", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn11", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[10].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel16", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn12", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[11].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel17", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn13", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[12].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel18", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn14", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[13].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel19", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn15", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[14].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel20", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn16", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[15].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel22", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn17", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[16].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel23", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn18", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[17].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel24", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn19", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[18].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel25", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn20", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[19].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel26", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn21", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[20].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel27", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn22", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[21].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel28", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn23", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[22].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel29", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn24", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
            {
                for (int z = 0; z < customizePropsShowadLabel.Length; z++)
                {
                    customizePropsShowadLabel[z].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[23].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel30", 1);
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn25", 1);
                customizePopup.SetActive(true);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            for (int z = 0; z < customizeShowAdObjects.Length; z++)
            {
                customizeShowAdObjects[z].SetActive(false);
            }
            earthPropsActivate();
            adBufferTimer = 0;
            Customizevideobool = false;
        }

        if (magicBallVideoFarmbool == true)
        {
            farm.SetActive(false);
            collectFarmmynumber3 = BigInteger.Zero;
            if (PlayerPrefs.GetInt("bongBarValue1") > 0)
            {
                BigInteger farmBonusProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
                collectFarmmynumber3 = BigInteger.Divide(farmBonusProduct, BigInteger.Parse("100"));
            }
            BigInteger farmTotal = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("gamescore", farmTotal.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());

            CommonlevelCalucation();
            levelCalucation();
            watchAdpopup.SetActive(true);
            BigInteger payout = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));

            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
            {
                watchAdpopupLabel.text = "you earned $ " + Calculations(payout.ToString());

            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
            {
                watchAdpopupLabel.text = "usted ganó $ " + Calculations(payout.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
            {
                watchAdpopupLabel.text = "Sie verdient $ " + Calculations(payout.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
            {
                watchAdpopupLabel.text = "tu as gagné $ " + Calculations(payout.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
            {
                watchAdpopupLabel.text = "你赚取了 $ " + Calculations(payout.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
            {
                watchAdpopupLabel.text = "Вы заработали $ " + Calculations(payout.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
            {
                watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(payout.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
            {
                watchAdpopupLabel.text = "você ganhou $ " + Calculations(payout.ToString());
            }

            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
            {
                watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(payout.ToString());
            }

            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
            {
                watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(payout.ToString());
            }

            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
            {
                watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(payout.ToString());
            }

            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
            {
                watchAdpopupLabel.text = "kazandın $ " + Calculations(payout.ToString());
            }

            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
            {
                watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(payout.ToString());
            }


            CountDownTimer.instance.counterValue = 0;
            PlayerPrefs.SetInt("farmtime", 0);
            PlayerPrefs.SetString("earnedvalue", "0");
            PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());

            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";
            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity"));
            }
            adBufferTimer = 0;
            magicBallVideoFarmbool = false;
        }

        if (Customizevideomoonbool == true)
        {
            if (PlayerPrefs.GetInt("moontempCustBtn0") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel2", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn0", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("moontempCustBtn1") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel3", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn1", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("moontempCustBtn2") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel5", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn2", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("moontempCustBtn3") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel6", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn3", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("moontempCustBtn4") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel7", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn4", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("moontempCustBtn5") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel8", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn5", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("moontempCustBtn6") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel9", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn6", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("moontempCustBtn7") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel10", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn7", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("moontempCustBtn8") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel11", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn8", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn9") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel13", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn9", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn10") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel14", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn10", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn11") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel15", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn11", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn12") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel16", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn12", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn13") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel18", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn13", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn14") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel19", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn14", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn15") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel20", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn15", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn16") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel21", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn16", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn17") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel22", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn17", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn18") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel23", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn18", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn19") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel24", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn19", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn20") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel25", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn20", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn21") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel26", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn21", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            else if (PlayerPrefs.GetInt("moontempCustBtn22") == 0)
            {
                PlayerPrefs.SetInt("mooncustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("mooncurrentlevel27", 1);
                moonCountDownTimer4.instance.counterValue = 3600;
                moonCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("moontempCustBtn22", 1);
                PlayerPrefs.SetInt("mooncustomizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
            }
            for (int z = 0; z < mooncustomizeShowAdObjects.Length; z++)
            {
                mooncustomizeShowAdObjects[z].SetActive(false);
            }
            customizemoonPopup.SetActive(true);
            MoonPropsActivate();
            adBufferTimer = 0;
            Customizevideomoonbool = false;
        }

        if (magicBallVideoFarmmoonbool == true)
        {
            moonfarm.SetActive(false);
            collectFarmmynumbermoon3 = BigInteger.Zero;
            if (PlayerPrefs.GetInt("moonbongBarValue1") > 0)
            {
                tempmynumber25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("moonbongPercentageValue1").ToString()));
                collectFarmmynumbermoon3 = BigInteger.Divide(tempmynumber25, BigInteger.Parse("100"));
            }
            tempmynumber24 = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) + BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")) + collectFarmmynumbermoon3 + BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue"));
            PlayerPrefs.SetString("moonscore", tempmynumber24.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            tempindicatemoon = BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) + collectFarmmynumbermoon3 + BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue"));
            PlayerPrefs.SetString("moonlevelindicate", tempindicatemoon.ToString());
            commonlevelCalucationMoon();
            levelCalucationMoon();
            moonCountDownTimer.instance.counterValue = 0;
            PlayerPrefs.SetString("moonsysString", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("moonfarmtime", 0);
            PlayerPrefs.SetString("moonearnedvalue", "0");

            commonlabeloperationMoonvalues();
            adBufferTimer = 0;
            magicBallVideoFarmmoonbool = false;
        }


        if (magicBallVideofbiearthReducedbool == true)
        {
            if (fbiCardvalue == 1)
            {
                fbicards[0].spriteName = "1";
                fbicards[5].spriteName = "1";
                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);
                BigInteger creditsProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
                BigInteger creditsPenalty = BigInteger.Divide(creditsProduct, BigInteger.Parse("100"));

                BigInteger perSecProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("35"));
                BigInteger perSecPenalty = BigInteger.Divide(perSecProduct, BigInteger.Parse("100"));

                BigInteger subscribersProduct = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("35"));
                BigInteger subscribersPenalty = BigInteger.Divide(subscribersProduct, BigInteger.Parse("100"));

                redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations(creditsPenalty.ToString()) + "\n\nMONEY /SEC -" + Calculations(perSecPenalty.ToString()) + "\n\nTOTAL SUBSCRIBERS   -" + Calculations(subscribersPenalty.ToString()) + " SUBSCRIBERS ";
                greenLabel.text = "Pay 5 Wildcard";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");


                PlayerPrefs.SetInt("trackfbi1", 1);
            }
            if (fbiCardvalue == 4)
            {
                fbicards[3].spriteName = "4";
                fbicards[5].spriteName = "4";
                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);
                BigInteger creditsProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                BigInteger creditsPenalty = BigInteger.Divide(creditsProduct, BigInteger.Parse("100"));

                BigInteger perSecProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("10"));
                BigInteger perSecPenalty = BigInteger.Divide(perSecProduct, BigInteger.Parse("100"));

                BigInteger subscribersProduct = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("10"));
                BigInteger subscribersPenalty = BigInteger.Divide(subscribersProduct, BigInteger.Parse("100"));

                redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations(creditsPenalty.ToString()) + "\n\nMONEY /SEC -" + Calculations(perSecPenalty.ToString()) + "\n\nTOTAL SUBSCRIBERS   -" + Calculations(subscribersPenalty.ToString()) + " SUBSCRIBERS ";
                greenLabel.text = "Pay 2 Wildcard";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");


                PlayerPrefs.SetInt("trackfbi4", 1);
            }
            if (fbiCardvalue == 5)
            {
                fbicards[4].spriteName = "5";
                fbicards[5].spriteName = "5";
                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);
                BigInteger creditsProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                BigInteger creditsPenalty = BigInteger.Divide(creditsProduct, BigInteger.Parse("100"));

                BigInteger perSecProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("20"));
                BigInteger perSecPenalty = BigInteger.Divide(perSecProduct, BigInteger.Parse("100"));

                BigInteger subscribersProduct = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("20"));
                BigInteger subscribersPenalty = BigInteger.Divide(subscribersProduct, BigInteger.Parse("100"));


                redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations(creditsPenalty.ToString()) + "\n\nMONEY /SEC -" + Calculations(perSecPenalty.ToString()) + "\n\nTOTAL SUBSCRIBERS   -" + Calculations(subscribersPenalty.ToString()) + " SUBSCRIBERS ";
                greenLabel.text = "Pay 3 Wildcard";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");


                PlayerPrefs.SetInt("trackfbi5", 1);
            }

            WatchAdRewardfbiReduced.SetActive(true);
            fbiearthReducedbool = true;
            adBufferTimer = 0;
            magicBallVideofbiearthReducedbool = false;
        }

        if (magicBallVideofbiearthDoublebool == true)
        {
            if (fbiCardvalue == 2)
            {
                fbicards[1].spriteName = "2";
                fbicards[5].spriteName = "2";
                fbiRedBtn.SetActive(false);
                fbiGreenBtn.SetActive(true);

                BigInteger creditsProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
                BigInteger creditsBonus = BigInteger.Divide(creditsProduct, BigInteger.Parse("100"));

                BigInteger perSecProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("50"));
                BigInteger perSecBonus = BigInteger.Divide(perSecProduct, BigInteger.Parse("100"));

                BigInteger subscribersProduct = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("50"));
                BigInteger subscribersBonus = BigInteger.Divide(subscribersProduct, BigInteger.Parse("100"));



                redLabel.text = "Pay Penalty  " + Calculations(creditsBonus.ToString());
                greenLabel.text = "[FFFF00]CLAIM 50% BONUS[-] \n\nCREDITS +" + Calculations(creditsBonus.ToString()) + "\n\nMONEY /SEC +" + Calculations(perSecBonus.ToString()) + "\n\nTOTAL SUBSCRIBERS +" + Calculations(subscribersBonus.ToString()) + " SUBSCRIBERS ";
                fbiclaimRewardlabel.text = "[FFFF00]CLAIM 50% BONUS[-] \n\nCREDITS +" + Calculations(creditsBonus.ToString()) + "\n\nMONEY /SEC +" + Calculations(perSecBonus.ToString()) + "\n\nTOTAL SUBSCRIBERS +" + Calculations(subscribersBonus.ToString()) + " SUBSCRIBERS ";

                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");


                PlayerPrefs.SetInt("trackfbi2", 1);
            }
            WatchAdRewardfbiDouble.SetActive(true);
            fbiearthDoublebool = true;
            adBufferTimer = 0;
            magicBallVideofbiearthDoublebool = false;
        }





        if (magicBallVideofbimoonReducedbool == true)
        {
            if (moonfbiCardvalue == 1)
            {
                moonfbicards[0].spriteName = "1";
                moonfbicards[5].spriteName = "1";
                moonfbiRedBtn.SetActive(true);
                moonfbiGreenBtn.SetActive(true);
                tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("35"));
                tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));

                moonredLabel.text = "Pay Penalty  " + Calculations(tempmynumber47.ToString());
                moongreenLabel.text = "Pay 5 Wildcard";
                moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");


                PlayerPrefs.SetInt("moontrackfbi1", 1);

            }
            if (moonfbiCardvalue == 4)
            {
                moonfbicards[3].spriteName = "4";
                moonfbicards[5].spriteName = "4";
                moonfbiRedBtn.SetActive(true);
                moonfbiGreenBtn.SetActive(true);
                tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("10"));
                tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));



                moonredLabel.text = "Pay Penalty  " + Calculations(tempmynumber51.ToString());
                moongreenLabel.text = "Pay 2 Wildcard";

                moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");


                PlayerPrefs.SetInt("moontrackfbi4", 1);
            }
            if (moonfbiCardvalue == 5)
            {
                moonfbicards[4].spriteName = "5";
                moonfbicards[5].spriteName = "5";
                moonfbiRedBtn.SetActive(true);
                moonfbiGreenBtn.SetActive(true);
                tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("20"));
                tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));


                moonredLabel.text = "Pay Penalty  " + Calculations(tempmynumber53.ToString());
                moongreenLabel.text = "Pay 3 Wildcard";
                moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");


                PlayerPrefs.SetInt("moontrackfbi5", 1);
            }

            WatchAdRewardfbiReducedmoon.SetActive(true);
            fbimoonReducedbool = true;
            adBufferTimer = 0;
            magicBallVideofbimoonReducedbool = false;

        }

        if (magicBallVideofbimoonDoublebool == true)
        {
            if (moonfbiCardvalue == 2)
            {
                moonfbicards[1].spriteName = "2";
                moonfbicards[5].spriteName = "2";
                moonfbiRedBtn.SetActive(false);
                moonfbiGreenBtn.SetActive(true);

                tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("50"));
                tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));

                moonredLabel.text = "Pay Penalty  " + Calculations(tempmynumber49.ToString());
                moongreenLabel.text = "+25% M" + Calculations(tempmynumber49.ToString());
                moonfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations(tempmynumber49.ToString());
                moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");


                PlayerPrefs.SetInt("moontrackfbi2", 1);

            }

            WatchAdRewardfbiDoublemoon.SetActive(true);
            fbimoonDoublebool = true;
            adBufferTimer = 0;
            magicBallVideofbimoonDoublebool = false;
        }
    }
}
