/*
 * Three store buttons each run an in-app purchase of a nonconsumable product through the IAP
 * plugin and apply its rewards in the purchase callback. Each handler shows a wait popup, sends an
 * analytics event and starts the purchase; the callback then grants rewards on success or only
 * clears the popup on failure. Rewards are stored in PlayerPrefs, where "gamescore" is kept as a
 * decimal string and raised through the BigInteger fields crazyBoost or superCrazyBoost. A
 * per-product PlayerPrefs flag makes the score bonus and its popup one-time, while ad removal and
 * unlock flags are written again on every successful purchase.
 */
using UnityEngine;
using Prime31;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour


{

	//youtubertycoon
	public void Deal2Click()
	{

		// Handles the bundle button: a one-time score bonus, then ad removal, the lifetime
		// autoclicker flags and unlocking every character, showing label 1 of the deal popup.
		specialDealPopupCommon ();
		// The wait popup stays up until the store answers, and both callback branches hide it
		// again.
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("bestdeal.earth");
		string productId = "bestdealpackyoutubertycoon";
		// The lambda runs only when the store reports a result, so everything below happens after
		// the click handler has returned; the two independent checks on didSucceed cover success
		// and failure.
		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if (didSucceed)
			{
				// The product's own flag is 0 until the bonus has been granted, so a later
				// successful purchase of the same product skips the bonus and the popup but still
				// reapplies the ad and unlock flags below.
				if (PlayerPrefs.GetInt ("bestdealpackyoutubertycoon") == 0) {
					// The bonus grows with the current score: each band adds a fixed amount, and a
					// higher band adds a larger amount. For example, 5,000,000,000 is at most
					// 20,000,000,000, so it gets 1,000,000,000 and becomes 6,000,000,000.
					// "gamescore" must hold a parseable integer string, because BigInteger.Parse
					// throws otherwise. A negative score matches no band and is left unchanged.
					if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("1000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000000000000000000000") )
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}

					// Refreshes the label from the stored string, choosing between two formatters
					// by length, so a score of 999999 (six characters) uses CalculationBelow.
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}else
					{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					specialDealPopUpIAP.SetActive (true);
					// Every label is hidden first so that only the one for this product remains
					// visible; the array needs at least two entries for index 1.
					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}
					specialDealPopUpLabel [1].SetActive (true);
					// Set only after the bonus and popup, which closes the one-time guard above
					// for later purchases.
					PlayerPrefs.SetInt ("bestdealpackyoutubertycoon", 1);
				}
				// Outside the one-time guard, so every successful purchase removes ads: the flag
				// is stored and the AdMob and IronSource banners are destroyed.
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();

				// The Facebook banner view is torn down only when facebookNoBannerBool is false.
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				IronSource.Agent.destroyBanner ();
				// Marks the bundle as bought and turns the lifetime autoclicker on.
				PlayerPrefs.SetInt("bestdealBrought",1);
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);

				PlayerPrefs.SetInt("unlockAllCharacter",1);

				// The four "watchad" flags are set together with "unlockAllCharacter", and
				// commonCharecter runs after all of them have been written.
				PlayerPrefs.SetInt("watchad1",1);
				PlayerPrefs.SetInt("watchad2",1);
				PlayerPrefs.SetInt("watchad3",1);
				PlayerPrefs.SetInt("watchad4",1);
				commonCharecter ();
				specialDealPopup.SetActive (false);
				Analytics.CustomEvent ("bestdeal.earth.success");
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed)
			{
				// On failure no PlayerPrefs value changes, so the player can try the purchase
				// again.
				Debug.Log( "purchase error: " + error );
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("bestdeal.earth.unsuccess");
			}
		});
	}

	//tubetycoon 
	public void amazingstarterpacktubetycoonClick()
	{
		// Same purchase flow as Deal2Click with the same score bands and bonuses, but it grants
		// only ad removal after the bonus, with no unlocks or autoclicker, and shows label 4.
		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("amazingstarterpacktubetycoon.earth");
		string productId = "amazingstarterpacktubetycoon";
		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if (didSucceed)
			{
				
				// This product has its own one-time flag, so its bonus is independent of whether
				// the other packs were bought.
				if (PlayerPrefs.GetInt ("amazingstarterpacktubetycoon") == 0) {
					if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("1000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000000000000000000000") )
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());

					}

					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}else
					{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					specialDealPopUpIAP.SetActive (true);
					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}
					// Needs at least five labels in specialDealPopUpLabel.
					specialDealPopUpLabel [4].SetActive (true);
					PlayerPrefs.SetInt ("amazingstarterpacktubetycoon", 1);
				}
				// As in Deal2Click, ad removal sits outside the one-time guard and runs on each
				// success.
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				IronSource.Agent.destroyBanner ();
				// Here the wait popup is hidden before the deal popup closes and before the
				// success event is sent.
				storewaitPopUp.SetActive (false);
				specialDealPopup.SetActive (false);

				Analytics.CustomEvent ("amazingstarterpacktubetycoon.earth.success");
			}
			if (!didSucceed)
			{
				// Failure only logs, hides the wait popup and reports the event.
				Debug.Log( "purchase error: " + error );
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("amazingstarterpacktubetycoon.earth.unsuccess");

			}
		});



	}

	//tubetycoon super crazy offer
	public void amazingdealtubetycoonClick()
	{
		// Largest offer: a bigger one-time bonus plus the lifetime autoclicker, then ad removal
		// and all character unlocks on every success, showing label 5.
		specialDealPopupCommon ();

		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("amazingdealtubetycoon.earth");
		string productId = "amazingdealtubetycoon";
		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if (didSucceed)
			{
				if (PlayerPrefs.GetInt ("amazingdealtubetycoon") == 0) {
					// Uses the same score bands as the other packs, but each adds more to the
					// score and the result goes into superCrazyBoost. For example, 5,000,000,000
					// gets 10,000,000,000 and becomes 15,000,000,000.
					if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))
					{
						superCrazyBoost = System.Numerics.BigInteger.Parse("10000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",superCrazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))
					{
						superCrazyBoost = System.Numerics.BigInteger.Parse("10000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",superCrazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))
					{
						superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",superCrazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
					{
						superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",superCrazyBoost.ToString());

					}else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  System.Numerics.BigInteger.Parse("20000000000000000000000000000") )
					{
						superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",superCrazyBoost.ToString());

					}
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}else
					{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					// Unlike Deal2Click, the autoclicker flags are set inside the one-time guard,
					// and the store panel is closed before the toggles are refreshed.
					PlayerPrefs.SetInt("autoclickerlifeonce",1);
					PlayerPrefs.SetInt("autoclickerlifeon",1);
					store.SetActive (false);
					// Both flags were just set to 1, so these checks read 1 back and show
					// autoClickLife and the "on" toggle while hiding the "off" toggle.
					if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
						autoClickLife.SetActive (true);
					} else {
						autoClickLife.SetActive (false);
					}
					if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
						autoClickLifeOn.SetActive (true);
						autoClickLifeOff.SetActive (false);
					} else {
						autoClickLifeOn.SetActive (false);
						autoClickLifeOff.SetActive (true);
					}
					specialDealPopUpIAP.SetActive (true);
					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}
					// Needs at least six labels in specialDealPopUpLabel.
					specialDealPopUpLabel [5].SetActive (true);
					PlayerPrefs.SetInt ("amazingdealtubetycoon", 1);
				}
				// Runs on each successful purchase, even when the one-time bonus above was
				// skipped.
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				IronSource.Agent.destroyBanner ();
				storewaitPopUp.SetActive (false);
				specialDealPopup.SetActive (false);

				// Character unlocks are outside the guard as well, so repeating a successful
				// purchase reapplies them before commonCharecter runs.
				PlayerPrefs.SetInt("unlockAllCharacter",1);

				PlayerPrefs.SetInt("watchad1",1);
				PlayerPrefs.SetInt("watchad2",1);
				PlayerPrefs.SetInt("watchad3",1);
				PlayerPrefs.SetInt("watchad4",1);
				commonCharecter ();
				store.SetActive (false);
				Analytics.CustomEvent ("amazingdealtubetycoon.earth.success");
			}

			if (!didSucceed)
			{
				// Failure path: the wait popup is hidden and no reward or flag is written.
				Debug.Log( "purchase error: " + error );
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("amazingdealtubetycoon.earth.unsuccess");

			}
		});



	}
		
}
