/*
 * Handles the rewarded-video flows for the farm harvest, the earth and moon FBI raid cards and the
 * moon customize unlock, all stored in PlayerPrefs. Each click handler first clears all nine
 * pending-reward flags. It then tries an AdMob rewarded ad and sets the one flag that marks which
 * reward is pending. Otherwise it falls back to a Unity Ads placement with a result callback, or
 * shows noAdPopUpCommon. The farm, earth FBI and moon customize flows have Unity Ads callbacks
 * here; a Finished result parses the stored decimal strings into BigInteger, writes the new totals
 * and fills the popup labels. Skipped only resets adBufferTimer, and Failed only logs.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using I2.Loc;
using Prime31;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour {
	#region AdvertisementCallbacks

	//farm
	//1 ad
	void HandleShowResultFarm(ShowResult result) {
		// Only Finished pays out. Skipped and Finished both reset adBufferTimer, while Failed
		// leaves it as it was.
		switch (result) {
		case ShowResult.Finished:
			// The bonus starts at zero so that a farm with no bong-bar level adds nothing on top
			// of the harvest.
			farm.SetActive(false);
			collectFarmmynumber3 = BigInteger.Zero;
			if (PlayerPrefs.GetInt("bongBarValue1") > 0) {
				BigInteger farmBonusProduct;
				// The bonus is earnedvalue × bongPercentageValue1 / 100, using BigInteger integer
				// division, so any remainder is dropped. For example, earnedvalue 250 at 15% gives
				// 3750 / 100 = 37.
				farmBonusProduct = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")),BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue1").ToString ()));
				collectFarmmynumber3 = BigInteger.Divide (farmBonusProduct,BigInteger.Parse ("100"));
			}
			BigInteger farmTotal;
			// earnedvalue is added twice, so a finished video pays double the stored harvest plus
			// the bonus. For example, gamescore 1000, earnedvalue 250 and bonus 37 give 1000 + 250
			// + 37 + 250 = 1537.
			farmTotal = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			PlayerPrefs.SetString ("gamescore", farmTotal.ToString ());

			// The display formatter is chosen by the string length of the new score: up to six
			// characters go through CalculationBelow, and longer ones go through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// levelindicate gains the same doubled payout plus bonus as gamescore, so both totals
			// stay in step.
			tempindicateearth = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + collectFarmmynumber3 + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			PlayerPrefs.SetString ("levelindicate", tempindicateearth.ToString ());
			// Both level calculations run only after the new gamescore and levelindicate strings
			// have been written.
			CommonlevelCalucation ();
			levelCalucation ();
			watchAdpopup.SetActive (true);
			// The payout is rebuilt from earnedvalue, so this line must stay above the point where
			// earnedvalue is cleared. Otherwise the popup would read "0".
			BigInteger payout = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			// Each language code is tested on its own. A code outside these thirteen leaves
			// watchAdpopupLabel holding whatever text it had before.
			if (LocalizationManager.CurrentLanguageCode == "en") {
				watchAdpopupLabel.text = "you earned $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "es") {
				watchAdpopupLabel.text = "usted ganó $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "de") {
				watchAdpopupLabel.text = "Sie verdient $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "fr") {
				watchAdpopupLabel.text = "tu as gagné $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "zh") {
				watchAdpopupLabel.text = "你赚取了 $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "ru") {
				watchAdpopupLabel.text = "Вы заработали $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "pl") {
				watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "pt") {
				watchAdpopupLabel.text = "você ganhou $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "nl") {
				watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "it") {
				watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "ko") {
				watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "tr") {
				watchAdpopupLabel.text = "kazandın $ " + Calculations (payout.ToString ());
			}
			if (LocalizationManager.CurrentLanguageCode == "ar") {
				watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (payout.ToString ());
			}
			// This resets the harvest cycle: the countdown counter, farmtime and the stored
			// harvest go to zero.
			CountDownTimer.instance.counterValue = 0;
			PlayerPrefs.SetInt("farmtime", 0);
			PlayerPrefs.SetString ("earnedvalue", "0");
			// The restart moment is stored as DateTime.ToBinary, which DateTime.FromBinary can
			// turn back into the same local time.
			PlayerPrefs.SetString ("sysString", DateTime.Now.ToBinary ().ToString ());
			// Because earnedvalue is now "0", the capacity label reads "$ 0 / capacity". Bar
			// levels 1 to 4 append +5, +10, +15 or +20 %, and any other level appends nothing.
			if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
				farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 20 % ";
			}
			else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
				farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 15 % ";
			}
			else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
				farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 10 % ";
			}
			else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
				farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 5 % ";
			} else {
				farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity"));
			}
			// adBufferTimer is reset here only after the payout and all labels are written.
			adBufferTimer = 0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer = 0;
			break;
		// Nothing is reset on failure, so the farm panel and the stored harvest stay untouched.
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}	
	//fbi
	//2 ad


	public void magicBallVideoFBIearthReducedClick() {
		// All nine flags are cleared first, so at most one reward is pending when the AdMob result
		// comes back.
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomoonbool = false;
		magicBallVideoFarmmoonbool = false;

		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimoonReducedbool = false;
		magicBallVideofbimoonDoublebool = false;
		// AdMob is preferred. Its flag is set right after the show call, and no Unity Ads callback
		// is attached on that path.
		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd ();
			magicBallVideofbiearthReducedbool = true;
		} else if (Advertisement.IsReady ("fbiearth")) {
			// The Unity Ads fallback uses the "fbiearth" placement. It routes the result to the
			// penalty handler below, which sets no flag.
			var options = new ShowOptions { resultCallback = HandleShowResultfbiearthReduced };
			Advertisement.Show ("fbiearth", options);
		} else {
			noAdPopUpCommon.SetActive (true);
		}
	}
	/// <summary>
	/// Reveals the drawn earth FBI card and prices its penalty. Cards 1, 4 and 5 take 35%, 10% and
	/// 20% of gamescore, territorytotal and totalterritory, each by integer division. Any other
	/// card value skips the pricing, but the reward panel is still shown.
	/// </summary>
	void HandleShowResultfbiearthReduced(ShowResult result) {
		switch (result) {
		case ShowResult.Finished:
			// Card 1 puts sprite "1" on both card slot 0 and the shared slot 5. Both the
			// pay-penalty and the wildcard buttons are shown.
			if (fbiCardvalue == 1) {
				fbicards [0].spriteName = "1";
				fbicards [5].spriteName = "1";
				fbiRedBtn.SetActive (true);
				fbiGreenBtn.SetActive (true);
				BigInteger creditsProduct;
				// Credits penalty = gamescore × 35 / 100. For example, gamescore 2000 gives 70000
				// / 100 = 700, and 7 gives 245 / 100 = 2.
				creditsProduct = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("35"));
				BigInteger creditsPenalty;
				creditsPenalty = BigInteger.Divide (creditsProduct, BigInteger.Parse ("100"));


				BigInteger perSecProduct;
				perSecProduct = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("35"));
				BigInteger perSecPenalty;
				perSecPenalty = BigInteger.Divide (perSecProduct, BigInteger.Parse ("100"));



				BigInteger subscribersProduct;
				subscribersProduct = BigInteger.Multiply (BigInteger.Parse (totalterritory), BigInteger.Parse ("35"));
				BigInteger subscribersPenalty;
				subscribersPenalty = BigInteger.Divide (subscribersProduct, BigInteger.Parse ("100"));



				// The [FFFF00] … [-] pair colors only the heading. The three amounts are formatted
				// with Calculations.
				redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations (creditsPenalty.ToString()) + "\n\nMONEY /SEC -" + Calculations (perSecPenalty.ToString()) + "\n\nTOTAL SUBSCRIBERS   -" + Calculations (subscribersPenalty.ToString()) + " SUBSCRIBERS ";
				greenLabel.text = "Pay 5 Wildcard";
				// The label shows the player's wildcard count, but nothing here takes wildcards
				// away; the "Pay 5 Wildcard" text only names the price.
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				// trackfbi1 is stored as 1 so the card-1 outcome persists in PlayerPrefs.
				PlayerPrefs.SetInt ("trackfbi1", 1);
			}
			// Card 4 is the mildest penalty. It fills slot 3 and slot 5, takes 10% of each value
			// and is priced at 2 wildcards.
			if (fbiCardvalue == 4) {
				fbicards [3].spriteName = "4";
				fbicards [5].spriteName = "4";
				fbiRedBtn.SetActive (true);
				fbiGreenBtn.SetActive (true);
				BigInteger creditsProduct;
				// For example, gamescore 2000 × 10 / 100 gives a 200 credits penalty.
				creditsProduct = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
				BigInteger creditsPenalty;
				creditsPenalty = BigInteger.Divide (creditsProduct, BigInteger.Parse ("100"));


				BigInteger perSecProduct;
				perSecProduct = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("10"));
				BigInteger perSecPenalty;
				perSecPenalty = BigInteger.Divide (perSecProduct, BigInteger.Parse ("100"));



				BigInteger subscribersProduct;
				subscribersProduct = BigInteger.Multiply (BigInteger.Parse (totalterritory), BigInteger.Parse ("10"));
				BigInteger subscribersPenalty;
				subscribersPenalty = BigInteger.Divide (subscribersProduct, BigInteger.Parse ("100"));

				redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations (creditsPenalty.ToString()) + "\n\nMONEY /SEC -" + Calculations (perSecPenalty.ToString()) + "\n\nTOTAL SUBSCRIBERS   -" + Calculations (subscribersPenalty.ToString()) + " SUBSCRIBERS ";
				greenLabel.text = "Pay 2 Wildcard";
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("trackfbi4", 1);
			}
			// Card 5 fills slot 4 and slot 5, takes 20% of each value and is priced at 3
			// wildcards.
			if (fbiCardvalue == 5) {
				fbicards [4].spriteName = "5";
				fbicards [5].spriteName = "5";
				fbiRedBtn.SetActive (true);
				fbiGreenBtn.SetActive (true);
				BigInteger creditsProduct;
				// For example, gamescore 2000 × 20 / 100 gives a 400 credits penalty.
				creditsProduct = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger creditsPenalty;
				creditsPenalty = BigInteger.Divide (creditsProduct, BigInteger.Parse ("100"));


				BigInteger perSecProduct;
				perSecProduct = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
				BigInteger perSecPenalty;
				perSecPenalty = BigInteger.Divide (perSecProduct, BigInteger.Parse ("100"));



				BigInteger subscribersProduct;
				subscribersProduct = BigInteger.Multiply (BigInteger.Parse (totalterritory), BigInteger.Parse ("20"));
				BigInteger subscribersPenalty;
				subscribersPenalty = BigInteger.Divide (subscribersProduct, BigInteger.Parse ("100"));

				redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations (creditsPenalty.ToString()) + "\n\nMONEY /SEC -" + Calculations (perSecPenalty.ToString()) + "\n\nTOTAL SUBSCRIBERS   -" + Calculations (subscribersPenalty.ToString()) + " SUBSCRIBERS ";
				greenLabel.text = "Pay 3 Wildcard";
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("trackfbi5", 1);
			}
			// These run after the card checks for every card value, so the panel opens and
			// fbiearthReducedbool is set even when no card matched.
			WatchAdRewardfbiReduced.SetActive (true);
			fbiearthReducedbool = true;
			adBufferTimer = 0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer = 0;
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}

	public void magicBallVideoFBIearthDoubleClick() {
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomoonbool = false;
		magicBallVideoFarmmoonbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimoonReducedbool = false;
		magicBallVideofbimoonDoublebool = false;
		// This is the same AdMob-then-Unity-Ads order as the reduced click, but it sets
		// magicBallVideofbiearthDoublebool and routes Unity Ads results to the bonus handler.
		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd ();
			magicBallVideofbiearthDoublebool = true;
		} else if (Advertisement.IsReady ("fbiearth")) {
			var options = new ShowOptions { resultCallback = HandleShowResultfbiearthDouble };
			Advertisement.Show ("fbiearth", options);
		} else {
			noAdPopUpCommon.SetActive (true);
		}
	}
	/// <summary>
	/// Only card 2 is handled on the bonus side. It grants 50% of gamescore, territorytotal and
	/// totalterritory, computed by integer division.
	/// </summary>
	void HandleShowResultfbiearthDouble(ShowResult result) {
		switch (result) {
		case ShowResult.Finished:
			// Card 2 fills slot 1 and the shared slot 5.
			if (fbiCardvalue == 2) {
				fbicards [1].spriteName = "2";
				fbicards [5].spriteName = "2";


				// Unlike the penalty cards, the red button is hidden, so only the green claim
				// button is offered.
				fbiRedBtn.SetActive (false);
				fbiGreenBtn.SetActive (true);
				BigInteger creditsProduct;
				// Credits bonus = gamescore × 50 / 100. For example, 2000 gives 1000 and 7 gives
				// 3.
				creditsProduct = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("50"));
				BigInteger creditsBonus;
				creditsBonus = BigInteger.Divide (creditsProduct, BigInteger.Parse ("100"));


				BigInteger perSecProduct;
				perSecProduct = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("50"));
				BigInteger perSecBonus;
				perSecBonus = BigInteger.Divide (perSecProduct, BigInteger.Parse ("100"));



				BigInteger subscribersProduct;
				subscribersProduct = BigInteger.Multiply (BigInteger.Parse (totalterritory), BigInteger.Parse ("50"));
				BigInteger subscribersBonus;
				subscribersBonus = BigInteger.Divide (subscribersProduct, BigInteger.Parse ("100"));


				// redLabel is filled with the bonus amount even though its button is hidden on
				// this path.
				redLabel.text = "Pay Penalty  " + Calculations (creditsBonus.ToString());
				greenLabel.text = "[FFFF00]CLAIM 50% BONUS[-] \n\nCREDITS +" + Calculations (creditsBonus.ToString()) + "\n\nMONEY /SEC +" + Calculations (perSecBonus.ToString()) + "\n\nTOTAL SUBSCRIBERS +" + Calculations (subscribersBonus.ToString()) + " SUBSCRIBERS ";
				// fbiclaimRewardlabel gets exactly the same text as greenLabel, so the two stay
				// identical.
				fbiclaimRewardlabel.text = "[FFFF00]CLAIM 50% BONUS[-] \n\nCREDITS +" + Calculations (creditsBonus.ToString()) + "\n\nMONEY /SEC +" + Calculations (perSecBonus.ToString()) + "\n\nTOTAL SUBSCRIBERS +" + Calculations (subscribersBonus.ToString()) + " SUBSCRIBERS ";
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				PlayerPrefs.SetInt ("trackfbi2", 1);
			}
			// The double panel and fbiearthDoublebool are set for every card value, not only card
			// 2.
			WatchAdRewardfbiDouble.SetActive (true);
			fbiearthDoublebool = true;
			adBufferTimer = 0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer = 0;
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}

	//1 AD
	public void WatrchAdRewardfbiReducedClose() {
		// Closing hides the watch-ad panel and both earth reward panels, whichever of the two was
		// open.
		WatchAdRewardfbiReduced.SetActive (false);
		RewardfbiDouble.SetActive (false);
		RewardfbiReduced.SetActive (false);
	}
	//2 AD
	public void WatrchAdRewardfbiDoubleClose() {
		// This hides the same two earth reward panels as the reduced close, so either close button
		// clears both.
		WatchAdRewardfbiDouble.SetActive (false);
		RewardfbiDouble.SetActive (false);
		RewardfbiReduced.SetActive (false);

	}
	//1 AD
	public void WatrchAdRewardfbiReducedmoonClose() {
		// This is the moon counterpart; it hides both moon reward panels together with the reduced
		// watch-ad panel.
		WatchAdRewardfbiReducedmoon.SetActive (false);
		RewardfbiDoublemoon.SetActive (false);
		RewardfbiReducedmoon.SetActive (false);
	}
	//2 AD
	public void WatrchAdRewardfbiDoublemoonClose() {
		// This hides the double moon watch-ad panel and the same pair of moon reward panels.
		WatchAdRewardfbiDoublemoon.SetActive (false);
		RewardfbiDoublemoon.SetActive (false);
		RewardfbiReducedmoon.SetActive (false);
	}
	//moon fbi
	//1 AD
	// The moon twins of magicBallVideoFBIearthReducedClick and magicBallVideoFBIearthDoubleClick.
	// Only AdMob is tried: no Unity Ads placement or result handler exists for the moon raid, so
	// the reward arrives through magicBallVideofbimoonReducedbool / magicBallVideofbimoonDoublebool.
	public void magicBallVideoFBImoonReducedClick() {
		// The flags are cleared in the same full set as the earth handlers, so a moon reward never
		// leaves an earth or farm flag pending.
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomoonbool = false;
		magicBallVideoFarmmoonbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimoonReducedbool = false;
		magicBallVideofbimoonDoublebool = false;
		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd ();
			magicBallVideofbimoonReducedbool = true;
		} else {
			noAdPopUpCommon.SetActive (true);
		}
	}
	//2 AD
	public void magicBallVideoFBImoonDoubleClick() {
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomoonbool = false;
		magicBallVideoFarmmoonbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimoonReducedbool = false;
		magicBallVideofbimoonDoublebool = false;
		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd ();
			magicBallVideofbimoonDoublebool = true;
		} else {
			noAdPopUpCommon.SetActive (true);
		}
	}
	//moon Customize
	//1 ad
	public void CustomizemoonVideoClick() {
		// Every pending flag is cleared before Customizevideomoonbool can be set, so the moon
		// customize reward is the only one waiting.
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomoonbool = false;
		magicBallVideoFarmmoonbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimoonReducedbool = false;
		magicBallVideofbimoonDoublebool = false;

		// AdMob is tried first and sets Customizevideomoonbool. The Unity Ads fallback uses the
		// "unlockbuildingsmoon" placement with HandlemoonCustomizeShowResult.
		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd ();
			Customizevideomoonbool = true;
		}


		else if (Advertisement.IsReady ("unlockbuildingsmoon"))
		{
			var options = new ShowOptions { resultCallback = HandlemoonCustomizeShowResult };
			Advertisement.Show ("unlockbuildingsmoon", options);
		}
		else {
			noAdPopUpCommon.SetActive (true);
		}
		// The analytics event fires on every click, including when only the no-ad popup was shown.
		Analytics.CustomEvent ("customization.ad.moon");
	}
	/// <summary>
	/// Unity Ads result for the moon customize video, the moon twin of HandleCustomizeShowResult.
	/// A finished video grants what the AdMob path grants when Customizevideomoonbool is set: the
	/// first moon prop whose moontempCustBtn flag is still 0 is unlocked with its moon level, and the
	/// one-hour moon customize cooldown starts. Skipped only resets adBufferTimer; Failed does nothing.
	/// </summary>
	void HandlemoonCustomizeShowResult(ShowResult result) {
		// Only the first flag still at 0 is granted, scanning moontempCustBtn0 through
		// moontempCustBtn22 in order. Every branch writes the same six keys apart from its own
		// pair. The level suffixes are not index + 2 throughout: they skip 4, 12 and 17. For
		// example, flags 0 and 1 set with 2 at 0 unlocks mooncurrentlevel5.
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("Video completed.");
			// If all 23 flags are already 1, no branch runs and no cooldown starts. The buttons
			// below are still hidden and the popup still opens.
			if (PlayerPrefs.GetInt ("moontempCustBtn0") == 0) {
				// mooncustomizeShowAdBtn is set to 0 together with the started countdown.
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel2", 1);
				// The running timer instance and the persisted mooncustomizewatchadtimer are both
				// set to 3600, and activatetimer starts the countdown.
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn0", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				// The start time is saved with ToBinary next to the 3600 value, so the stored
				// cooldown has a moment it was counted from.
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn1") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel3", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn1", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn2") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel5", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn2", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn3") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel6", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn3", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn4") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel7", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn4", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn5") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel8", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn5", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn6") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel9", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn6", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn7") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel10", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn7", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn8") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel11", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn8", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn9") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				// Flag 9 maps to level 13, because level 12 has no branch.
				PlayerPrefs.SetInt ("mooncurrentlevel13", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn9", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn10") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel14", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn10", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn11") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel15", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn11", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn12") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel16", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn12", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn13") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				// Flag 13 maps to level 18, because level 17 has no branch.
				PlayerPrefs.SetInt ("mooncurrentlevel18", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn13", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn14") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel19", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn14", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn15") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel20", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn15", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn16") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel21", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn16", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn17") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel22", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn17", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn18") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel23", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn18", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn19") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel24", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn19", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn20") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel25", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn20", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn21") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel26", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn21", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			} else if (PlayerPrefs.GetInt ("moontempCustBtn22") == 0) {
				PlayerPrefs.SetInt ("mooncustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("mooncurrentlevel27", 1);
				moonCountDownTimer4.instance.counterValue = 3600;
				moonCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("moontempCustBtn22", 1);
				PlayerPrefs.SetInt ("mooncustomizewatchadtimer", 3600);
				PlayerPrefs.SetString ("sysStringmooncustomizewatchad", DateTime.Now.ToBinary ().ToString ());
			}
			// Every watch-ad object in mooncustomizeShowAdObjects is hidden after any finished
			// video, whether or not a prop was unlocked.
			for (int z = 0; z < mooncustomizeShowAdObjects.Length; z++) {
				mooncustomizeShowAdObjects [z].SetActive (false);
			}
			customizemoonPopup.SetActive (true);
			// MoonPropsActivate runs after the new mooncurrentlevel key has been written.
			MoonPropsActivate ();
			adBufferTimer = 0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer = 0;
			break;
		// On failure no flag, timer or popup changes, so the player can watch again right away.
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}
	#endregion
}
