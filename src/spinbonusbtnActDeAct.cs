/*
 * Each time it is enabled, shows the inactive button with a countdown label. After one second it
 * swaps to the active button, stops the per-second countdown and resets the label to 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spinbonusBtnActDeAct : MonoBehaviour {

	public GameObject active;
	public GameObject deactive;
	public UILabel timerlabel;
	int showtimer = 0;

	// Use this for initialization
	void OnEnable () {
		deactive.SetActive (true);
		active.SetActive (false);
		StartCoroutine (moonActivate (1f));
		InvokeRepeating ("show", 1f, 1f);
		showtimer = 1;
	}

	IEnumerator moonActivate(float wait){
		yield return new WaitForSeconds (wait);
		deactive.SetActive (false);
		active.SetActive (true);
		CancelInvoke ("show");
		timerlabel.text = "1";
	}

	void show(){
		showtimer--;
		timerlabel.text = showtimer.ToString ();
	}
}
