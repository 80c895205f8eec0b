/*
 * Runs a once-a-second countdown, saved under specialtwofoodtimer, that starts only after
 * specialdealoffercloseonce reaches 1. StartCounter decrements and saves the count. Update catches
 * the count going negative and resets the deal counters, once per dealOnce. The pause hook saves a
 * timestamp and the count, and the focus hook subtracts the time away. GoToMaximize parses the
 * saved timestamp, so it throws a FormatException if GoToMinimize has never stored one.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimerRoom3 : MonoBehaviour
{
    public static CountDownTimerRoom3 instance;

    private DateTime currentDate;
    private DateTime oldDate;

    private int value;

    /// <summary>
    /// Starts at 20, but GoToMaximize overwrites it with the saved count less the time away.
    /// </summary>
    public int counterValue = 20; // action your required countdown period
    public bool activatetimer;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        activatetimer = true;
    }
    void Update()
    {
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            // Setting the count back to 1 keeps this expiry branch from running again on the next
            // frame; the coroutine chain is then stopped by name.
            if (counterValue < 0)
            {
                counterValue = 1;
                PlayerPrefs.SetInt("specialtwofoodtimer", 0);
                // dealOnce lets the reset of specialdealoffer and specialdealofferonetime run on
                // the first expiry only, because nothing here sets it back to 0.
                if (PlayerPrefs.GetInt("dealOnce") == 0)
                {
                    PlayerPrefs.SetInt("specialdealoffer", 0);
                    PlayerPrefs.SetInt("specialdealofferonetime", 0);
                    PlayerPrefs.SetInt("dealOnce", 1);
                }
                StopCoroutine("StartCounter");
            }
        }
        // activatetimer is set in Start and cleared here, so the counter starts once, on the first
        // frame where the close count is at least 1; stopping first avoids two chains ticking
        // together.
        if (activatetimer && PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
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
    /// Each run waits a second, decrements and saves the count, then starts a fresh copy of itself,
    /// so ticking continues until StopCoroutine is called with this name.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue--;

        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);

        StartCoroutine("StartCounter");

    }
    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        // Every pause adds one to specialdealoffer, whatever state the timer is in.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);

    }
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long tempOldDate = Convert.ToInt64(PlayerPrefs.GetString("sysStringspecialtwofood"));
        oldDate = DateTime.FromBinary(tempOldDate);
        // For example, 100 saved and 30 seconds away gives 70; a long absence can push the count
        // below zero, and Update then treats that as expiry.
        counterValue = PlayerPrefs.GetInt("specialtwofoodtimer") - (int)(currentDate - oldDate).TotalSeconds;// automatically calculate the gap b/w AppStart and when app is out of focus and both and subtract it from counterValue

        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        // Storing a fresh timestamp keeps the same gap from being subtracted twice by a later
        // focus that has no pause before it.
        PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());



    }
}
