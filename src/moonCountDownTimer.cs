/*
 * Accumulates an hourly farm yield, kept as integer text under moonearnedvalue and capped at
 * moontotalcapacity, and drives GameManager's moonfarmindicator bar and moonfarmNotification from
 * it. A once-a-second coroutine, started once onetimemoonunlock is 1, adds the yield and an
 * optional bonus every 3600 ticks. The pause hook saves a timestamp, and the focus hook credits
 * the time away in one step. BigInteger.Parse runs on the stored strings, so those keys must hold
 * integer text before either path reads them.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Numerics;

public class moonCountDownTimer : MonoBehaviour
{
	public static moonCountDownTimer instance;

	/// <summary>
	/// Counts seconds toward the next hourly payout; it lives only in memory and is not saved.
	/// </summary>
	public int counterValue;
	private DateTime currentDate;
	private DateTime oldDate;
	private int totaltimeDivide;
    /// <summary>
    /// Scratch values that StartCounter and GoToMaximize overwrite before each use.
    /// </summary>
    System.Numerics.BigInteger tempcapacityperhrs;
    System.Numerics.BigInteger newEarnedValue;
    System.Numerics.BigInteger earnedTimesBonusPercent;
    System.Numerics.BigInteger hourlyBonus;
    System.Numerics.BigInteger tempindicatevalue;
    System.Numerics.BigInteger tempindicatevalue1;

    /// <summary>
    /// While this is true, GoToMaximize credits nothing and leaves the saved timestamp untouched.
    /// </summary>
    public bool moonnewGamePopupNoValue;
    
    public bool activatetimer;

    /// <summary>
    /// Starts true, so the first focus after launch credits time since the last saved timestamp. It
    /// is cleared after each focus, so a later focus with no pause in between adds nothing.
    /// </summary>
    private bool moonwasAway = true;

	void Awake()
	{
		instance = this;
	}

    // Use this for initialization
    void Start()
    {
        activatetimer = true;
    }
    void Update()
    {
        // Starts the coroutine once, on the first frame after onetimemoonunlock is 1.
        if (activatetimer&&PlayerPrefs.GetInt("onetimemoonunlock")==1)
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
    

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue++;
		// Yield is added only while capacity and moontotalhrs are both positive; otherwise the
		// tick only counts, and counterValue keeps growing past 3600.
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) > System.Numerics.BigInteger.Parse("0")&&System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) > System.Numerics.BigInteger.Parse("0")) 
		{
		if(counterValue>=3600)
		{
           // hourlyBonus is cleared first, so no bonus is added when the bonus bar is empty.
           hourlyBonus = System.Numerics.BigInteger.Zero;
           if (PlayerPrefs.GetInt("moonbongBarValue2") > 0)
            {
                // The bonus is the earned value times moonbongPercentageValue2 over 100,
                // truncated; for example, 250 earned at 10 percent gives 25.
                earnedTimesBonusPercent = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("moonbongPercentageValue2").ToString()));
                hourlyBonus = System.Numerics.BigInteger.Divide(earnedTimesBonusPercent, System.Numerics.BigInteger.Parse("100"));
            } 
            // The hourly yield is moontotalhrs divided by 60, truncated, so 600 gives 10 and
            // anything under 60 gives 0.
            tempcapacityperhrs = System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")), System.Numerics.BigInteger.Parse("60"));
            newEarnedValue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")) + tempcapacityperhrs + hourlyBonus;

            PlayerPrefs.SetString("moonearnedvalue", newEarnedValue.ToString());

            // The bar length is earned times 125 over capacity, so a full farm reaches 125; for
            // example, 50 of 200 gives 31 after truncation.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")), BigInteger.Parse("125"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")));
            GameManager.instance.moonfarmindicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
            // Resetting to zero starts the next hour's count only after a payout.
            counterValue = 0;
		}
		// This runs on every tick, not only on payouts. At or above capacity, the earned value is
		// clamped to capacity, the bar is set full and the notification is shown; below capacity,
		// the notification is hidden.
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonearnedvalue")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moontotalcapacity"))) {
			GameManager.instance.moonfarmindicator.transform.localScale = new UnityEngine.Vector3 (125, 1, 1);
			PlayerPrefs.SetString ("moonearnedvalue", PlayerPrefs.GetString ("moontotalcapacity"));
			GameManager.instance.moonfarmNotification.SetActive (true);
		} else {
			GameManager.instance.moonfarmNotification.SetActive (false);
		}
        }
        // Restarts itself, so the chain runs until StopCoroutine is called with this name.
        StartCoroutine("StartCounter");

    }
	public void GoToMinimize()
	{
		// GoToMaximize measures the time away from this timestamp.
		PlayerPrefs.SetString ("moonsysString", DateTime.Now.ToBinary ().ToString ());
		moonwasAway = true;

	}
    public void GoToMaximize()
    {

		// No credit is given until timeronlyonce is at least 1, nor while moonnewGamePopupNoValue
		// is set.
		if (PlayerPrefs.GetInt ("timeronlyonce") >= 1&&!moonnewGamePopupNoValue) {
			currentDate = DateTime.Now;
			
			long tempOldDate = Convert.ToInt64 (PlayerPrefs.GetString ("moonsysString"));
			oldDate = DateTime.FromBinary (tempOldDate);
			totaltimeDivide = (int)(currentDate - oldDate).TotalSeconds;
			
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moontotalcapacity")) > System.Numerics.BigInteger.Parse ("0") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moontotalhrs")) > System.Numerics.BigInteger.Parse ("0")) {
                tempcapacityperhrs = System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")), System.Numerics.BigInteger.Parse("60"));
				// Offline gain is hourly gain times elapsed hours, e.g. 10 over 7200 seconds gives 20;
				// a backward clock adds nothing.
				if (totaltimeDivide > 0 && moonwasAway) {

                    // Multiplying before dividing keeps partial hours, e.g. 10 per hour over 5400
                    // seconds gives 15. No bonus or cap is applied here; only StartCounter's
                    // capacity check clamps the value.
                    newEarnedValue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")) + tempcapacityperhrs * totaltimeDivide / 3600;

                    PlayerPrefs.SetString("moonearnedvalue", newEarnedValue.ToString());

                }
                totaltimeDivide = 0;
			}
			
			// The timestamp is refreshed even when nothing was credited, so the next absence is
			// measured from this moment.
			PlayerPrefs.SetString ("moonsysString", DateTime.Now.ToBinary ().ToString ());
			moonwasAway = false;

		}
		}
	}
