using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Five-minute cooldown after the eighth magic-ball reward ad of a cycle. While it runs,
/// magicballshow hides the magic ball and the store's watch-ad button; on expiry it is cleared.
/// Remaining seconds are kept in watchadtimer and the time they were saved in sysStringwatchad.
/// </summary>
public class CountDownTimer3 : MonoBehaviour
{
    public static CountDownTimer3 instance;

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
            PlayerPrefs.SetInt("watchadtimer", 0);
            // Both the magic ball and the store watch-ad button test this flag.
            PlayerPrefs.SetInt("magicballshow", 0);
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

        PlayerPrefs.SetInt("watchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");

    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("watchadtimer", counterValue);

    }
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long tempOldDate = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchad"));
        oldDate = DateTime.FromBinary(tempOldDate);
        // Remaining time is the saved seconds less the seconds since they were saved; a negative
        // result is handled as expired by Update.
        counterValue = PlayerPrefs.GetInt("watchadtimer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("watchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());

    }
}
