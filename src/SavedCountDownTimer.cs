using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// The numbered countdown timers (CountDownTimer1 to 3 and 5 to 12): the seconds left are kept under
/// SecondsKey and the time they were saved under TimeKey, so a restart or a return from the background
/// subtracts only the time that has passed since. Callers set counterValue and activatetimer; on expiry
/// the timer stops at 0, so the expiry runs once and a later pause saves 0.
/// </summary>
public abstract class SavedCountDownTimer : MonoBehaviour
{
    private DateTime currentDate;
    private DateTime oldDate;

    public int counterValue; // remaining seconds
    public bool activatetimer;

    protected abstract string SecondsKey { get; }
    protected abstract string TimeKey { get; }

    /// <summary>What the timer switches off when it runs out.</summary>
    protected abstract void Expire();

    void Start()
    {
        // Resumes from the saved seconds, less the time since they were saved. GameManager's Awake
        // has written both keys by now (its timeronlyonce chain seeds them on a first run).
        GoToMaximize();
        activatetimer = true;
    }
    void Update()
    {
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            counterValue = 0;
            PlayerPrefs.SetInt(SecondsKey, 0);
            Expire();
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

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue--;

        PlayerPrefs.SetInt(SecondsKey, counterValue);
        PlayerPrefs.SetString(TimeKey, DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString(TimeKey, DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt(SecondsKey, counterValue);
    }
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long tempOldDate = Convert.ToInt64(PlayerPrefs.GetString(TimeKey));
        oldDate = DateTime.FromBinary(tempOldDate);
        // Remaining time is the saved seconds less the seconds since they were saved; a negative
        // result is handled as expired by Update.
        counterValue = PlayerPrefs.GetInt(SecondsKey) - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt(SecondsKey, counterValue);
        PlayerPrefs.SetString(TimeKey, DateTime.Now.ToBinary().ToString());
    }
}
