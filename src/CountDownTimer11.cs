using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Two-hour territory income boost from the DonutMatch reward. On expiry
/// donutMatchmoneyterrotriestwohours is cleared and the territory income and its label are worked
/// out again without the boost. Remaining seconds are kept in donutMatchterrotriestwohoursmoney and
/// the time they were saved in sysStringdonutMatchmoneyterrotriestwohours.
/// </summary>
public class CountDownTimer11 : MonoBehaviour
{
    public static CountDownTimer11 instance;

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
            PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", 0);
            // Only a running boost is switched off, so an expiry restored at launch with the boost
            // already off leaves the income alone.
            if (PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1)
            {
                PlayerPrefs.SetInt("donutMatchmoneyterrotriestwohours", 0);
                GameManager.instance.FuntimerExtra();
                GameManager.instance.commonlabelterritoryvalues();
            }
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

        PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringdonutMatchmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");

    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringdonutMatchmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", counterValue);

    }
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long tempOldDate = Convert.ToInt64(PlayerPrefs.GetString("sysStringdonutMatchmoneyterrotriestwohours"));
        oldDate = DateTime.FromBinary(tempOldDate);
        // Remaining time is the saved seconds less the seconds since they were saved; a negative
        // result is handled as expired by Update.
        counterValue = PlayerPrefs.GetInt("donutMatchterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringdonutMatchmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());

    }
}
