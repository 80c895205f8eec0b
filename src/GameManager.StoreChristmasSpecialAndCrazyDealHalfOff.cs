/*
 * Two store click handlers each buy one non-consumable in-app product and, when the store callback
 * reports success, grant a one-time reward and turn off banner ads. Each handler calls
 * specialDealPopupCommon, shows the wait popup, logs an analytics event and hands a callback to
 * IAP.purchaseNonconsumableProduct. The callback changes decimal-string values kept in
 * PlayerPrefs, using BigInteger arithmetic, so the numbers can grow past the range of long. A
 * per-product PlayerPrefs flag lets the reward apply once, while the ad removal and popup cleanup
 * run on every successful result. The first handler doubles the score and a set of territory and
 * production values; the second adds a fixed boost whose size depends on the current score.
 */
using System.Numerics;
using UnityEngine;
using Prime31;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles the click for the product "christmasspecialtubetycoon50off". Everything after the
	/// purchase request runs later, inside the store callback, so the wait popup stays visible
	/// until the store answers.
	/// </summary>
	public void ChristmasSpecial50OFFClick()
	{
		specialDealPopupCommon();
		storewaitPopUp.SetActive(true);
		Analytics.CustomEvent("christmasspecialtubetycoon50off.earth");
		string productId = "christmasspecialtubetycoon50off";
		// The lambda captures productId and is called with the result flag and an error value;
		// exactly one of the two if blocks below runs, because didSucceed is a bool.
		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{


				// GetInt returns 0 when the key was never set, so the reward block runs only until
				// the flag is written as 1 at the end of the block; a repeated success after that
				// skips straight to the ad removal below.
				if (PlayerPrefs.GetInt("christmasspecialtubetycoon50off") == 0)
				{
					// Doubles the stored score, for example "1500000" becomes "3000000". The key
					// must already hold a decimal integer string, because BigInteger.Parse throws
					// on any other text.
					BigInteger banner_money_images = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", banner_money_images.ToString());

					// A score string of six characters or fewer, such as "999999", goes through
					// CalculationBelow; a longer one, such as "3000000", goes through
					// Calculations. The label text is always prefixed with "$ ".
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					// Each of the 29 keys territoriesBenifit0 to territoriesBenifit28 is read,
					// added to itself and written back, which doubles it: 250 becomes 500. Every
					// key in that range must already hold a parsable number, or the exception
					// stops the remaining updates and the flag below is not written.
					BigInteger territoriesBenifit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
					PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifit0.ToString());

					BigInteger territoriesBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
					PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifit1.ToString());

					BigInteger territoriesBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
					PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifit2.ToString());

					BigInteger territoriesBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
					PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifit3.ToString());

					BigInteger territoriesBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
					PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifit4.ToString());

					BigInteger territoriesBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
					PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifit5.ToString());

					BigInteger territoriesBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
					PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifit6.ToString());

					BigInteger territoriesBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
					PlayerPrefs.SetString("territoriesBenifit7", territoriesBenifit7.ToString());

					BigInteger territoriesBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
					PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifit8.ToString());

					BigInteger territoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
					PlayerPrefs.SetString("territoriesBenifit9", territoriesBenifit9.ToString());

					BigInteger territoriesBenifit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
					PlayerPrefs.SetString("territoriesBenifit10", territoriesBenifit10.ToString());

					BigInteger territoriesBenifit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
					PlayerPrefs.SetString("territoriesBenifit11", territoriesBenifit11.ToString());

					BigInteger territoriesBenifit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
					PlayerPrefs.SetString("territoriesBenifit12", territoriesBenifit12.ToString());

					BigInteger territoriesBenifit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
					PlayerPrefs.SetString("territoriesBenifit13", territoriesBenifit13.ToString());

					BigInteger territoriesBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
					PlayerPrefs.SetString("territoriesBenifit14", territoriesBenifit14.ToString());

					BigInteger territoriesBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
					PlayerPrefs.SetString("territoriesBenifit15", territoriesBenifit15.ToString());

					BigInteger territoriesBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
					PlayerPrefs.SetString("territoriesBenifit16", territoriesBenifit16.ToString());

					BigInteger territoriesBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
					PlayerPrefs.SetString("territoriesBenifit17", territoriesBenifit17.ToString());

					BigInteger territoriesBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
					PlayerPrefs.SetString("territoriesBenifit18", territoriesBenifit18.ToString());

					BigInteger territoriesBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
					PlayerPrefs.SetString("territoriesBenifit19", territoriesBenifit19.ToString());

					BigInteger territoriesBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
					PlayerPrefs.SetString("territoriesBenifit20", territoriesBenifit20.ToString());

					BigInteger territoriesBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
					PlayerPrefs.SetString("territoriesBenifit21", territoriesBenifit21.ToString());

					BigInteger territoriesBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
					PlayerPrefs.SetString("territoriesBenifit22", territoriesBenifit22.ToString());

					BigInteger territoriesBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
					PlayerPrefs.SetString("territoriesBenifit23", territoriesBenifit23.ToString());

					BigInteger territoriesBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
					PlayerPrefs.SetString("territoriesBenifit24", territoriesBenifit24.ToString());

					BigInteger territoriesBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
					PlayerPrefs.SetString("territoriesBenifit25", territoriesBenifit25.ToString());

					BigInteger territoriesBenifit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
					PlayerPrefs.SetString("territoriesBenifit26", territoriesBenifit26.ToString());

					BigInteger territoriesBenifit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
					PlayerPrefs.SetString("territoriesBenifit27", territoriesBenifit27.ToString());

					BigInteger territoriesBenifit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
					PlayerPrefs.SetString("territoriesBenifit28", territoriesBenifit28.ToString());



					// The 29 keys doubleterritoriesBenifit0 to doubleterritoriesBenifit28 are
					// doubled by multiplying by 2, which gives the same result as the
					// self-addition above, for example 40 becomes 80.
					BigInteger doubleterritoriesBenifit0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleterritoriesBenifit0.ToString());


					BigInteger doubleterritoriesBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleterritoriesBenifit1.ToString());


					BigInteger doubleterritoriesBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleterritoriesBenifit2.ToString());


					BigInteger doubleterritoriesBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleterritoriesBenifit3.ToString());


					BigInteger doubleterritoriesBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleterritoriesBenifit4.ToString());


					BigInteger doubleterritoriesBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleterritoriesBenifit5.ToString());


					BigInteger doubleterritoriesBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleterritoriesBenifit6.ToString());


					BigInteger doubleterritoriesBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleterritoriesBenifit7.ToString());


					BigInteger doubleterritoriesBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleterritoriesBenifit8.ToString());


					BigInteger doubleterritoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleterritoriesBenifit9.ToString());


					BigInteger doubleterritoriesBenifit10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleterritoriesBenifit10.ToString());


					BigInteger doubleterritoriesBenifit11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleterritoriesBenifit11.ToString());


					BigInteger doubleterritoriesBenifit12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleterritoriesBenifit12.ToString());


					BigInteger doubleterritoriesBenifit13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleterritoriesBenifit13.ToString());


					BigInteger doubleterritoriesBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleterritoriesBenifit14.ToString());


					BigInteger doubleterritoriesBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleterritoriesBenifit15.ToString());


					BigInteger doubleterritoriesBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleterritoriesBenifit16.ToString());


					BigInteger doubleterritoriesBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleterritoriesBenifit17.ToString());


					BigInteger doubleterritoriesBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleterritoriesBenifit18.ToString());


					BigInteger doubleterritoriesBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleterritoriesBenifit19.ToString());


					BigInteger doubleterritoriesBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleterritoriesBenifit20.ToString());


					BigInteger doubleterritoriesBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleterritoriesBenifit21.ToString());


					BigInteger doubleterritoriesBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleterritoriesBenifit22.ToString());


					BigInteger doubleterritoriesBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleterritoriesBenifit23.ToString());


					BigInteger doubleterritoriesBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleterritoriesBenifit24.ToString());



					BigInteger doubleterritoriesBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleterritoriesBenifit25.ToString());


					BigInteger doubleterritoriesBenifit26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleterritoriesBenifit26.ToString());


					BigInteger doubleterritoriesBenifit27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleterritoriesBenifit27.ToString());


					BigInteger doubleterritoriesBenifit28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");

					PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleterritoriesBenifit28.ToString());


					// Unlike the keys above, the value doubled here comes from the in-memory
					// territorytotal field, not from PlayerPrefs. The sum is stored under the
					// "territorytotal" key.
					BigInteger territorytotaltwice = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
					PlayerPrefs.SetString("territorytotal", territorytotaltwice.ToString());

					// Reads the stored value back into the field so that field and PlayerPrefs
					// agree before commonlabelterritoryvalues is called.
					territorytotal = PlayerPrefs.GetString("territorytotal");

					commonlabelterritoryvalues();

					// Writes 1 to the "noFbiOnpurchase" key; the same write is made again after
					// the production values below are doubled.
					PlayerPrefs.SetInt("noFbiOnpurchase", 1);



					// These three assignments go to class fields, not locals, so the doubled
					// totalcapacity, totalhrs and earnedvalue numbers stay in those fields after
					// the callback, as well as in PlayerPrefs.
					doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));

					PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());


					doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));

					PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());


					doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));

					PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());

					PlayerPrefs.SetInt("noFbiOnpurchase", 1);

					// Called only after totalcapacity, totalhrs and earnedvalue have been written
					// back, so it runs after every update to those three keys.
					commonlabeloperationvalues();


					// Opens the result popup, hides every label in specialDealPopUpLabel and then
					// shows only index 13. That index requires the array to hold at least 14
					// entries.
					specialDealPopUpIAP.SetActive(true);

					for (int i = 0; i < specialDealPopUpLabel.Length; i++)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}

					specialDealPopUpLabel[13].SetActive(true);



					// The flag is written last, after every doubled value has been stored, so the
					// reward block is skipped on any later successful callback for this product.
					PlayerPrefs.SetInt("christmasspecialtubetycoon50off", 1);

				}

				
				// This part runs on every successful purchase, whether or not the reward block
				// ran. It stores the no-ads flag and destroys the AdMob and IronSource banners;
				// AdViewTest.instance.OnDestroy is called only when facebookNoBannerBool is false.
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				

				IronSource.Agent.destroyBanner();

				// Both popups are closed only after the reward and the ad changes, so the deal
				// popup stays open while the values are being updated.
				specialDealPopup.SetActive(false);

				storewaitPopUp.SetActive(false);

				Analytics.CustomEvent("christmasspecialtubetycoon50off.earth.success");
				
			}
			// On failure only the wait popup is closed and a separate analytics event is logged;
			// the flag and all stored values are left unchanged, so a later purchase that succeeds
			// can still apply the reward.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
				Analytics.CustomEvent("christmasspecialtubetycoon50off.earth.unsuccess");
			}
		});
	}


	


	/// <summary>
	/// Handles the click for "christmascrazydealtubetycoon50off", following the same flow as the
	/// handler above. Its one-time reward adds a fixed amount to the score instead of doubling
	/// values.
	/// </summary>
	public void ChristmasCrazyDeal50OFFClick()
	{
		specialDealPopupCommon();
		storewaitPopUp.SetActive(true);
		Analytics.CustomEvent("christmascrazydealtubetycoon50off.earth");
		string productId = "christmascrazydealtubetycoon50off";
		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// Same one-time guard as above, keyed by this product's own flag. The two deals
				// are tracked separately, so buying one does not block the other's reward.
				if (PlayerPrefs.GetInt("christmascrazydealtubetycoon50off") == 0)
				{
					// The score is sorted into one of five ranges, and each range adds a larger
					// fixed boost. For example, a score of 5,000,000,000 lies within 0 to
					// 20,000,000,000 and becomes 6,000,000,000. A score of exactly 20,000,000,000
					// still falls in this first range, because the upper test is <=.
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= new BigInteger(0) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= new BigInteger(20000000000))
					{
						crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > new BigInteger(20000000000) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= new BigInteger(20000000000000000))
					{
						crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > new BigInteger(20000000000000000) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
					{
						crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
					}

					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
					{
						crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
					} 
					
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
					{
						crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
					}

					// Uses the same six-character split as the first handler to choose
					// CalculationBelow or Calculations for the label. It runs even when no range
					// matched, so the label is always refreshed from the stored score.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					// The wait popup is closed here, as soon as the boost is stored. It is closed
					// again in the shared success path below, which also covers a repeated
					// purchase where this block is skipped.
					storewaitPopUp.SetActive(false);


					PlayerPrefs.SetInt("noFbiOnpurchase", 1);



					// Shows only label index 14 in the result popup, so specialDealPopUpLabel must
					// hold at least 15 entries.
					specialDealPopUpIAP.SetActive(true);

					for (int i = 0; i < specialDealPopUpLabel.Length; i++)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}

					specialDealPopUpLabel[14].SetActive(true);


					// Marks this deal's reward as granted, so later successful callbacks for this
					// product only remove ads and close the popups.
					PlayerPrefs.SetInt("christmascrazydealtubetycoon50off", 1);

				}

				
				// As in the first handler, this runs on every success and does not depend on the
				// reward flag.
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				if (!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				IronSource.Agent.destroyBanner();

				specialDealPopup.SetActive(false);

				storewaitPopUp.SetActive(false);
				
				Analytics.CustomEvent("christmascrazydealtubetycoon50off.earth.success");
				
			}
			// The failure path leaves the score and the flag untouched and only closes the wait
			// popup and logs the unsuccessful event.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
				
				Analytics.CustomEvent("christmascrazydealtubetycoon50off.earth.unsuccess");
			}
		});
	}


}
