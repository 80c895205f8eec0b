/*
 * Runs a twelve-second fill on the new-game popup. A counter, incremented once per second, picks
 * which of twelve loading frames is shown and how far the progress bar is scaled on x. From twelve
 * seconds on, the active button replaces the disabled one. Enabling or disabling the object resets
 * the counter, bar, buttons and frames, so each showing starts from zero.
 */
using UnityEngine;

public class NewGamePopUpScript : MonoBehaviour {

	public GameObject btnActive;
	public GameObject btnDeactive;
	public GameObject progressbar;
	public GameObject[] loadings;
	/// <summary>
	/// Counts whole seconds. Only Update reads it, and any value from 12 up keeps the finished
	/// state.
	/// </summary>
	private int timer;

	// Use this for initialization
	void Start () {
		// Start runs once, after the first OnEnable, so the one-second tick is set up a single
		// time; later enables only reset its value.
		InvokeRepeating ("newgameTimer", 1f, 1f);
	}
	void newgameTimer(){
		timer++;
	}
	void OnDisable(){
		timer = 0;
		progressbar.transform.localScale = new Vector3 (0f,1f,1f);
		btnActive.SetActive (false);
		btnDeactive.SetActive (true);
		// loadings must hold at least 12 objects, since every reset and every Update branch clears
		// all 12.
		for (int i = 0; i < 12; i++) {
			loadings [i].SetActive (false);
		}
		loadings [0].SetActive (true);

	}
	void OnEnable(){
		timer = 0;
		progressbar.transform.localScale = new Vector3 (0f,1f,1f);
		btnActive.SetActive (false);
		btnDeactive.SetActive (true);
		for (int i = 0; i < 12; i++) {
			loadings [i].SetActive (false);
		}
		loadings [0].SetActive (true);
	}
	// Update is called once per frame
	void Update () {
		// One branch matches per frame. Counts 0 and 1 both show frame 0, so frame n-1 appears at
		// second n for n from 2 to 11.
		if (timer == 0) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [0].SetActive (true);
			progressbar.transform.localScale = new Vector3 (0f,1f,1f);
		}
		if (timer == 1) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [0].SetActive (true);
			// The x scale grows to 128 at second 12; for example, second 5 gives 64, half the full
			// width.
			progressbar.transform.localScale = new Vector3 (6.4f,1f,1f);
		}
		if (timer == 2) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [1].SetActive (true);
			progressbar.transform.localScale = new Vector3 (25.6f,1f,1f);
		}
		if (timer == 3) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [2].SetActive (true);
			progressbar.transform.localScale = new Vector3 (44.8f,1f,1f);
		}
		if (timer == 4) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [3].SetActive (true);
			progressbar.transform.localScale = new Vector3 (57.6f,1f,1f);
		}
		if (timer == 5) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [4].SetActive (true);
			progressbar.transform.localScale = new Vector3 (64f,1f,1f);
		}
		if (timer == 6) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [5].SetActive (true);
			progressbar.transform.localScale = new Vector3 (70.4f,1f,1f);
		}
		if (timer == 7) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [6].SetActive (true);
			progressbar.transform.localScale = new Vector3 (76.8f,1f,1f);
		}
		if (timer == 8) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [7].SetActive (true);
			progressbar.transform.localScale = new Vector3 (89.6f,1f,1f);
		}
		if (timer == 9) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [8].SetActive (true);
			progressbar.transform.localScale = new Vector3 (96f,1f,1f);
		}
		if (timer == 10) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [9].SetActive (true);
			progressbar.transform.localScale = new Vector3 (108.8f,1f,1f);
		}
		if (timer == 11) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [10].SetActive (true);
			progressbar.transform.localScale = new Vector3 (115.2f,1f,1f);
		}
		// Using >= holds the finished state for any later count, and only here is btnActive turned
		// on.
		if (timer >= 12) {
			for (int i = 0; i < 12; i++) {
				loadings [i].SetActive (false);
			}
			loadings [11].SetActive (true);
			progressbar.transform.localScale = new Vector3 (128f,1f,1f);
			btnActive.SetActive (true);
			btnDeactive.SetActive (false);
		}
	}
}
