/*
 * Two public callbacks mark an injection as detected, log it and show a message on a label. The
 * variant that takes a cause appends it and writes to the second label.
 */
using UnityEngine;

public class cheat : MonoBehaviour {

	public UILabel injectText1, injectText2;

	private bool injectionDetected = false;

	public void OnInjectionDetected()
	{
		injectionDetected = true;
		Debug.Log("Injection Detected!");
		injectText1.text = "Injection Detected!";
	}

	public void OnInjectionDetectedWithCause(string cause)
	{
		injectionDetected = true;
		Debug.Log("Injection Detected! Cause: " + cause);
		injectText2.text = "Injection Detected! Cause: " + cause;
	}

	void Update () {

	}
}
