/*
 * Shows a four-dot loading indicator: every 0.15 seconds the timer grows by 0.15, and the range it
 * falls in decides how many dots are visible, counting from the first.
 */
using UnityEngine;

public class DotAnimation : MonoBehaviour {

	public GameObject[] labels;
	public float timer;

	void Start () {
		InvokeRepeating ("labelsFunc", 0.15f, 0.15f);
	}

	void labelsFunc(){
		timer = timer + 0.15f;

		// Starting from 0, calls land on 0.15, 0.30, 0.45 and 0.60, giving two, three and four
		// dots, then one dot with a reset. This first range is reached only if timer is set from
		// outside.
		if (timer >= 0.00f && timer <=0.14) {
			labels [0].SetActive (true);
			labels [1].SetActive (false);
			labels [2].SetActive (false);
			labels [3].SetActive (false);
		} else if (timer >= 0.15 && timer <= 0.29) {
			labels [0].SetActive (true);
			labels [1].SetActive (true);
			labels [2].SetActive (false);
			labels [3].SetActive (false);
		} else if (timer >= 0.30 && timer <= 0.44) {
			labels [0].SetActive (true);
			labels [1].SetActive (true);
			labels [2].SetActive (true);
			labels [3].SetActive (false);
		}
		else if (timer >= 0.45 && timer <= 0.59) {
			labels [0].SetActive (true);
			labels [1].SetActive (true);
			labels [2].SetActive (true);
			labels [3].SetActive (true);
		}
		else if (timer >= 0.60 ) {
			labels [0].SetActive (true);
			labels [1].SetActive (false);
			labels [2].SetActive (false);
			labels [3].SetActive (false);
			timer = 0f;
		}
	}
	void Update () {
		
	}
}
