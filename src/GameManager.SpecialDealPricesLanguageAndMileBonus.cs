/*
 * Relabels the special-deal coin offers by the player's saved score tier and schedules repeating
 * special-deal offers through stage counters and countdown timers kept in PlayerPrefs. It also
 * drives the language picker with its highlight boxes and counts down the bonus spin allowance.
 * All of this state lives in PlayerPrefs keys and in scene objects toggled with SetActive, so the
 * methods work together only through those keys and through which deal objects are active.
 * specialDealPopupClose hands off to specialDealPopupCommon, which reads the timer values the
 * CountDownTimerRoom singletons run. The language methods share one highlight array whose index is
 * fixed per language code.
 */
using I2.Loc;
using System;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    #region SpecialDeal
    /// <summary>
    /// Chooses one of five score tiers and writes the same set of deal labels for that tier, so
    /// every deal panel shows reward amounts scaled to the player's progress. The tier bounds are
    /// 20000000000, 20000000000000000, 20000000000000000000000 and 20000000000000000000000000000;
    /// each upper bound is inclusive and the next tier starts just above it.
    /// </summary>
    public void specialDealCommon()
    {
        // The saved score is a decimal string parsed as BigInteger because it can exceed any
        // fixed-size integer. It is re-read and re-parsed in every condition, so a non-numeric
        // stored value throws FormatException here before any label is set. A negative score
        // matches none of the branches, and the labels keep whatever text they had.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
            BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
        {
            // Lowest tier, covering scores from 0 up to 20000000000 inclusive. A score of exactly
            // 20000000000 lands here, not in the next tier, because the bound uses <=.
            specialDeal1Deal1Label.text = "Get\n6M\nCoins";
            specialDeal1Deal2Label.text = "Get\n1B\nCoins";
            specialDeal2Deal1Label.text = "Get\n6M\nCoins";
            specialDeal2Deal2Label.text = "Get\n1B\nCoins";
            specialDeal19Deal1Label.text = "Get\n6M\nCoins";
            specialDeal19Deal2Label.text = "Get\n1B\nCoins";
            specialDeal29Deal1Label.text = "Get\n6M\nCoins";
            specialDeal29Deal2Label.text = "Get\n1B\nCoins";
            // Within each tier, deal4 and the S-variant second deals get the larger amount, while
            // the C-variant first deals match the second offer of deals 1, 2, 19 and 29.
            specialDeal4Deal1Label.text = "Get\n10B\nCoins";
            specialDeal61CDeal1Label.text = "Get\n1B\nCoins";
            specialDeal61SDeal2Label.text = "Get\n10B\nCoins";
            specialDeal71CDeal1Label.text = "Get\n1B\nCoins";
            specialDeal71SDeal2Label.text = "Get\n10B\nCoins";
            specialDeal62CDeal1Label.text = "Get\n1B\nCoins";
            specialDeal62SDeal2Label.text = "Get\n10B\nCoins";
            specialDeal72CDeal1Label.text = "Get\n1B\nCoins";
            specialDeal72SDeal2Label.text = "Get\n10B\nCoins";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") &&
            BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
        {
            // Second tier, above 20000000000 and up to 20000000000000000. For example, a saved
            // score of 5000000000000 passes the first test of this branch and fails the first
            // branch's upper bound, so these labels are used.
            specialDeal1Deal1Label.text = "Get\n600B\nCoins";
            specialDeal1Deal2Label.text = "Get\n1AA\nCoins";
            specialDeal2Deal1Label.text = "Get\n600B\nCoins";
            specialDeal2Deal2Label.text = "Get\n1AA\nCoins";
            specialDeal19Deal1Label.text = "Get\n600B\nCoins";
            specialDeal19Deal2Label.text = "Get\n1AA\nCoins";
            specialDeal29Deal1Label.text = "Get\n600B\nCoins";
            specialDeal29Deal2Label.text = "Get\n1AA\nCoins";
            specialDeal4Deal1Label.text = "Get\n10AA\nCoins";
            specialDeal61CDeal1Label.text = "Get\n1AA\nCoins";
            specialDeal61SDeal2Label.text = "Get\n10AA\nCoins";
            specialDeal71CDeal1Label.text = "Get\n1AA\nCoins";
            specialDeal71SDeal2Label.text = "Get\n10AA\nCoins";
            specialDeal62CDeal1Label.text = "Get\n1AA\nCoins";
            specialDeal62SDeal2Label.text = "Get\n10AA\nCoins";
            specialDeal72CDeal1Label.text = "Get\n1AA\nCoins";
            specialDeal72SDeal2Label.text = "Get\n10AA\nCoins";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") &&
            BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            // Third tier. For example, a score of 500000000000000000000 is above 20000000000000000
            // and not above 20000000000000000000000, so deal 1 reads 600AA and 100AB and deal4
            // reads 1AD.
            specialDeal1Deal1Label.text = "Get\n600AA\nCoins";
            specialDeal1Deal2Label.text = "Get\n100AB\nCoins";
            specialDeal2Deal1Label.text = "Get\n600AA\nCoins";
            specialDeal2Deal2Label.text = "Get\n100AB\nCoins";
            specialDeal19Deal1Label.text = "Get\n600AA\nCoins";
            specialDeal19Deal2Label.text = "Get\n100AB\nCoins";
            specialDeal29Deal1Label.text = "Get\n600AA\nCoins";
            specialDeal29Deal2Label.text = "Get\n100AB\nCoins";
            specialDeal4Deal1Label.text = "Get\n1AD\nCoins";
            specialDeal61CDeal1Label.text = "Get\n100AB\nCoins";
            specialDeal61SDeal2Label.text = "Get\n1AD\nCoins";
            specialDeal71CDeal1Label.text = "Get\n100AB\nCoins";
            specialDeal71SDeal2Label.text = "Get\n1AD\nCoins";
            specialDeal62CDeal1Label.text = "Get\n100AB\nCoins";
            specialDeal62SDeal2Label.text = "Get\n1AD\nCoins";
            specialDeal72CDeal1Label.text = "Get\n100AB\nCoins";
            specialDeal72SDeal2Label.text = "Get\n1AD\nCoins";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") &&
            BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            // Fourth tier, above 20000000000000000000000 and up to 20000000000000000000000000000.
            specialDeal1Deal1Label.text = "Get\n600AC\nCoins";
            specialDeal1Deal2Label.text = "Get\n100AD\nCoins";
            specialDeal2Deal1Label.text = "Get\n600AC\nCoins";
            specialDeal2Deal2Label.text = "Get\n100AD\nCoins";
            specialDeal19Deal1Label.text = "Get\n600AC\nCoins";
            specialDeal19Deal2Label.text = "Get\n100AD\nCoins";
            specialDeal29Deal1Label.text = "Get\n600AC\nCoins";
            specialDeal29Deal2Label.text = "Get\n100AD\nCoins";
            specialDeal4Deal1Label.text = "Get\n1AE\nCoins";
            specialDeal61CDeal1Label.text = "Get\n100AD\nCoins";
            specialDeal61SDeal2Label.text = "Get\n1AE\nCoins";
            specialDeal71CDeal1Label.text = "Get\n100AD\nCoins";
            specialDeal71SDeal2Label.text = "Get\n1AE\nCoins";
            specialDeal62CDeal1Label.text = "Get\n100AD\nCoins";
            specialDeal62SDeal2Label.text = "Get\n1AE\nCoins";
            specialDeal72CDeal1Label.text = "Get\n100AD\nCoins";
            specialDeal72SDeal2Label.text = "Get\n1AE\nCoins";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            specialDeal1Deal1Label.text = "Get\n600AE\nCoins";
            specialDeal1Deal2Label.text = "Get\n100AF\nCoins";
            specialDeal2Deal1Label.text = "Get\n600AE\nCoins";
            specialDeal2Deal2Label.text = "Get\n100AF\nCoins";
            specialDeal19Deal1Label.text = "Get\n600AE\nCoins";
            specialDeal19Deal2Label.text = "Get\n100AF\nCoins";
            specialDeal29Deal1Label.text = "Get\n600AE\nCoins";
            specialDeal29Deal2Label.text = "Get\n100AF\nCoins";
            specialDeal4Deal1Label.text = "Get\n1AG\nCoins";
            specialDeal61CDeal1Label.text = "Get\n100AF\nCoins";
            specialDeal61SDeal2Label.text = "Get\n1AG\nCoins";
            specialDeal71CDeal1Label.text = "Get\n100AF\nCoins";
            specialDeal71SDeal2Label.text = "Get\n1AG\nCoins";
            specialDeal62CDeal1Label.text = "Get\n100AF\nCoins";
            specialDeal62SDeal2Label.text = "Get\n1AG\nCoins";
            specialDeal72CDeal1Label.text = "Get\n100AF\nCoins";
            specialDeal72SDeal2Label.text = "Get\n1AG\nCoins";
        }

    }
    #endregion
    /// <summary>
    /// Hides the deal popup and shows the deal object again. It then runs the scheduling step, so
    /// closing the popup is what may restart the offer timers and advance the stage counter.
    /// </summary>
    public void specialDealPopupClose()
    {
        specialDealPopup.SetActive(false);
        specialDealObject.SetActive(true);
        specialDealPopupCommon();
    }

    /// <summary>
    /// Runs one step of a stage machine, chosen by the showchristmasdeal flag. Value 1 uses the
    /// christmas keys and CountDownTimerRoom4; value 0 uses the plain keys with CountDownTimerRoom2
    /// and Room3. Any other value does nothing. Apart from the first showing at stage 0, a step
    /// only fires once its stored timer has reached 0 or below. A firing step restarts the timer,
    /// saves the current time as DateTime.ToBinary text, and advances the stage. If a step's
    /// conditions are not met, nothing is written.
    /// </summary>
    public void specialDealPopupCommon()
    {
        if (PlayerPrefs.GetInt("showchristmasdeal") == 1)
        {
            // Stage 0 is the first showing. It starts the timer with no waiting condition and
            // moves the stage to 1.
            if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 0)
            {
                specialDealObject.SetActive(true);
                // Sets the live counter and the saved PlayerPrefs copy to the same 86400. The time
                // saved beside it records when the countdown began.
                CountDownTimerRoom4.instance.counterValue = 86400;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 86400);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 1);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 1 &&
            PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 86400;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 86400);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                if (deal6.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 2);
                }
                if (deal7.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 3);
                }
                if (deal8.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 4);
                }
                if (deal9.activeSelf)
                {       
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 5);
                }
                if (deal10.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 2 &&
            PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 86400;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 86400);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                if (deal7.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 3);
                }
                if (deal8.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 4);
                }
                if (deal9.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 5);
                }
                if (deal10.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 3 &&
            PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 86400;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 86400);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                if(deal8.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 4);
                }
                if (deal9.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 5);
                }
                if (deal10.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 4 &&
            PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 86400;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 86400);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                if (deal9.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 5);
                }
                if (deal10.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 5 &&
            PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 86400;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 86400);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
            }
        }
        else if (PlayerPrefs.GetInt("showchristmasdeal") == 0)
        {
            // Plain stage 0 starts both timers. Room3 gets 172800, twice the Room2 value, and the
            // stage moves to 1.
            if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 0)
            {
                specialDealObject.SetActive(true);
                CountDownTimerRoom2.instance.counterValue = 86400;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 86400);
                PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                CountDownTimerRoom3.instance.counterValue = 172800;
                CountDownTimerRoom3.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimer", 172800);
                PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOnce", 0);
                PlayerPrefs.SetInt("dealpopupclose", 1);
                PlayerPrefs.SetInt("specialdealoffercloseonce", 1);
                PlayerPrefs.SetInt("specialdealofferonetime", 1);
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1 &&
            PlayerPrefs.GetInt("specialfoodtimer") <= 0 &&
            PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
            {
                // As in the christmas branch, these are independent ifs, so later active deals
                // overwrite the stage. For example, with deal2 and deal4 both active, the stage
                // ends at 4. Room3 was already restarted by the deal2 block even though the deal4
                // block only restarts Room2.
                if (deal2.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 86400;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 86400);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    CountDownTimerRoom3.instance.counterValue = 172800;
                    CountDownTimerRoom3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialtwofoodtimer", 172800);
                    PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 2);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                if (deal3.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 86400;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 86400);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    CountDownTimerRoom3.instance.counterValue = 172800;
                    CountDownTimerRoom3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialtwofoodtimer", 172800);
                    PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 3);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                // The deal4 block restarts only the Room2 timer, leaving Room3 at whatever it had
                // reached.
                if (deal4.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 86400;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 86400);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                // These two keys are written whenever this stage's conditions hold, even if no
                // deal object was active and nothing else changed.
                PlayerPrefs.SetInt("dealOnce", 0);
                PlayerPrefs.SetInt("dealpopupclose", 1);
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2 &&
            PlayerPrefs.GetInt("specialfoodtimer") <= 0 &&
            PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
            {
                if (deal3.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 86400;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 86400);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    CountDownTimerRoom3.instance.counterValue = 172800;
                    CountDownTimerRoom3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialtwofoodtimer", 172800);
                    PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 3);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                if (deal4.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 86400;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 86400);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                PlayerPrefs.SetInt("dealOnce", 0);
                PlayerPrefs.SetInt("dealpopupclose", 1);
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3 &&
           PlayerPrefs.GetInt("specialfoodtimer") <= 0 &&
           PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
            {
                specialDealObject.SetActive(true);
                CountDownTimerRoom2.instance.counterValue = 86400;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 86400);
                PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
                PlayerPrefs.SetInt("dealpopupclose", 1);
                PlayerPrefs.SetInt("specialdealofferonetime", 1);
            }

        }
    }

    /// <summary>
    /// Swaps the store for the tutorial and calls TeritoryTabClick. It records the click in
    /// PlayerPrefs and leaves only ranking highlight box 1 visible.
    /// </summary>
    public void tutorialPopUpClick()
    {
        store.SetActive(false);
        tutorial2.SetActive(true);
        TeritoryTabClick();
        PlayerPrefs.SetInt("tutorialPopUpClick", 1);
        // Every ranking box is hidden before index 1 is shown, so exactly one stays highlighted.
        // The array needs at least two entries, or the index-1 access throws.
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[1].gameObject.SetActive(true);

    }

    /// <summary>
    /// Opens the language popup and highlights the box for the current I2 localization code. The
    /// mapping is en 0, es 1, de 2, fr 3, zh 4, ru 5, pl 6 and pt 7. A code outside this list
    /// leaves all boxes as they were.
    /// </summary>
    public void languagePopUpClick()
    {
        languagePopUp.SetActive(true);
        store.SetActive(false);
        if (LocalizationManager.CurrentLanguageCode == "en")
        {
            // The loop bound is a literal 8 rather than the array length, so LanguageTransperntBox
            // must hold at least eight entries. The same holds for every language click method
            // below.
            for (int i = 0; i < 8; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[0].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            for (int i = 0; i < 8; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[1].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            for (int i = 0; i < 8; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[2].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            for (int i = 0; i < 8; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[3].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            for (int i = 0; i < 8; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[4].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            for (int i = 0; i < 8; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[5].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            for (int i = 0; i < 8; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[6].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            for (int i = 0; i < 8; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[7].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Closes the language popup and stores languagepopup = 1. The channel-name popup is shown only
    /// the first time, because firsttimechannel is set to 1 right after it opens. GetInt returns 0
    /// for a missing key, so a fresh install counts as the first time.
    /// </summary>
    public void languagePopUpClose()
    {
        languagePopUp.SetActive(false);

        PlayerPrefs.SetInt("languagepopup", 1);
        if (PlayerPrefs.GetInt("firsttimechannel") == 0)
        {
            ChannelnamePopUp.SetActive(true);

            PlayerPrefs.SetInt("firsttimechannel", 1);
        }

    }
    /// <summary>
    /// Hides the secondary popup that the non-English language buttons open.
    /// </summary>
    public void languagePopUpPopUPClose()
    {
        languagePopUpPopUP.SetActive(false);
    }

    /// <summary>
    /// Switches the localization code to English and moves the highlight to box 0. Unlike the other
    /// language buttons, it does not open languagePopUpPopUP.
    /// </summary>
    public void englishClick()
    {
        LocalizationManager.CurrentLanguageCode = "en";
        for (int i = 0; i < 8; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[0].gameObject.SetActive(true);
    }
    /// <summary>
    /// Each remaining language button sets its code and highlights its own box, using the same
    /// index mapping as languagePopUpClick. It then opens languagePopUpPopUP.
    /// </summary>
    public void spanishClick()
    {
        LocalizationManager.CurrentLanguageCode = "es";
        for (int i = 0; i < 8; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[1].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void germanClick()
    {
        LocalizationManager.CurrentLanguageCode = "de";
        for (int i = 0; i < 8; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[2].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void frenchClick()
    {
        LocalizationManager.CurrentLanguageCode = "fr";
        for (int i = 0; i < 8; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[3].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void chineseClick()
    {
        LocalizationManager.CurrentLanguageCode = "zh";
        for (int i = 0; i < 8; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[4].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void russianClick()
    {
        LocalizationManager.CurrentLanguageCode = "ru";
        for (int i = 0; i < 8; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[5].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void polishClick()
    {
        LocalizationManager.CurrentLanguageCode = "pl";
        for (int i = 0; i < 8; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[6].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void portugeseClick()
    {
        LocalizationManager.CurrentLanguageCode = "pt";
        for (int i = 0; i < 8; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[7].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }

    void totalSubscribersBonusCalculation()
    {
    }

    /// <summary>
    /// Replaces the mile bonus popup with the lucky spin bonus popup. The player moves from the
    /// mile reward straight to spending the bonus spins.
    /// </summary>
    public void mileBonusPopupLabelClose()
    {
        mileBonusPopup.SetActive(false);
        luckySpinBonusPopup.SetActive(true);        
    }

    /// <summary>
    /// Uses up one bonus spin by decrementing totalspinsbonus. Once the count reaches 0 or below,
    /// both bonus popups close. For example, 1 becomes 0 and the popups hide. A missing key reads
    /// as 0 and becomes -1, which also closes them.
    /// </summary>
    public void spinObjectBonusPopupClose()
    {        
        spinObjectBonusPopup.SetActive(false);
        PlayerPrefs.SetInt("totalspinsbonus", PlayerPrefs.GetInt("totalspinsbonus") - 1);

        if (PlayerPrefs.GetInt("totalspinsbonus") <= 0)
        {
            luckySpinBonusPopup.SetActive(false);
            mileBonusPopup.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the confirmation popup for ending the bonus spins early. Nothing is changed until the
    /// player answers Yes or No.
    /// </summary>
    public void spinObjectTerminateBonusPopupClose()
    {
        spinObjectTerminateBonusPopup.SetActive(true);
    }

    /// <summary>
    /// Yes answer: clears every remaining bonus spin at once. The check that follows reads back the
    /// 0 just written, so the lucky spin popup hides. Unlike the decrement path, mileBonusPopup is
    /// not touched here.
    /// </summary>
    public void spinObjectTerminatePopupBonusYesClose()
    {
        spinObjectTerminateBonusPopup.SetActive(false);
        PlayerPrefs.SetInt("totalspinsbonus", 0);

        if (PlayerPrefs.GetInt("totalspinsbonus") <= 0)
        {
            luckySpinBonusPopup.SetActive(false);
        }
    }

    /// <summary>
    /// No answer: only closes the confirmation, so the spin count and the lucky spin popup stay as
    /// they were.
    /// </summary>
    public void spinObjectTerminatePopupBonusNoClose()
    {
        spinObjectTerminateBonusPopup.SetActive(false);
    }
}
