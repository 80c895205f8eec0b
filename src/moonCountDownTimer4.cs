/*
 * Counts down, once a second, a wait stored under mooncustomizewatchadtimer, and sets
 * mooncustomizeShowAdBtn to 1 when the count goes below zero. The coroutine starts on the first
 * frame with no other condition. The pause hook saves only a timestamp, because each tick has
 * already saved the count; the focus hook subtracts the time away from that saved count.
 */
using UnityEngine;
using System.Collections;
using System;
public class moonCountDownTimer4 : MonoBehaviour
{
    public static moonCountDownTimer4 instance;
    private DateTime currentDate;
    private DateTime oldDate;

    private int value;

    /// <summary>
    /// This 20000-second default stands until GoToMaximize replaces it with the saved count less
    /// the time away.
    /// </summary>
    public int counterValue = 20000; // action your required countdown period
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
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
			PlayerPrefs.SetInt("mooncustomizeShowAdBtn",1);
            // Resetting to 1 after stopping keeps this block from repeating each frame, and the
            // stored timer is set to 0.
            counterValue = 1;
			PlayerPrefs.SetInt("mooncustomizewatchadtimer",0);
		}
        // activatetimer is set in Start and cleared here, so the coroutine starts exactly once
        // with no PlayerPrefs condition.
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

        PlayerPrefs.SetInt("mooncustomizewatchadtimer", counterValue);

        StartCoroutine("StartCounter");

    }
    public void GoToMinimize()
    {
		// Unlike the room timers, the pause hook saves no count, since every tick has already
		// stored it.
		PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());

    }
    public void GoToMaximize()
    {
		currentDate = DateTime.Now;
		// This throws if the timestamp string is empty, because Convert.ToInt64 cannot parse it.
		long tempOldDate = Convert.ToInt64(PlayerPrefs.GetString("sysStringmooncustomizewatchad"));
		oldDate = DateTime.FromBinary(tempOldDate);
		// Throws if sysStringmooncustomizewatchad has never been saved.
		counterValue = PlayerPrefs.GetInt("mooncustomizewatchadtimer") - (int)(currentDate - oldDate).TotalSeconds;// automatically calculate the gap b/w AppStart and when app is out of focus and both and subtract it from counterValue


		PlayerPrefs.SetInt("mooncustomizewatchadtimer", counterValue);
		PlayerPrefs.SetString("sysStringmooncustomizewatchad", DateTime.Now.ToBinary().ToString());
    }
}
