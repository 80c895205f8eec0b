/*
 * Opens and closes the moon exchange panel. Opening shows ExchangeObject, hides moonReputation and
 * writes the saved "gamescore" value, passed through Calculations, into earthValueinmoon inside a
 * sentence for the current language. It then zeroes exchangeConvertBtnCounts and calls
 * moonExchangeConvetUPClick. Closing only hides the panel.
 */
using UnityEngine;
using System.Text;
using I2.Loc;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
    {
    // the below methods are to open and close the exchange canvas

    // first opens the exchange canvas button
    public void moonExchangeClick()
        {
        ExchangeObject.SetActive(true);
        moonReputation.SetActive(false);

       // Languages for exchange values panel
            if (LocalizationManager.CurrentLanguageCode == "en")
            {
            // Each language code gets its own check. For any code other than these eight, the text
            // keeps whatever it held before.
            earthValueinmoon.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            earthValueinmoon.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            earthValueinmoon.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            earthValueinmoon.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            earthValueinmoon.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            earthValueinmoon.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            earthValueinmoon.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            earthValueinmoon.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }


        // The count is reset before the conversion call below, so every opening starts it from
        // zero.
        exchangeConvertBtnCounts = 0;
        // Exchange score convert method
        moonExchangeConvetUPClick();
        }
        // method to close the exchange panel
       public void moonExchangeClose()
        {
        // moonReputation is not shown again here, so it stays hidden after the panel closes.
        ExchangeObject.SetActive(false);
        }

    }
