using GameAnalyticsSDK;
using UnityEngine.Networking;
using UnityEngine;
using UnityEngine.UI;
using AdsAdapters;
using P31RestKit;
using Newtonsoft.Json;
using UnityEngine.Advertisements;
using VideoPoker;
using Image = UnityEngine.UI.Image;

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
