/*
 * Pays the earth farm. A one-second coroutine that restarts itself counts ticks in counterValue.
 * Every 3600 ticks it adds totalhrs/60, plus an optional bonus, to the saved earnedvalue, caps it
 * at totalcapacity and sizes GameManager's farm indicator. Pausing stores the current time in
 * sysString and marks the player away, and regaining focus credits the seconds since then at the
 * same hourly rate. All amounts live in PlayerPrefs as BigInteger strings, so every read parses
 * and every write stores ToString().
 */
using UnityEngine;
using System.Collections;
using System;
using System.Numerics;

/// <summary>
/// Counts seconds upward and adds earth farm earnings each hour while the app runs, and for time
/// away when refocused.
/// </summary>
public class CountDownTimer : MonoBehaviour
{
	public static CountDownTimer instance;

	public int counterValue;
	private DateTime currentDate;
	private DateTime oldDate;
	private int totaltimeDivide;
    System.Numerics.BigInteger tempcapacityperhrs;
    System.Numerics.BigInteger newEarnedValue;
    System.Numerics.BigInteger earnedTimesBonusPercent;
    System.Numerics.BigInteger hourlyBonus;
    System.Numerics.BigInteger tempindicatevalue;
    System.Numerics.BigInteger tempindicatevalue1;

    public bool newGamePopupNoValue;
    
    public bool activatetimer;

    /// <summary>
    /// Starts true, so the first focus after launch credits the time since sysString was last
    /// saved; GoToMaximize clears it, so a later focus without a pause credits nothing.
    /// </summary>
    private bool wasAway = true;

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
        if (activatetimer)
        {
            // Stopping by name first keeps a single tick chain running when activatetimer is
            // raised again; counterValue is kept, so the hour in progress is not lost.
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
        // The count rises even while the farm cannot accrue, so once both values turn positive a
        // count already past 3600 pays at once.
        counterValue++;
		// Nothing accrues unless both totalcapacity and totalhrs are positive; each must
		// parse as a BigInteger or this throws.
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > System.Numerics.BigInteger.Parse("0")&&System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > System.Numerics.BigInteger.Parse("0")) 
		{
		if(counterValue>=3600)
		{
           // hourlyBonus is cleared first, so no bonus is added when the bonus bar is empty.
           hourlyBonus = System.Numerics.BigInteger.Zero;
           if (PlayerPrefs.GetInt("bongBarValue2") > 0)
            {
                // The bonus is that percent of current earnings, e.g. earnedvalue 1000 and
                // bongPercentageValue2 20 give 20000 / 100 = 200.
                earnedTimesBonusPercent = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue2").ToString()));
                hourlyBonus = System.Numerics.BigInteger.Divide(earnedTimesBonusPercent, System.Numerics.BigInteger.Parse("100"));
            } 
            // Hourly gain is totalhrs divided by 60, e.g. 600 gives 10.
            tempcapacityperhrs = System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), System.Numerics.BigInteger.Parse("60"));
            // E.g. 1000 + 10 + 200 = 1210; the cap at totalcapacity comes just below.
            newEarnedValue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs + hourlyBonus;

            PlayerPrefs.SetString("earnedvalue", newEarnedValue.ToString());

            // Indicator width is earnings as a share of capacity on a 0 to 125 scale, e.g. 50 of
            // 200 gives 6250 / 200 = 31; the full branch below sets 125.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
            GameManager.instance.farmindicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
            // Back to 0 so the next payout comes 3600 ticks later.
            counterValue = 0;
		}
		// Checked on every tick, so earnings that GoToMaximize pushed past totalcapacity are cut
		// back within a second.
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"))) {
			GameManager.instance.farmindicator.transform.localScale = new UnityEngine.Vector3 (125, 1, 1);
			PlayerPrefs.SetString ("earnedvalue", PlayerPrefs.GetString ("totalcapacity"));
			GameManager.instance.farmNotification.SetActive (true);
		} else {
			GameManager.instance.farmNotification.SetActive (false);
		}
        }
        // Each tick starts the next, so the chain runs until Update stops it, whether or not the
        // farm accrued.
        StartCoroutine("StartCounter");

    }
	public void GoToMinimize()
	{
		PlayerPrefs.SetString ("sysString", DateTime.Now.ToBinary ().ToString ());
		wasAway = true;

	}
    public void GoToMaximize()
    {

		// Runs only after timeronlyonce is set and while newGamePopupNoValue is false.
		if (PlayerPrefs.GetInt ("timeronlyonce") >= 1&&!newGamePopupNoValue) {
			currentDate = DateTime.Now;
			
			// sysString must hold a number written by GoToMinimize or below; an empty or other
			// value makes Convert.ToInt64 throw.
			long tempOldDate = Convert.ToInt64 (PlayerPrefs.GetString ("sysString"));
			oldDate = DateTime.FromBinary (tempOldDate);
			// The cast drops fractional seconds, e.g. 7200.9 becomes 7200.
			totaltimeDivide = (int)(currentDate - oldDate).TotalSeconds;
			
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) > System.Numerics.BigInteger.Parse ("0") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) > System.Numerics.BigInteger.Parse ("0")) {
                tempcapacityperhrs = System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), System.Numerics.BigInteger.Parse("60"));
				// Offline gain is hourly gain times elapsed hours, e.g. 10 over 7200 seconds gives 20;
				// a backward clock adds nothing.
				if (totaltimeDivide > 0 && wasAway) {

                    newEarnedValue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs * totaltimeDivide / 3600;

                    PlayerPrefs.SetString("earnedvalue", newEarnedValue.ToString());

                }
                totaltimeDivide = 0;
			}
			
			// Moves the baseline to now, so the next calculation measures only from this point.
			PlayerPrefs.SetString ("sysString", DateTime.Now.ToBinary ().ToString ());
			wasAway = false;

		}
		}
	}
