using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Five-minute buffer between two magic-ball reward ads, started by the ad handlers for each ad
/// before the eighth of a cycle. While it runs, magicballshowadbuffer hides the magic ball and the
/// store's watch-ad button; on expiry it is cleared. Remaining seconds are kept in
/// watchadtimerbuffer and the time they were saved in sysStringwatchadbuffer.
/// </summary>
public class CountDownTimer1 : MonoBehaviour
{
    public static CountDownTimer1 instance;

    private DateTime currentDate;
    private DateTime oldDate;

    public int counterValue; // remaining seconds
    public bool activatetimer;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        // Resumes from the saved seconds, less the time since they were saved. GameManager's Awake
        // has written both keys by now (its timeronlyonce chain seeds them on a first run).
        GoToMaximize();
        activatetimer = true;
    }
    void Update()
    {
        // On expiry the timer stops at 0, so this block runs once and a later pause saves 0.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            counterValue = 0;
            PlayerPrefs.SetInt("watchadtimerbuffer", 0);
            // Both the magic ball and the store watch-ad button test this flag.
            PlayerPrefs.SetInt("magicballshowadbuffer", 0);
        }
        if (activatetimer)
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
    /// Saves the seconds left together with the time, so a restart or a return from the
    /// background subtracts only the time that has passed since.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue--;

        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");

    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);

    }
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long tempOldDate = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchadbuffer"));
        oldDate = DateTime.FromBinary(tempOldDate);
        // Remaining time is the saved seconds less the seconds since they were saved; a negative
        // result is handled as expired by Update.
        counterValue = PlayerPrefs.GetInt("watchadtimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());

    }
}
