/*
 * Runs a time-limited event from the current UTC date fetched from an online clock service. Start
 * requests the time at once and again every 61 one-second ticks. The coroutine splits the response
 * into year, month, day and hour pieces, then writes 'eventStarted', the 'timeremain' text and the
 * one-time 'donutmatchrewardonce' flag to PlayerPrefs. Awake and every Update read those prefs,
 * with the player's progress prefs, to show the live event button, its grayed version or neither,
 * and to open EventLivePopup once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class phpInteraction :MonoBehaviour {

	public GameObject eventObject;
	public GameObject eventGray;
	public GameObject eventPar;
	public GameObject EventLivePopup;
	/// <summary>
	/// Intermediate split results. Each later array is cut from one piece of an earlier one, and
	/// length guards below check them before indexing.
	/// </summary>
	public string[] tempvaluestrings;
	public string[] tempvaluestrings1;
	public string[] tempvaluestrings2;
	public string[] tempvaluestrings3;
	public string[] tempvaluestrings4;
	public string[] tempvaluestrings5;
	public string[] tempvaluestrings6;

	/// <summary>
	/// Counts calls of callEveryMinute, one per second.
	/// </summary>
	int oneMinuteTimer;

	/// <summary>
	/// Players past prestige level 1, or with 'currentlevel3' set, see the event button while
	/// 'eventStarted' is 1 and the gray button otherwise. Once 'donutmatchrewardonce' is 1, neither
	/// branch matches, so both are hidden.
	/// </summary>
	void Awake () {
		if (PlayerPrefs.GetInt ("donutmatchrewardonce") == 1) {
			eventPar.SetActive (false);
		}
		if (PlayerPrefs.GetInt("prestigelevel") > 1 && PlayerPrefs.GetInt("donutmatchrewardonce") == 0) {
			if (PlayerPrefs.GetInt ("eventStarted") == 1) {
				// The flag is stored right after the popup opens, so it opens once per saved prefs
				// rather than on every load.
				if (PlayerPrefs.GetInt ("EventLivePopupprefs") == 0) {
					EventLivePopup.SetActive (true);
					PlayerPrefs.SetInt ("EventLivePopupprefs", 1);
				}
				eventObject.SetActive (true);
				eventGray.SetActive (false);
			} else {
				eventObject.SetActive (false);
				eventGray.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("currentlevel3") == 1 && PlayerPrefs.GetInt ("donutmatchrewardonce") == 0) {
			if (PlayerPrefs.GetInt ("eventStarted") == 1) {
				if (PlayerPrefs.GetInt ("EventLivePopupprefs") == 0) {
					EventLivePopup.SetActive (true);
					PlayerPrefs.SetInt ("EventLivePopupprefs", 1);
				}
				eventObject.SetActive (true);
				eventGray.SetActive (false);
			} else {
				eventObject.SetActive (false);
				eventGray.SetActive (true);
			}
		} else {
			eventObject.SetActive (false);
			eventGray.SetActive (false);
		}
	}
	// Use this for initialization
	void Start () {
		fetchTimeList();
		InvokeRepeating("callEveryMinute", 1f, 1f);
	}
	void callEveryMinute()
	{
		oneMinuteTimer++;
		// Because the counter is reset to 0 here, the refetch happens on the 61st tick, about
		// every 61 seconds.
		if (oneMinuteTimer > 60) {
			fetchTimeList();
			oneMinuteTimer = 0;
		}
	}
	void fetchTimeList(){
		StartCoroutine("CheckfetchTimeList");
	}
	//-------------------------------------------------------Event---------------------------------------------------

	IEnumerator CheckfetchTimeList(){
		string url = "http://worldclockapi.com/api/json/utc/now";
		WWW check = new WWW(url);
		yield return check;
		// A failed request or an empty body ends the coroutine and leaves the stored prefs
		// untouched, so the last known event state stays in effect.
		if (!string.IsNullOrEmpty (check.error)) {
			yield break;
		}
		Debug.Log(check.text);
		string s = check.text;
		if (string.IsNullOrEmpty (s)) {
			yield break;
		}
		// Date and time come from the second comma-separated field only. Pieces are trimmed before
		// each further split.
		tempvaluestrings = s.Split(new char[] {','});
		for (int i = 0; i < tempvaluestrings.Length ; i++) {
			tempvaluestrings [i] = tempvaluestrings [i].Trim ();
		}
		if (tempvaluestrings.Length < 2) {
			yield break;
		}
		// Taking piece 1 of the ':' split, then cutting on 'T', keeps the text before the time;
		// '-' then yields year, month and day. Split always returns at least one element, so
		// tempvaluestrings2[0] needs no guard.
		tempvaluestrings1 = tempvaluestrings [1].Split(new char[] {':'});
		for (int i = 0; i < tempvaluestrings1.Length ; i++) {
			tempvaluestrings1 [i] = tempvaluestrings1 [i].Trim ();
		}
		if (tempvaluestrings1.Length < 2) {
			yield break;
		}
		tempvaluestrings2 = tempvaluestrings1 [1].Split(new char[] {'T'});
		for (int i = 0; i < tempvaluestrings2.Length ; i++) {
			tempvaluestrings2 [i] = tempvaluestrings2 [i].Trim ();
		}
		tempvaluestrings3 = tempvaluestrings2 [0].Split(new char[] {'-'});
		for (int i = 0; i < tempvaluestrings3.Length ; i++) {
			tempvaluestrings3 [i] = tempvaluestrings3 [i].Trim ();
		}
		if (tempvaluestrings3.Length < 3) {
			yield break;
		}

		// The hour comes by a second path. The same field split on 'T' must give three pieces, and
		// piece 2 split on ':' puts the hour first.
		tempvaluestrings4 = tempvaluestrings [1].Split(new char[] {'T'});
		for (int i = 0; i < tempvaluestrings4.Length ; i++) {
			tempvaluestrings4 [i] = tempvaluestrings4 [i].Trim ();
		}
		if (tempvaluestrings4.Length < 3) {
			yield break;
		}
		tempvaluestrings5 = tempvaluestrings4 [2].Split(new char[] {':'});
		for (int i = 0; i < tempvaluestrings5.Length ; i++) {
			tempvaluestrings5 [i] = tempvaluestrings5 [i].Trim ();
		}
		if (tempvaluestrings5.Length < 2) {
			yield break;
		}
		tempvaluestrings6 = tempvaluestrings5 [1].Split(new char[] {'Z'});
		for (int i = 0; i < tempvaluestrings6.Length ; i++) {
			tempvaluestrings6 [i] = tempvaluestrings6 [i].Trim ();
		}
		// The year piece is matched with Contains rather than parsed, so characters the splits
		// leave on it do not stop the match.
		if (tempvaluestrings3[0].Contains ("2018")) {
			int parsedMonth;
			// Each TryParse runs before the int.Parse calls on the same piece, so a non-numeric
			// month, day or hour ends the coroutine instead of throwing.
			if (!int.TryParse (tempvaluestrings3[1], out parsedMonth)) {
				yield break;
			}
			int parsedDay;
			if (parsedMonth == 7 && !int.TryParse (tempvaluestrings3[2], out parsedDay)) {
				yield break;
			}
			if (int.Parse (tempvaluestrings3[1]) == 7) {
				// Inside the day range the event is running. 'timeremain' shows whole days left,
				// and on the last day it shows hours instead.
				if (int.Parse (tempvaluestrings3[2]) >= 26 && int.Parse (tempvaluestrings3[2]) <= 31) {//Date
					if (int.Parse (tempvaluestrings3[2]) == 26) {
						PlayerPrefs.SetString ("timeremain", "ENDS IN : 5 DAYS");
					}
					if (int.Parse (tempvaluestrings3[2]) == 27) {
						PlayerPrefs.SetString ("timeremain", "ENDS IN : 4 DAYS");
					}
					if (int.Parse (tempvaluestrings3[2]) == 28) {
						PlayerPrefs.SetString ("timeremain", "ENDS IN : 3 DAYS");
					}
					if (int.Parse (tempvaluestrings3[2]) == 29) {
						PlayerPrefs.SetString ("timeremain", "ENDS IN : 2 DAYS");
					}
					if (int.Parse (tempvaluestrings3[2]) == 30) {
						PlayerPrefs.SetString ("timeremain", "ENDS IN : 1 DAY");
					}
					if (int.Parse (tempvaluestrings3[2]) == 31) {
						int parsedHour;
						if (!int.TryParse (tempvaluestrings5[0], out parsedHour)) {
							yield break;
						}
						//For Remaining Timer
						if(int.Parse(tempvaluestrings5[0]) == 0){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 24 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 1){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 23 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 2){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 22 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 3){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 21 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 4){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 20 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 5){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 19 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 6){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 18 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 7){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 17 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 8){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 16 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 9){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 15 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 10){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 14 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 11){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 13 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 12){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 12 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 13){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 11 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 14){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 10 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 15){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 9 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 16){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 8 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 17){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 7 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 18){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 6 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 19){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 5 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 20){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 4 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 21){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 3 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 22){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 2 HRS");
						}
						if(int.Parse(tempvaluestrings5[0]) == 23){
							PlayerPrefs.SetString ("timeremain", "ENDS IN : 1 HR");
						}
					}

					// This is set on every in-range fetch, so Update shows the event button on its
					// next frame.
					PlayerPrefs.SetInt("eventStarted",1);
				} else {
					// Outside the day range in the same month, an event that had started sets the
					// reward flag, which hides the event in Awake and Update from then on.
					// eventStarted is cleared in every case.
					if (PlayerPrefs.GetInt ("eventStarted") == 1) {
						PlayerPrefs.SetInt("donutmatchrewardonce",1);
						eventPar.SetActive (false);
					}
					PlayerPrefs.SetInt ("eventStarted", 0);
					if (int.Parse (tempvaluestrings3 [2]) > 31) {
						eventPar.SetActive (false);
					}
				}
			} else {
				PlayerPrefs.SetInt ("eventStarted", 0);
				eventPar.SetActive (false);
			}
		} else {
			PlayerPrefs.SetInt ("eventStarted", 0);
			eventPar.SetActive (false);
		}

		// Repeated at the end so that a reward flag set by any path keeps eventPar hidden after
		// this fetch.
		if (PlayerPrefs.GetInt ("donutmatchrewardonce") == 1) {
			eventPar.SetActive (false);
		}
	}
	void Update () {
		// Same rules as Awake, rechecked each frame so values the coroutine writes take effect
		// without a reload. The prestige test wins when both progress conditions hold.
		if (PlayerPrefs.GetInt("prestigelevel") > 1 && PlayerPrefs.GetInt("donutmatchrewardonce") == 0) {
			if (PlayerPrefs.GetInt ("eventStarted") == 1) {
				if (PlayerPrefs.GetInt ("EventLivePopupprefs") == 0) {
					EventLivePopup.SetActive (true);
					PlayerPrefs.SetInt ("EventLivePopupprefs", 1);
				}
				eventObject.SetActive (true);
				eventGray.SetActive (false);
			} else {
				eventObject.SetActive (false);
				eventGray.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("currentlevel3") == 1 && PlayerPrefs.GetInt ("donutmatchrewardonce") == 0) {
			if (PlayerPrefs.GetInt ("eventStarted") == 1) {
				if (PlayerPrefs.GetInt ("EventLivePopupprefs") == 0) {
					EventLivePopup.SetActive (true);
					PlayerPrefs.SetInt ("EventLivePopupprefs", 1);
				}
				eventObject.SetActive (true);
				eventGray.SetActive (false);
			} else {
				eventObject.SetActive (false);
				eventGray.SetActive (true);
			}
		} else {
			eventObject.SetActive (false);
			eventGray.SetActive (false);
		}
	}
}
