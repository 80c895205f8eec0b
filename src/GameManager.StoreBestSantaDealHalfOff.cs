/*
 * Handles the tap on the half-off super-crazy boost deal: it shows a wait popup, logs an analytics
 * event and asks IAP to buy a non-consumable product, doing the rest in the completion callback.
 * The first time a purchase succeeds, tracked by a PlayerPrefs flag, it adds a tiered bonus to the
 * stored "gamescore" string, refreshes the score label and shows the deal popup. Each success also
 * records no-ads and removes the AdMob, Facebook and ironSource banners.
 */
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

	//SUPER-CRAZY Boost
	public void BestSantaDeal50OFFClick()
	{
		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("christmassupercrazyboosttubetycoon50off.earth");

		string productId = "christmassupercrazyboosttubetycoon50off";
		IAP.purchaseNonconsumableProduct (productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				if (PlayerPrefs.GetInt ("christmassupercrazyboosttubetycoon50off") == 0) {
					// The bonus grows with the current score, e.g. 5000000000 lies in the first
					// tier and becomes 15000000000, while 30000000000 falls in the second and
					// gains 10000000000000000; a negative score matches no tier and is left
					// unchanged. "gamescore" must hold an integer string or Parse throws.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000")) {
						superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000")) {
						superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					}

					// Scores of up to six characters are formatted by CalculationBelow, longer
					// ones by Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					
					storewaitPopUp.SetActive (false);
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					specialDealPopUpIAP.SetActive (true);

					// Every label is hidden first so only entry 15 stays visible, which needs the
					// array to hold at least sixteen labels.
					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}

					specialDealPopUpLabel [15].SetActive (true);
					// Set only after the bonus, so a repeat success skips the bonus and popup but
					// still runs the no-ads steps below.
					PlayerPrefs.SetInt ("christmassupercrazyboosttubetycoon50off", 1);
				}

				// Runs on each successful purchase, whether or not the bonus was already granted.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();

				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();//FACEBOOK!
				}

				IronSource.Agent.destroyBanner ();//ironSource!

				specialDealPopup.SetActive (false);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("christmassupercrazyboosttubetycoon50off.earth.success");
			}

			// On failure only the wait popup closes; score and ads are untouched.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("christmassupercrazyboosttubetycoon50off.earth.unsuccess");
			}
		});
	}

}
