using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// 24-hour cooldown on the territory income boost that a tier-2 magic-ball ad grants. While it
/// runs, magicmoneyterrotries makes tier-2 ads pay cash instead; on expiry it is cleared. The boost
/// itself lasts two hours, on CountDownTimer8. Remaining seconds are kept in magicterrotriesmoney
/// and the time they were saved in sysStringmagicmoneyterrotries.
/// </summary>
public class CountDownTimer6 : MonoBehaviour
{
    public static CountDownTimer6 instance;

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
            PlayerPrefs.SetInt("magicterrotriesmoney", 0);
            PlayerPrefs.SetInt("magicmoneyterrotries", 0);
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

        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");

    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);

    }
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long tempOldDate = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyterrotries"));
        oldDate = DateTime.FromBinary(tempOldDate);
        // Remaining time is the saved seconds less the seconds since they were saved; a negative
        // result is handled as expired by Update.
        counterValue = PlayerPrefs.GetInt("magicterrotriesmoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());

    }
}
