/*
 * Counts down a deal timer stored under specialtwofoodtimerchristmas and shows it in
 * submarinePopUpLabel as days:hours:minutes:seconds. StartCounter ticks once a second after
 * specialdealoffercloseoncechristmas reaches 1. When the count goes negative, Update hides
 * GameManager's deal popup and deal object, resets the deal counters once, and can turn the
 * christmas deal off. The pause and focus hooks save a timestamp with the count and subtract the
 * time away on return.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Christmas variant of the deal countdown; it is shown, and expires, only while showchristmasdeal
/// is 1.
/// </summary>
public class CountDownTimerRoom4 : MonoBehaviour
{
    public static CountDownTimerRoom4 instance;

    private DateTime currentDate;
    private DateTime oldDate;

    private int value;

    /// <summary>
    /// This 20 is the default only; GoToMaximize replaces it whenever a saved timestamp exists.
    /// </summary>
    public int counterValue = 20; // action your required countdown period
    public bool activatetimer;
    public UILabel submarinePopUpLabel;

    void Awake()
    {
        instance = this;
        // Catches up on time passed while the app was closed before Start enables the timer; with
        // no saved timestamp yet it leaves the timer as it is.
        GoToMaximize();
    }

    void Start()
    {
        activatetimer = true;
    }
    void Update()
    {
        if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") >= 1 && PlayerPrefs.GetInt("showchristmasdeal") == 1)
        {
            if (counterValue < 0)
            {
                // Resetting to 1 stops the expiry branch from repeating each frame while the stop
                // below takes effect.
                counterValue = 1;
                // The popup is hidden only when dealpopupclosechristmas is 1, and clearing the
                // flag afterwards keeps it from being hidden again.
                if (PlayerPrefs.GetInt("dealpopupclosechristmas") == 1)
                {
                    GameManager.instance.specialDealPopup.SetActive(false);
                    PlayerPrefs.SetInt("dealpopupclosechristmas", 0);
                }

                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 0);
                // dealOncechristmas limits this block to the first expiry. Unlike the plain timer,
                // it sets specialdealoffer to 1 rather than 0.
                if (PlayerPrefs.GetInt("dealOncechristmas") == 0)
                {
                    PlayerPrefs.SetInt("specialdealoffer", 1);
                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                    PlayerPrefs.SetInt("dealOncechristmas", 1);
                }
                // This reads back the 0 stored just above, so the deal object is hidden on every
                // expiry.
                if (PlayerPrefs.GetInt("specialtwofoodtimerchristmas") >= 0)
                {
                    GameManager.instance.specialDealObject.SetActive(false);
                }
                // From the sixth counted close on, expiry sets showchristmasdeal to 0, which also
                // stops this Update branch from running.
                if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") >= 6)
                {
                    PlayerPrefs.SetInt("showchristmasdeal", 0);
                }

                StopCoroutine("StartCounter");
            }
            else
            {
                // For example, 90061 seconds formats as 01:01:01:01; D2 pads to two digits but
                // does not cut, so 100 days shows as three digits.
                TimeSpan t = TimeSpan.FromSeconds(counterValue);
                string result = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}",
                                            t.Days,
                                            t.Hours,
                                            t.Minutes,
                                            t.Seconds);

                submarinePopUpLabel.text = result;
            }
        }
        // Starts the counter once, on the first frame where the christmas close count is at least
        // 1; stopping first prevents a duplicate chain.
        if (activatetimer && PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") >= 1)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }

    }
    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }

    }
    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            GoToMaximize();
        }

    }


    /// <summary>
    /// Each run waits a second, decrements and saves the count, then restarts itself until it is
    /// stopped by name.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue--;

        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", counterValue);

        StartCoroutine("StartCounter");

    }
    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", counterValue);
        // Every pause adds one to the shared specialdealoffer counter.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);

    }
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        string savedDate = PlayerPrefs.GetString("sysStringspecialtwofoodchristmas");
        // Unlike the other timers, this one returns early on an empty saved timestamp instead of
        // failing to parse it.
        if (string.IsNullOrEmpty(savedDate))
        {
            return;
        }
        long tempOldDate = Convert.ToInt64(savedDate);
        oldDate = DateTime.FromBinary(tempOldDate);
        // For example, 500 saved and 120 seconds away gives 380.
        counterValue = PlayerPrefs.GetInt("specialtwofoodtimerchristmas") - (int)(currentDate - oldDate).TotalSeconds;// automatically calculate the gap b/w AppStart and when app is out of focus and both and subtract it from counterValue

        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", counterValue);
        // The fresh timestamp keeps a later focus without a pause from subtracting the same gap
        // again.
        PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", DateTime.Now.ToBinary().ToString());



    }
}
