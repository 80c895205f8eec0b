/*
 * Runs per-tick checks for tap-speed tasks and idle tasks in a chain of missions, and keeps their
 * progress in PlayerPrefs. Each commonmission method owns one slot of missionsClickTimer and
 * missionClickBool. It adds one tick per call, and once touchonlycount reaches its target it
 * either grants the task (if the tick count is still within its limit) or gives up. Either way it
 * cancels its own invoke by name, so it must have been started through Invoke or InvokeRepeating
 * under that same method name. A grant writes a task key and a one-time guard key, and shows
 * missionPopup with the task text only when that task's mission is the next open one in the chain.
 * waittimeingame grants the idle tasks from ingamewaitTime.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Hides missioniconPopup and nothing else; no PlayerPrefs key, timer or slot flag changes, so
	/// mission progress stays as it was.
	/// </summary>
	public void missioniconPopupClick()
	{
		missioniconPopup.SetActive (false);
	}

	/// <summary>
	/// Tap check for mission 1 task 1 on slot 0: the target is 100 touches within 120 ticks.
	/// Example: if touchonlycount first reads 100 on the 90th call, the tick count is 90 and the
	/// task is granted; if it first reads 100 on the 130th call, the check is cancelled with no
	/// grant. While touchonlycount stays below 100, nothing cancels the invoke, so the tick count
	/// keeps rising.
	/// </summary>
	void commonmissionone()
	{
		// Incremented before any test, so the first call already counts as tick 1 and the limit is
		// compared with the number of calls made so far.
		missionsClickTimer [0]++;
		// touchonlycount is only read here, never changed; all fourteen checks in this file
		// compare the same shared count against their own targets.
		if (touchonlycount >= 100) {
			// PlayerPrefs.GetInt returns 0 for an absent key, so on a fresh save completed0 reads
			// 0 and the guard is open; once it is 1, every later run falls into the else branch.
			if (missionsClickTimer [0] <= 120 && PlayerPrefs.GetInt ("completed0") == 0) {
				// The task key is written whether or not the popup below appears, so meeting the
				// target while mission 1 is already claimed still marks the task done.
				PlayerPrefs.SetInt ("completedmission1task1", 1);
				// Cancelling by the method's own name stops further calls from this check, so the
				// grant cannot run again on the next tick.
				CancelInvoke ("commonmissionone");
				// The slot flag is cleared on success and on failure alike, so slot 0 ends in the
				// same idle state whichever way the check finished.
				missionClickBool [0] = false;

				// Mission 1 has no predecessors, so the popup shows whenever mission 1 itself is
				// not yet claimed.
				if (PlayerPrefs.GetInt ("completedmission1") == 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission1task1;
					// The coroutine runs on this GameManager, so deactivating or destroying its
					// GameObject would stop it along with the object.
					StartCoroutine (missionPopupClose (3f));
				}

				// Set in the same call as the grant, so any later run of this check, even after a
				// restart, takes the else branch.
				PlayerPrefs.SetInt ("completed0", 1);
			} else {
				// Reached when the target count arrives after tick 120 or the guard is already
				// set: the check ends without writing any key.
				CancelInvoke ("commonmissionone");
				missionClickBool [0] = false;
			}
		}
		return;

	}

	/// <summary>
	/// Same pattern on slot 1 for mission 3 task 3, with a target of 200 touches within 240 ticks
	/// and completed8 as its guard; the ratio matches the first check, but over twice the span.
	/// </summary>
	void commonmissiononeaga()
	{
		missionsClickTimer [1]++;
		if (touchonlycount >= 200) {

			if (missionsClickTimer [1] <= 240 && PlayerPrefs.GetInt ("completed8") == 0) {
				PlayerPrefs.SetInt ("completedmission3task3", 1);
				CancelInvoke ("commonmissiononeaga");
				missionClickBool [1] = false;

				// Shown only when mission 3 is the open one: missions 1 and 2 read 1 and mission 3
				// reads 0. Each later check extends this test with one more predecessor.
				if (PlayerPrefs.GetInt ("completedmission3") == 0 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission3task3;
					StartCoroutine (missionPopupClose (3f));
				}

				PlayerPrefs.SetInt ("completed8", 1);
			} else {
				CancelInvoke ("commonmissiononeaga");
				missionClickBool [1] = false;
			}
		}
		return;
	}

	/// <summary>
	/// Slot 2, mission 4 task 2: 100 touches within 120 ticks, guard completed10; the popup needs
	/// missions 1 to 3 claimed and mission 4 still open.
	/// </summary>
	void commonmissiontwo()
	{
		missionsClickTimer [2]++;
		if (touchonlycount >= 100) {

			if (missionsClickTimer [2] <= 120 && PlayerPrefs.GetInt ("completed10") == 0) {
				PlayerPrefs.SetInt ("completedmission4task2", 1);
				CancelInvoke ("commonmissiontwo");
				missionClickBool [2] = false;

				if (PlayerPrefs.GetInt ("completedmission4") == 0 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission4task2;
					StartCoroutine (missionPopupClose (3f));
				}

				PlayerPrefs.SetInt ("completed10", 1);
			} else {
				CancelInvoke ("commonmissiontwo");
				missionClickBool [2] = false;
			}
		}
		return;
	}

	/// <summary>
	/// Slot 3, mission 6 task 3: 100 touches within 120 ticks, guard completed17; the popup needs
	/// missions 1 to 5 claimed and mission 6 open.
	/// </summary>
	void commonmissionthree()
	{
		missionsClickTimer [3]++;
		if (touchonlycount >= 100) {

			if (missionsClickTimer [3] <= 120 && PlayerPrefs.GetInt ("completed17") == 0) {

				PlayerPrefs.SetInt ("completedmission6task3", 1);
				CancelInvoke ("commonmissionthree");
				missionClickBool [3] = false;

				if (PlayerPrefs.GetInt ("completedmission6") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission6task3;
					StartCoroutine (missionPopupClose (3f));
				}

				PlayerPrefs.SetInt ("completed17", 1);
			} else {
				CancelInvoke ("commonmissionthree");
				missionClickBool [3] = false;
			}
		}
		return;
	}
	/// <summary>
	/// Slot 4, mission 13 task 2, the tightest limit here: 60 touches within 30 ticks, at least two
	/// touches per tick on average. Example: reaching 60 on tick 30 passes; reaching it on tick 31
	/// fails. Guard completed37.
	/// </summary>
	void commonmissionfour()
	{
		missionsClickTimer [4]++;
		if (touchonlycount >= 60) {

			if (missionsClickTimer [4] <= 30 && PlayerPrefs.GetInt ("completed37") == 0) {

				PlayerPrefs.SetInt ("completedmission13task2", 1);
				CancelInvoke ("commonmissionfour");
				missionClickBool [4] = false;


				// All of missions 1 to 12 must read 1 and mission 13 must read 0; a single
				// unclaimed earlier mission hides the popup, even though the task key above has
				// already been written.
				if (PlayerPrefs.GetInt ("completedmission13") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission13task2;
					StartCoroutine (missionPopupClose (3f));
				}

				PlayerPrefs.SetInt ("completed37", 1);

			} else {
				CancelInvoke ("commonmissionfour");
				missionClickBool [4] = false;
			}

		}
		return;
	}

	/// <summary>
	/// Slot 5, mission 16 task 1: 240 touches within 120 ticks, two per tick on average, guard
	/// completed45; the popup needs missions 1 to 15 claimed.
	/// </summary>
	void commonmissionsix()
	{
		missionsClickTimer [5]++;
		if (touchonlycount >= 240) {
			if (missionsClickTimer [5] <= 120 && PlayerPrefs.GetInt ("completed45") == 0) {
				PlayerPrefs.SetInt ("completedmission16task1", 1);
				CancelInvoke ("commonmissionsix");
				missionClickBool [5] = false;

				if (PlayerPrefs.GetInt ("completedmission16") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission16task1;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed45", 1);
			} else {
				CancelInvoke ("commonmissionsix");
				missionClickBool [5] = false;
			}

		}
		return;
	}

	/// <summary>
	/// Slot 6, mission 18 task 3: 180 touches within 60 ticks, three per tick on average, guard
	/// completed53; the popup needs missions 1 to 17 claimed.
	/// </summary>
	void commonmissioneleven()
	{
		missionsClickTimer [6]++;

		if (touchonlycount >= 180) {
			if (missionsClickTimer [6] <= 60 && PlayerPrefs.GetInt ("completed53") == 0) {
				PlayerPrefs.SetInt ("completedmission18task3", 1);
				CancelInvoke ("commonmissioneleven");
				missionClickBool [6] = false;

				if (PlayerPrefs.GetInt ("completedmission18") == 0 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission18task3;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed53", 1);


			} else {
				CancelInvoke ("commonmissioneleven");
				missionClickBool [6] = false;
			}

		}
		return;

	}

	/// <summary>
	/// Slot 7, mission 21 task 1: 240 touches within 120 ticks, guard completed60; the popup needs
	/// missions 1 to 20 claimed and mission 21 open.
	/// </summary>
	void commonmissionelevenaga()
	{
		missionsClickTimer [7]++;
		if (touchonlycount >= 240) {
			if (missionsClickTimer [7] <= 120 && PlayerPrefs.GetInt ("completed60") == 0) {

				PlayerPrefs.SetInt ("completedmission21task1", 1);
				CancelInvoke ("commonmissionelevenaga");
				missionClickBool [7] = false;

				if (PlayerPrefs.GetInt ("completedmission21") == 0 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission21task1;
					StartCoroutine (missionPopupClose (3f));

				}
				PlayerPrefs.SetInt ("completed60", 1);
			} else {
				CancelInvoke ("commonmissionelevenaga");
				missionClickBool [7] = false;
			}

		}
		return;
	}


	/// <summary>
	/// Slot 8, mission 23 task 1: 180 touches within 45 ticks, four per tick on average, guard
	/// completed66. Example: reaching 180 on tick 45 passes; reaching it on tick 46 ends the check.
	/// </summary>
	void commonmissionfifteen()
	{
		missionsClickTimer [8]++;
		if (touchonlycount >= 180) {// more than average ki matle click karta hoy
			if (missionsClickTimer [8] <= 45 && PlayerPrefs.GetInt ("completed66") == 0) { // jo sync tarike click karta hoy

				PlayerPrefs.SetInt ("completedmission23task1", 1);
				CancelInvoke ("commonmissionfifteen");
				missionClickBool [8] = false;

				// Same chain test, now across missions 1 to 22 with mission 23 still open.
				if (PlayerPrefs.GetInt ("completedmission23") == 0 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission23task1;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed66", 1);
			} else {
				CancelInvoke ("commonmissionfifteen");
				missionClickBool [8] = false;
			}

		}
		return;
	}

	/// <summary>
	/// Slot 9, mission 25 task 3: 200 touches within 60 ticks, about 3.3 per tick, guard
	/// completed74; the popup needs missions 1 to 24 claimed.
	/// </summary>
	void commonmissionseventeen()
	{
		missionsClickTimer [9]++;
		if (touchonlycount >= 200) {
			if (missionsClickTimer [9] <= 60 && PlayerPrefs.GetInt ("completed74") == 0) {
				PlayerPrefs.SetInt ("completedmission25task3", 1);
				CancelInvoke ("commonmissionseventeen");
				missionClickBool [9] = false;

				if (PlayerPrefs.GetInt ("completedmission25") == 0 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {

					missionPopup.SetActive (true);
					missionPopupLabel.text = mission25task3;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed74", 1);

			} else {
				CancelInvoke ("commonmissionseventeen");
				missionClickBool [9] = false;
			}

		}
		return;
	}

	/// <summary>
	/// Slot 10, mission 27 task 1: 220 touches within 120 ticks, guard completed78; the popup needs
	/// missions 1 to 26 claimed.
	/// </summary>
	void commonmissiontwentytwo()
	{
		missionsClickTimer [10]++;
		if (touchonlycount >= 220) {
			if (missionsClickTimer [10] <= 120 && PlayerPrefs.GetInt ("completed78") == 0) {

				PlayerPrefs.SetInt ("completedmission27task1", 1);
				CancelInvoke ("commonmissiontwentytwo");
				missionClickBool [10] = false;

				if (PlayerPrefs.GetInt ("completedmission27") == 0 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission27task1;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed78", 1);
			} else {
				CancelInvoke ("commonmissiontwentytwo");
				missionClickBool [10] = false;
			}

		}
		return;
	}

	/// <summary>
	/// Slot 11, mission 29 task 1: 240 touches within 60 ticks, four per tick on average, guard
	/// completed84; the popup needs missions 1 to 28 claimed.
	/// </summary>
	void commonmissiontwentyfour()
	{
		missionsClickTimer [11]++;
		if (touchonlycount >= 240) {
			if (missionsClickTimer [11] <= 60 && PlayerPrefs.GetInt ("completed84") == 0) {

				PlayerPrefs.SetInt ("completedmission29task1", 1);
				CancelInvoke ("commonmissiontwentyfour");
				missionClickBool [11] = false;

				if (PlayerPrefs.GetInt ("completedmission29") == 0 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission29task1;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed84", 1);
			} else {
				CancelInvoke ("commonmissiontwentyfour");
				missionClickBool [11] = false;
			}

		}
		return;
	}


	/// <summary>
	/// Slot 12, mission 31 task 2: 280 touches within 60 ticks, the highest rate here at about 4.7
	/// per tick, guard completed91; the popup needs missions 1 to 30 claimed.
	/// </summary>
	void commonmissiontwentysix()
	{
		missionsClickTimer [12]++;
		if (touchonlycount >= 280) {
			if (missionsClickTimer [12] <= 60 && PlayerPrefs.GetInt ("completed91") == 0) {
				PlayerPrefs.SetInt ("completedmission31task2", 1);
				CancelInvoke ("commonmissiontwentysix");
				missionClickBool [12] = false;

				if (PlayerPrefs.GetInt ("completedmission31") == 0 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {

					missionPopup.SetActive (true);
					missionPopupLabel.text = mission31task2;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed91", 1);

			} else {
				CancelInvoke ("commonmissiontwentysix");
				missionClickBool [12] = false;
			}

		}
		return;
	}

	/// <summary>
	/// Slot 13, the last slot used in this file, mission 32 task 1: 600 touches within 240 ticks,
	/// 2.5 per tick, guard completed93; the popup needs missions 1 to 31 claimed.
	/// </summary>
	void commonmissiontwentyeight()
	{
		missionsClickTimer [13]++;
		if (touchonlycount >= 600) {
			if (missionsClickTimer [13] <= 240 && PlayerPrefs.GetInt ("completed93") == 0) {
				PlayerPrefs.SetInt ("completedmission32task1", 1);
				CancelInvoke ("commonmissiontwentyeight");
				missionClickBool [13] = false;

				if (PlayerPrefs.GetInt ("completedmission32") == 0 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission32task1;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed93", 1);
			} else {
				CancelInvoke ("commonmissiontwentyeight");
				missionClickBool [13] = false;
			}

		}
		return;
	}

	/// <summary>
	/// Started once a second by InvokeRepeating in Start. ingamewaitTime counts the seconds since
	/// the last touch (Update sets it to 0 on every touch) and since the claim of missions 1, 6 and
	/// 32, whose following missions each hold a "no clicks" task: mission 2 task 1 (30 seconds),
	/// mission 7 task 2 (20 seconds) and mission 33 task 1 (30 seconds). Each is granted once, only
	/// while its mission is the open one, under the same guard key its skip uses (completed3,
	/// completed19, completed96), and announced as the tap checks above announce theirs.
	/// </summary>
	void waittimeingame()
	{
		// Nothing in this method lowers the count, so once 20 or 30 is reached every later call
		// still meets the threshold; only the task and guard keys stop a grant from repeating.
		ingamewaitTime++;

		// Unlike the tap checks, whether the mission is open is part of the grant condition
		// itself, so no key is written while another mission is open. Example: with mission 1
		// claimed and mission 2 open, the call that brings the count to 30 writes the task key and
		// completed3; either key being 1 blocks any repeat.
		if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission2task1") == 0 && PlayerPrefs.GetInt ("completed3") == 0 && PlayerPrefs.GetInt ("completedmission2") == 0 && PlayerPrefs.GetInt ("completedmission1") == 1) {
			PlayerPrefs.SetInt ("completedmission2task1", 1);
			missionPopup.SetActive (true);
			missionPopupLabel.text = mission2task1;
			StartCoroutine (missionPopupClose (3f));
			PlayerPrefs.SetInt ("completed3", 1);
		}

		// The lowest threshold of the three: 20 idle ticks. Because the condition needs mission 6
		// claimed and mission 7 open, the popup always appears when this grant runs.
		if (ingamewaitTime >= 20 && PlayerPrefs.GetInt ("completedmission7task2") == 0 && PlayerPrefs.GetInt ("completed19") == 0 && PlayerPrefs.GetInt ("completedmission7") == 0 && PlayerPrefs.GetInt ("completedmission6") == 1) {
			PlayerPrefs.SetInt ("completedmission7task2", 1);
			missionPopup.SetActive (true);
			missionPopupLabel.text = mission7task2;
			StartCoroutine (missionPopupClose (3f));
			// This method never cancels its own invoke, so the guard is what keeps the grant to
			// one time across later calls and restarts.
			PlayerPrefs.SetInt ("completed19", 1);
		}

		// Here mission 33 needs only mission 32 claimed, not the full chain of earlier missions
		// that the tap checks test.
		if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission33task1") == 0 && PlayerPrefs.GetInt ("completed96") == 0 && PlayerPrefs.GetInt ("completedmission33") == 0 && PlayerPrefs.GetInt ("completedmission32") == 1) {
			PlayerPrefs.SetInt ("completedmission33task1", 1);
			missionPopup.SetActive (true);
			missionPopupLabel.text = mission33task1;
			// If two grants meet their conditions in the same call, each one rewrites
			// missionPopupLabel, so the last one wins, and a separate close coroutine is started
			// for each.
			StartCoroutine (missionPopupClose (3f));
			PlayerPrefs.SetInt ("completed96", 1);
		}
	}

}
