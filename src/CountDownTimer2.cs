using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// One-minute wait after a mission reward is claimed. The mission checks credit nothing while
/// missionNexttimerbuffer is above zero, so the saved seconds are the whole effect; on expiry they
/// are set to 0. Remaining seconds are kept in missionNexttimerbuffer and the time they were saved
/// in sysStringmissionNextbuffer.
/// </summary>
public class CountDownTimer2 : MonoBehaviour
{
    public static CountDownTimer2 instance;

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
            PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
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

        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");

    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);

    }
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long tempOldDate = Convert.ToInt64(PlayerPrefs.GetString("sysStringmissionNextbuffer"));
        oldDate = DateTime.FromBinary(tempOldDate);
        // Remaining time is the saved seconds less the seconds since they were saved; a negative
        // result is handled as expired by Update.
        counterValue = PlayerPrefs.GetInt("missionNexttimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());

    }
}
