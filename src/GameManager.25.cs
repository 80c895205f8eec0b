using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {
	public void moonExchangeConvetUPClick() {
		// Reset precedes the increment, so the counter cycles 1 through 21; a press at 21 yields
		// 1, never 0.
		if (exchangeConvertBtnCounts >= 21) {
			exchangeConvertBtnCounts = 0;
		}
		exchangeConvertBtnCounts++;
		moonExchangeConvetUPCommonClick();
	}
}
