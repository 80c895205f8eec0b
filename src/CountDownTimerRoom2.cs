using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Countdown for the regular special deal; it is shown in submarinePopUpLabel, and expires, only
/// while the christmas deal is not being shown.
/// </summary>
public class CountDownTimerRoom2 : MonoBehaviour
{
	public static CountDownTimerRoom2 instance;
	
	private DateTime currentDate;
	private DateTime oldDate;

	private int  value;

	public int counterValue = 20; // action your required countdown period
    public bool activatetimer;
	public UILabel submarinePopUpLabel;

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
		if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1 && PlayerPrefs.GetInt("showchristmasdeal") == 0)
		{
			// Expiry: counterValue is reset to 1 so this branch runs once per expiry rather than
			// every frame.
			if (counterValue < 0)
			{
				counterValue = 1;
				if (PlayerPrefs.GetInt("dealpopupclose") == 1)
				{
					GameManager.instance.specialDealPopup.SetActive(false);
					PlayerPrefs.SetInt("dealpopupclose", 0);
				}
				PlayerPrefs.SetInt("specialfoodtimer", 0);
				// Always true here because the key was just set to 0, so the deal object is hidden
				// on every expiry.
				if (PlayerPrefs.GetInt("specialfoodtimer") >= 0)
				{
					GameManager.instance.specialDealObject.SetActive(false);
				}
				StopCoroutine("StartCounter");
			}
			else
			{
				// Example: 93784 seconds formats as 01:02:03:04 (days:hours:minutes:seconds).
				TimeSpan t = TimeSpan.FromSeconds(counterValue);
				string result=string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}", 
				                            t.Days, 
				                            t.Hours, 
				                            t.Minutes, 
				                            t.Seconds);

				submarinePopUpLabel.text = result;
			}
		}
        // activatetimer lets the coroutine start once, and only after the deal has been closed at
        // least once.
        if (activatetimer && PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }
	void OnApplicationPause(bool isGamePause)
	{		
		if (isGamePause) {
			GoToMinimize ();
		}
		
	}
	void OnApplicationFocus(bool isGameFocus)
	{
		if (isGameFocus) {
			GoToMaximize();
		}
		
	}
    

    /// <summary>
    /// Ticks once a second and reschedules itself, so the chain continues until
    /// StopCoroutine("StartCounter") is called.
    /// </summary>
    IEnumerator StartCounter()
	{
		yield return new WaitForSeconds(1f);
		counterValue--;
		PlayerPrefs.SetInt("specialfoodtimer", counterValue);
		StartCoroutine ("StartCounter");
		
	}
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        // Every pause adds one to the shared specialdealoffer counter.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);
        
    }
	public void GoToMaximize()
	{
		currentDate = DateTime.Now;
		// Throws if the saved timestamp is missing or not a number; GameManager's Awake seeds it in
		// its timeronlyonce chain, so it is there by the first focus.
		long tempOldDate = Convert.ToInt64(PlayerPrefs.GetString("sysStringSpecialfood"));
		oldDate = DateTime.FromBinary(tempOldDate);
		// Example: saved 600 seconds, away 250 seconds, remaining 350; this can go negative, which
		// Update treats as expired.
		counterValue = PlayerPrefs.GetInt("specialfoodtimer") - (int)(currentDate - oldDate).TotalSeconds;// automatically calculate the gap b/w AppStart and when app is out of focus and both and subtract it from counterValue
		  
		    PlayerPrefs.SetInt("specialfoodtimer", counterValue);
		    PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

        
    

	}
}
