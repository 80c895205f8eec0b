/*
 * Handles six store buttons that each sell a consumable in-app purchase. Every click method shows
 * a wait popup, logs an analytics event, starts a purchase through the Prime31 IAP wrapper with a
 * callback, and then highlights one store tile. The balance is stored as a decimal string under
 * the "gamescore" PlayerPrefs key and is worked on as a BigInteger. On success, the callback
 * changes that balance, redraws the score label, shows the shared purchase popup with one label,
 * sets the "purchasednoads" flag and removes banners. On failure it only hides the wait popup and
 * logs. The four boost methods add an amount picked by the band the balance lies in; the
 * double-balance method multiplies the balance, and the auto-clicker method leaves it alone.
 */
using UnityEngine;
using UnityEngine.Analytics;
using Prime31;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys the cash boost and adds a band-dependent amount to the balance: 2,000,000 up to
	/// 200,000,000,000,000,000,000,000,000,000. On success it shows popup label 0; tile 0 is
	/// highlighted whether or not the purchase succeeds.
	/// </summary>
	public void cashBoostClick()
	{
		// The wait popup shown here is hidden in both the success and the failure branch of the
		// callback, so each purchase outcome clears it.
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("creditboost.earth");
		// The lambda captures this constant for its log line, and the same id is sent to the
		// store.
		const string productId = "creditboostyoutubertycoon";


		// The callback receives the outcome flag and an error string; the balance and the ad state
		// are only touched inside it.
		IAP.purchaseConsumableProduct (productId, (bool didSucceed, string error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
	
				// Bands are checked in order with inclusive upper bounds, so a score of exactly
				// 20,000,000,000 falls in the first band. A negative score matches no branch and
				// stays unchanged. A stored string that is not a number makes BigInteger.Parse
				// throw a FormatException before any branch runs. Every comparison parses the
				// stored string again, so all of them see the same value.
				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
					// Example: a score of 5,000,000 is in the first band, so the new score is
					// 2,000,000 + 5,000,000 = 7,000,000, written back as "7000000".
					cashboost = BigInteger.Parse ("2000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
					cashboost = BigInteger.Parse ("200000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
					cashboost = BigInteger.Parse ("200000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
					cashboost = BigInteger.Parse ("200000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))> BigInteger.Parse ("20000000000000000000000000000")) {
					cashboost = BigInteger.Parse ("200000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
				}
				// The choice depends on the stored string's length, not its value. "7000000" has 7
				// characters and goes to Calculations; anything up to "999999" goes to
				// CalculationBelow.
				if (PlayerPrefs.GetString("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				storewaitPopUp.SetActive (false);
				// Written only on a successful purchase, and always with the value 1.
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive (true);
				// Every label is hidden first so that only the label for this product stays
				// visible. The methods in this file use indexes 0 to 5, so the array needs at
				// least six entries.
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [0].SetActive (true);
				// After the flag is set, the banners of each ad SDK are removed straight away,
				// without waiting for a reload.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				// The AdViewTest instance is only called when facebookNoBannerBool is false.
				if (!(facebookNoBannerBool)) {
					AdViewTest.instance.OnDestroy ();

				}
				IronSource.Agent.destroyBanner ();
				Analytics.CustomEvent ("creditboost.earth.success");

			}
			// The two ifs test complementary conditions on didSucceed, so exactly one branch runs
			// for each callback.
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("creditboost.earth.unsuccess");

			}
		});
		// This runs as soon as the purchase call returns, whether or not the callback has run yet.
		// Because index 6 is used further down, storeTransperntBox needs at least seven entries.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [0].gameObject.SetActive (true);
	}
	/// <summary>
	/// Same flow as cashBoostClick, with three times the amounts per band: 6,000,000,
	/// 600,000,000,000 and so on. It uses popup label 1 and tile 1.
	/// </summary>
	public void extraBoostClick()
	{
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("extraboost.earth");

		const string productId = "extraboostyoutubertycoon";


		IAP.purchaseConsumableProduct (productId, (bool didSucceed, string error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {

				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
					// Example: a score of 10,000,000,000 is in the inclusive first band, so it
					// becomes 16,000,000,000.
					extraBoost = BigInteger.Parse ("6000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
					extraBoost = BigInteger.Parse ("600000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
					// Example: a score of 1,000,000,000,000,000,000 is above
					// 20,000,000,000,000,000 and below the next limit, so adding
					// 600,000,000,000,000,000 gives 1,600,000,000,000,000,000.
					extraBoost = BigInteger.Parse ("600000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
					extraBoost = BigInteger.Parse ("600000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))> BigInteger.Parse ("20000000000000000000000000000")) {
					extraBoost = BigInteger.Parse ("600000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
				}
				if (PlayerPrefs.GetString("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				storewaitPopUp.SetActive (false);
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [1].SetActive (true);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				if (!(facebookNoBannerBool)) {
					AdViewTest.instance.OnDestroy ();

				}
				IronSource.Agent.destroyBanner ();
				Analytics.CustomEvent ("extraboost.earth.success");

			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("extraboost.earth.unsuccess");

			}
		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [1].gameObject.SetActive (true);
	}
	/// <summary>
	/// Same flow with larger steps: 1,000,000,000 in the first band, then 10^15, 10^20, 10^26 and
	/// 10^32. It uses popup label 2 and tile 2.
	/// </summary>
	public void crazyBoostClick()
	{
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("crazyboost.earth");

		const string productId = "crazyboostyoutubertycoon";


		IAP.purchaseConsumableProduct (productId, (bool didSucceed, string error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {

				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
					// Example: a score of 0 becomes 1,000,000,000. That string has 10 characters,
					// so it is shown through Calculations.
					crazyBoost = BigInteger.Parse ("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
					crazyBoost = BigInteger.Parse ("1000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
					crazyBoost = BigInteger.Parse ("100000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
					crazyBoost = BigInteger.Parse ("100000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))> BigInteger.Parse ("20000000000000000000000000000")) {
					crazyBoost = BigInteger.Parse ("100000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
				}
				if (PlayerPrefs.GetString("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				storewaitPopUp.SetActive (false);
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [2].SetActive (true);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				if (!(facebookNoBannerBool)) {
					AdViewTest.instance.OnDestroy ();

				}
				IronSource.Agent.destroyBanner ();
				Analytics.CustomEvent ("crazyboost.earth.success");

			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("crazyboost.earth.unsuccess");

			}
		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [2].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same flow with the largest steps: 10^10, 10^16, 10^24, 10^27 and 10^33. It uses popup label
	/// 3 and tile 3.
	/// </summary>
	public void superCrazyBoostClick()
	{
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("supercrazyboost.earth");

		const string productId = "supercrazyboostyoutubertycoon";


		IAP.purchaseConsumableProduct (productId, (bool didSucceed, string error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {

				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
					superCrazyBoost = BigInteger.Parse ("10000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
					superCrazyBoost = BigInteger.Parse ("10000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
					// The amount added here, 10^24, is larger than this band's upper limit of
					// 2×10^22. One purchase therefore lifts any score in this band into the next
					// band.
					superCrazyBoost = BigInteger.Parse ("1000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
					superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
				} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))> BigInteger.Parse ("20000000000000000000000000000")) {
					superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
				}
				if (PlayerPrefs.GetString("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				storewaitPopUp.SetActive (false);
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [3].SetActive (true);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				if (!(facebookNoBannerBool)) {
					AdViewTest.instance.OnDestroy ();

				}
				IronSource.Agent.destroyBanner ();
				Analytics.CustomEvent ("supercrazyboost.earth.success");

			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("supercrazyboost.earth.unsuccess");

			}
		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [3].gameObject.SetActive (true);
	}
	/// <summary>
	/// Unlike the other products, a success here leaves the balance untouched. Instead it opens the
	/// auto-clicker popup and closes the store. It shows popup label 4 but highlights tile 5, and
	/// no method in this file uses tile 4.
	/// </summary>
	public void autoClickerClick()
	{
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("autoclicker.earth");

		const string productId = "autoclickeryoutubertycoon";


		IAP.purchaseConsumableProduct (productId, (bool didSucceed, string error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
				// The store panel is hidden in the same step, so the auto-clicker popup is not
				// shown over it.
				autoclickerPopUp.SetActive (true);
				store.SetActive (false);
				storewaitPopUp.SetActive (false);
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [4].SetActive (true);
				// The score label is not redrawn here because the balance did not change.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				if (!(facebookNoBannerBool)) {
					AdViewTest.instance.OnDestroy ();

				}
				IronSource.Agent.destroyBanner ();
				Analytics.CustomEvent ("autoclicker.earth.success");

			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("autoclicker.earth.unsuccess");

			}
		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [5].gameObject.SetActive (true);
	}
	/// <summary>
	/// Doubles the stored balance on success and shows popup label 5; tile 6 is highlighted. A
	/// balance of zero stays zero, and a negative balance is doubled as well.
	/// </summary>
	public void doubleBalanceClick()
	{
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("doublebalance.earth");

		const string productId = "doublecreditbalanceyoutubertycoon";


		IAP.purchaseConsumableProduct (productId, (bool didSucceed, string error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
				// Example: "750000" becomes 1,500,000. The written string "1500000" has 7
				// characters, so the label is built by Calculations instead of CalculationBelow.
				BigInteger doubleBalance = BigInteger.Parse ("2") * BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));

				PlayerPrefs.SetString ("gamescore", doubleBalance.ToString ());
				if (PlayerPrefs.GetString("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				// Unlike the boost methods, the flag is set before the wait popup is hidden. Both
				// steps still run in the same callback before the popup appears.
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				storewaitPopUp.SetActive (false);
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [5].SetActive (true);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				if (!(facebookNoBannerBool)) {
					AdViewTest.instance.OnDestroy ();

				}
				IronSource.Agent.destroyBanner ();
				Analytics.CustomEvent ("doublebalance.earth.success");

			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("doublebalance.earth.unsuccess");

			}
		});
		// The loop clears every tile before tile 6 is switched on, so only one tile is highlighted
		// after the click.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [6].gameObject.SetActive (true);
	}

}
