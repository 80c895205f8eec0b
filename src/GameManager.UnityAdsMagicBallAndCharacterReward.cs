/*
 * Grants the reward for a Unity Ads video once the ad reports how it ended, keeping all progress
 * in PlayerPrefs so it survives restarts. A finished video first records a one-time mission step,
 * then either unlocks one of four characters or, when no character unlock is pending, pays the
 * "magic" reward selected by the integer in "magicautoclickonce" (values 1 to 8). Most cash
 * rewards add a fixed percentage of the stored "gamescore", using the shared fields
 * tempmynumber16, tempmynumber17 and tempmynumber18 as scratch, then refresh the score label and a
 * localized popup. Timed boosts start CountDownTimer singletons and save a start timestamp plus a
 * seconds value. A skipped video only resets adBufferTimer, and a failed one lowers two counters.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Takes the ShowResult of one ad and reacts to Finished, Skipped and Failed, the three values
    /// the switch handles. Reward state is read from and written to PlayerPrefs rather than fields,
    /// so the outcome depends on keys set before the ad was shown.
    /// </summary>
    void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
                // Mission step gate: it passes only once mission 11 is done, "completed34" is
                // still 0, and "missionNexttimerbuffer" is zero or below. Missing int keys read as
                // 0 from PlayerPrefs, so a fresh install passes the "completed34" check but fails
                // the mission 11 check.
                if (PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completed34") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
                    // The task flag is stored whether or not the popup below is shown, so the step
                    // counts even if mission 12 is already complete.
                    PlayerPrefs.SetInt("completedmission12task2", 1);
					// The popup is shown only when missions 1 through 11 are all 1 and mission 12
					// is still 0. If any earlier mission is unfinished, the task is recorded
					// silently.
					if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1){
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission12task2;
                        // The coroutine is started with 3f. The popup stays active until whatever
                        // that coroutine does.
                        StartCoroutine(missionPopupClose(3f));
					}
                    // Setting "completed34" to 1 closes the gate above, so this mission step runs
                    // at most once per save.
                    PlayerPrefs.SetInt("completed34", 1);
				}
				Debug.Log("Video completed.");
				// Character unlock chain: the flags are tested in order 1 to 4 and only the first
				// one set to 1 is handled. If two flags were set, the other stays at 1 and is
				// handled by the next finished video.
				if (PlayerPrefs.GetInt("tempwatchad1") == 1){
					// The permanent "watchadN" flag is written before the click handler runs, so
					// that handler sees the character as earned.
					PlayerPrefs.SetInt("watchad1", 1);
					FatmanClick();
                    commonCharecter();
					// The temporary flag is cleared last. This unlock path does not reach the
					// adBufferTimer reset or the 300-second timers further down.
					PlayerPrefs.SetInt("tempwatchad1", 0);
				}else if (PlayerPrefs.GetInt("tempwatchad2") == 1){
					PlayerPrefs.SetInt("watchad2", 1);
					HarlomQueenClick();
                    commonCharecter();
					PlayerPrefs.SetInt("tempwatchad2", 0);
				}else if (PlayerPrefs.GetInt("tempwatchad3") == 1){
					PlayerPrefs.SetInt("watchad3", 1);
					LadyMamaClick();
                    commonCharecter();
					PlayerPrefs.SetInt("tempwatchad3", 0);
				}else if (PlayerPrefs.GetInt("tempwatchad4") == 1){
					PlayerPrefs.SetInt("watchad4", 1);
					ClownClick();
                    commonCharecter();
					PlayerPrefs.SetInt("tempwatchad4", 0);
				}else{
					// Magic reward path, chosen by "magicautoclickonce". Values 1 to 8 each have a
					// branch. Any other value, such as 0 or a negative number left by the Failed
					// case, pays nothing but still runs the timer logic after this chain.
					if (PlayerPrefs.GetInt("magicautoclickonce") == 1){
                        // The auto-clicker is granted only when the lifetime flag is 0, it is not
                        // already active, and the device reports more than 1900 MB of memory. At
                        // exactly 1900 MB, or when the first two checks fail on a device with more
                        // memory, the code falls to the 10% cash branch instead.
                        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1900){
							autoclickerPopUpAuto.SetActive(true);
							PlayerPrefs.SetInt("magicautoclickActive", 1);
							// The countdown starts at 86400, which is a day if counted in seconds.
							// The same value is saved to "autoactivateclicker" below.
							CountDownTimer5.instance.counterValue = 86400;
							CountDownTimer5.instance.activatetimer = true;
							// The start time is saved as the DateTime.ToBinary long written as
							// text, because PlayerPrefs stores only int, float and string values.
							PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetInt("autoactivateclicker", 86400);
                        }else if (SystemInfo.systemMemorySize < 1900){
                            // Bonus = score × percent / 100. "gamescore" must hold a decimal
                            // integer string, or BigInteger.Parse throws and no reward is written.
                            // Example at 40%: score 12345 → 493800 → bonus 4938 → new score 17283.
                            tempmynumber16 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), (BigInteger.Parse("40"))));
                            // BigInteger.Divide truncates, so small scores can earn nothing. At
                            // 40%, a score of 2 gives 80 / 100 = 0.
                            tempmynumber17 = (BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")));
                            tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                            // The new score goes back as a decimal string. The label below
                            // re-reads it from PlayerPrefs instead of using tempmynumber18.
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            // Scores of up to 6 characters, such as 999999, are formatted by
                            // CalculationBelow. From 7 characters on, Calculations is used
                            // instead.
                            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }else{
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            // The popup is shown before its text is set. Only the eight language
                            // codes below write the label, so any other language keeps whatever
                            // text the label held before.
                            watchAdpopup.SetActive(true);
                            // The amount in the popup is always formatted with Calculations, even
                            // for small bonuses, unlike the score label's length check.
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en"){
                                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es"){
                                watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de"){
                                watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr"){
                                watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh"){
                                watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru"){
                                watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl"){
                                watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt"){
                                watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                            }
						}else{
                            // Fallback bonus of 10% for capable devices that cannot take the
                            // auto-clicker. Example: score 12345 → 123450 / 100 = 1234 → 13579.
                            tempmynumber16 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), (BigInteger.Parse("10"))));
                            tempmynumber17 = (BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")));
                            tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }else{
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            watchAdpopup.SetActive(true);
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en"){
                                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es"){
                                watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de"){
                                watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr"){
                                watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh"){
                                watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru"){
                                watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl"){
                                watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt"){
                                watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                            }
						}
					}else if(PlayerPrefs.GetInt("magicautoclickonce") == 2){
						// The first payout of this reward sets both "terrotries" flags, runs
						// FuntimerExtra and shows the per-second popup. Once
						// "magicmoneyterrotries" is 1, later draws of value 2 pay the 10% cash
						// bonus instead.
						if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0){
							PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
							FuntimerExtra();
							// Two countdowns start together, a long one at 86400 and a short one
							// at 7200. The 7200 value matches the "twohours" keys if counted in
							// seconds.
							CountDownTimer6.instance.counterValue = 86400;
							CountDownTimer6.instance.activatetimer = true;
							CountDownTimer8.instance.counterValue = 7200;
							CountDownTimer8.instance.activatetimer = true;
							// commonlabelterritoryvalues is called after FuntimerExtra and the
							// timers start, before the popup is shown.
							commonlabelterritoryvalues();
							watchAdpopupperSec.SetActive(true);
							// Each countdown gets its own ToBinary timestamp and seconds value, so
							// the long and short boosts are stored separately.
							PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
							PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
						}else{
							// Repeat draw of value 2: 10% of the score, computed the same way as
							// the other cash branches.
							tempmynumber16 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), (BigInteger.Parse("10"))));
							tempmynumber17 = (BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")));
							tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }else{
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
					}else if(PlayerPrefs.GetInt("magicautoclickonce") == 3){
						// Per-click reward, first time only. Like value 2, it sets a daily flag
						// and a two-hour flag, calls updateExtra and commonlabelterrotriesvalues,
						// and starts timers 7 (86400) and 9 (7200).
						if (PlayerPrefs.GetInt("magicmoneyperclick") == 0){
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
							// Both start times are stored as ToBinary text next to the seconds
							// values that follow.
							PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetInt("magicperclickmoney", 86400);
							PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
						}else{
							// Repeat draw of value 3 pays 10% of the score.
							tempmynumber16 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), (BigInteger.Parse("10"))));
							tempmynumber17 = (BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")));
							tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }else{
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            watchAdpopup.SetActive(true);
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en"){
                                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es"){
                                watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de"){
                                watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr"){
                                watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh"){
                                watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru"){
                                watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl"){
                                watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt"){
                                watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                            }
						}
					}else if(PlayerPrefs.GetInt("magicautoclickonce") == 4){
						// Double balance is a one-time reward: the score is doubled and the flag
						// blocks a second doubling. Later draws of value 4 pay 10%.
						if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0){
                            // Example: 500000 × 2 = 1000000. The result has 7 digits, so the label
                            // switches from CalculationBelow to Calculations.
                            BigInteger doubledScore = (BigInteger.Parse("2") * (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))));
                            PlayerPrefs.SetString("gamescore", doubledScore.ToString());

                            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }else{
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
							// The used flag is set after the score is saved. If parsing throws
							// above, the flag stays 0 and the reward stays available.
							PlayerPrefs.SetInt("magicdoublebalanceAd", 1);
                            // Timer 10 starts at 86400. The start time and the same seconds value
                            // are saved below under "magicdoublebalance".
                            CountDownTimer10.instance.counterValue = 86400;
							CountDownTimer10.instance.activatetimer = true;
							watchAdpopupdoubleBalance.SetActive(true);
							PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetInt("magicdoublebalance", 86400);
						}else{
							// Repeat draw of value 4 pays 10%.
							tempmynumber16 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), (BigInteger.Parse("10"))));
							tempmynumber17 = (BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")));
							tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }else{
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            watchAdpopup.SetActive(true);
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en"){
                                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es"){
                                watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de"){
                                watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr"){
                                watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh"){
                                watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru"){
                                watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl"){
                                watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt"){
                                watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                            }
						}
					}else if(PlayerPrefs.GetInt("magicautoclickonce") == 5){
                        // Value 5 pays 30% every time, with no one-time flag. Example: score 1000
                        // → 30000 / 100 = 300 → 1300.
                        tempmynumber16 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), (BigInteger.Parse("30"))));
                        tempmynumber17 = (BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")));
                        tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6){
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }else{
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en"){
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es"){
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de"){
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr"){
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh"){
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru"){
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl"){
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt"){
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
					}else if(PlayerPrefs.GetInt("magicautoclickonce") == 6){
						// Value 6 pays 10% every time. Example: 999 → 9990 / 100 = 99 → 1098.
						tempmynumber16 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), (BigInteger.Parse("10"))));
						tempmynumber17 = (BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")));
						tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6){
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }else{
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en"){
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es"){
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de"){
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr"){
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh"){
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru"){
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl"){
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt"){
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
					}else if (PlayerPrefs.GetInt("magicautoclickonce") == 7){
						// Value 7 pays 20% every time. Example: 12345 → 246900 / 100 = 2469 →
						// 14814.
						tempmynumber16 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), (BigInteger.Parse("20"))));
						tempmynumber17 = (BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")));
						tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6){
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }else{
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en"){
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es"){
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de"){
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr"){
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh"){
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru"){
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl"){
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt"){
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
					}else if(PlayerPrefs.GetInt("magicautoclickonce") == 8){
						// Value 8 pays 40% every time. Example: 250 → 10000 / 100 = 100 → 350.
						tempmynumber16 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), (BigInteger.Parse("40"))));
						tempmynumber17 = (BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")));
						tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6){
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }else{
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en"){
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es"){
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de"){
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr"){
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh"){
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru"){
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl"){
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt"){
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
					}
					// After any magic reward, a "magicautoclick" count of 8 or more ends the cycle
					// and starts timer 3. Lower counts start the 300-value buffer timer 1 instead.
					if (PlayerPrefs.GetInt("magicautoclick") >= 8){
						CountDownTimer3.instance.counterValue = 300;
						CountDownTimer3.instance.activatetimer = true;
						PlayerPrefs.SetInt("magicballshow", 1);
						// Both counters drop back to 0 here, so the next cycle begins with
						// "magicautoclickonce" at 0. That value matches no reward branch until it
						// is set elsewhere.
						PlayerPrefs.SetInt("magicautoclick", 0);
						PlayerPrefs.SetInt("magicautoclickonce", 0);
						// This end-of-cycle timestamp uses keys separate from the buffer branch,
						// so the two timers are saved independently.
						PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
						PlayerPrefs.SetInt("watchadtimer", 300);
					}else{
						// Buffer branch: the counters are left unchanged and
						// "magicballshowadbuffer" is set to 1 with its own timestamp and the value
						// 300.
						CountDownTimer1.instance.counterValue = 300;
						CountDownTimer1.instance.activatetimer = true;
						PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
						PlayerPrefs.SetInt("watchadtimerbuffer", 300);
						PlayerPrefs.SetInt("magicballshowadbuffer", 1);
					}
					// adBufferTimer is reset only on the magic reward path and on skip. A
					// character unlock or a failed video leaves it as it was.
					adBufferTimer = 0;
				}
				break;
			// A skipped video grants nothing and changes no PlayerPrefs key.
			case ShowResult.Skipped:
				Debug.LogWarning("Video was skipped.");
				adBufferTimer = 0;
				break;
			// A failed video grants nothing and does not reset adBufferTimer.
			case ShowResult.Failed:
				Debug.LogError("Video failed to show.");
                // "magicautoclickonce" is lowered by one without a lower bound. A stored 0, or a
                // missing key that reads as 0, becomes -1.
                PlayerPrefs.SetInt("magicautoclickonce", (PlayerPrefs.GetInt("magicautoclickonce") - 1));
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0){
                    // "magicautoclick" is lowered by one whatever "autoclickerlifeonce" holds. It
                    // also has no lower bound, so 0 becomes -1.
                    PlayerPrefs.SetInt("magicautoclick", (PlayerPrefs.GetInt("magicautoclick") - 1));
                }else{
                    PlayerPrefs.SetInt("magicautoclick", (PlayerPrefs.GetInt("magicautoclick") - 1));
                }
				break;
		}
	}
}
