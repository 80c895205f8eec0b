/*
 * Disables centering on one leaderboard object a second after the coroutine starts, and hides the
 * new game popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	//Leaderboard Functions -------------------//
	IEnumerator UICenterOnChildfunction()
	{
		// Runs only when started as a coroutine; the delay uses scaled time.
		yield return new WaitForSeconds(1);

		// That object must carry a UICenterOnChild component.
		LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = false;
	}

	//New Game Popup
	public void newGamePopupPagesClose()
	{
		newGamePopup.SetActive(false);
	}
}
