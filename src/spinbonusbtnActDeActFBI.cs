/*
 * Each time it is enabled, shows the inactive button and lowers the label by one each second from
 * 3. After three seconds it swaps to the active button, stops the countdown and sets the label
 * back to 3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spinbonusBtnActDeActFBI : MonoBehaviour {

	public GameObject active;
	public GameObject deactive;
	public UILabel timerlabel;
	int showtimer = 0;

	// Use this for initialization
	void OnEnable () {
		deactive.SetActive (true);
		active.SetActive (false);
		StartCoroutine (moonActivate (3f));
		InvokeRepeating ("show", 1f, 1f);
		showtimer = 3;
	}

	IEnumerator moonActivate(float wait){
		yield return new WaitForSeconds (wait);
		deactive.SetActive (false);
		active.SetActive (true);
		CancelInvoke ("show");
		timerlabel.text = "3";
	}

	void show(){
		showtimer--;
		timerlabel.text = showtimer.ToString ();
	}
}
