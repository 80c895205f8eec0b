/*
 * Handles the purchase button for the combined deal product, including what is granted once it
 * succeeds. The button handler shows a waiting popup and starts a non-consumable purchase through
 * the IAP plugin, and all further work happens in the result callback. On the first successful
 * purchase, tracked by the bestdealnactubetycoon preference, the callback adds a tiered bonus to
 * the saved score and doubles every territory and operation value held in PlayerPrefs. It then
 * refreshes the labels and shows the reward popups. On every success it also records the no-ads
 * flags and destroys the AdMob, Facebook and IronSource banners, while a failure only logs and
 * closes the waiting popup.
 */
using UnityEngine;
using System.Text;
using System.Timers;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;
using Prime31;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Button handler for the deal. It returns after starting the purchase, and any score,
	/// territory or ad change waits for the callback passed to IAP.purchaseNonconsumableProduct.
	/// </summary>
	public void bestDealNoAutoClickerClick()
	{
		// Runs the shared special-deal popup setup before the waiting popup is shown.
		specialDealPopupCommon ();
		// The waiting popup stays visible until the callback hides it, on both the success path
		// and the failure path.
		storewaitPopUp.SetActive (true);

		// Logs that the purchase was attempted. The callback later logs a matching success or
		// unsuccess event.
		Analytics.CustomEvent("bestdealnactubetycoon.earth");
		// The same string is used as the store product id and, on the success path, as the
		// PlayerPrefs key that marks the one-time bonus as granted.
		string productId = "bestdealnactubetycoon";
		// Both outcomes are handled in this callback: didSucceed picks the branch, and error is
		// only logged when the purchase fails.
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				// Logs the product id with the raw result flag before either branch runs.
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				// The success branch has two parts. The nested block grants the bonuses only once,
				// while the ad removal and popup closing below it run on every success.
				if (didSucceed)
				{
					if (PlayerPrefs.GetInt ("bestdealnactubetycoon") == 0) {
						// The saved score is a decimal string and is picked into one of five
						// tiers. Each tier's upper bound is inclusive and the next tier's lower
						// bound is exclusive, so no score fits two tiers. For example, a score of
						// 5,000,000,000 is in the first tier and gains 1,000,000,000 to become
						// 6,000,000,000. A score of exactly 20,000,000,000 still falls in the
						// first tier. A negative score matches no tier and is left unchanged.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
							// crazyBoost is a shared field. It holds the new score only long
							// enough to convert it back to a string for storage.
							crazyBoost = BigInteger.Parse ("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
							// Second tier: scores above the first tier's upper bound, up to the
							// next limit, receive a larger fixed bonus added to the current score.
							crazyBoost = BigInteger.Parse ("1000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
							// Third tier, following the same pattern: the bonus rises with the
							// score band, so the grant stays noticeable as scores grow.
							crazyBoost = BigInteger.Parse ("100000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
							// Fourth tier. Like the others, it re-reads and re-parses the stored
							// score rather than using a cached value.
							crazyBoost = BigInteger.Parse ("100000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
							// Final tier, which has no upper bound, so every score above the
							// previous limit receives this largest bonus.
							crazyBoost = BigInteger.Parse ("100000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						}

						// FOR GAME SCORE
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							// Strings of at most six characters, which for a non-negative score
							// means values up to 999,999, are formatted by CalculationBelow.
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						}
						else{
							// Longer scores go through Calculations instead. The 6,000,000,000
							// example is ten characters long and ends up here.
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

						//FOR TERRITORIES
						var territoriesbenefit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
						// Each territoriesBenifitN value, for N from 0 to 28, is doubled by adding
						// the parsed value to itself and writing it back. Each key must already
						// hold a decimal integer string, because BigInteger.Parse throws on
						// non-numeric text and that would stop the rest of the callback.
						PlayerPrefs.SetString ("territoriesBenifit0",territoriesbenefit0.ToString());

						// Same doubling for index 1. The pattern repeats unchanged for each index
						// through 28.
						var territoriesbenifit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
						PlayerPrefs.SetString ("territoriesBenifit1",territoriesbenifit1.ToString());

						var territoriesbenifit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
						PlayerPrefs.SetString ("territoriesBenifit2",territoriesbenifit2.ToString());

						var territoriesbenifit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
						PlayerPrefs.SetString ("territoriesBenifit3",territoriesbenifit3.ToString());

						var territoriesbenifit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
						PlayerPrefs.SetString ("territoriesBenifit4",territoriesbenifit4.ToString());

						var territoriesbenifit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
						PlayerPrefs.SetString ("territoriesBenifit5",territoriesbenifit5.ToString());

						var territoriesbenifit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
						PlayerPrefs.SetString ("territoriesBenifit6",territoriesbenifit6.ToString());

						var territoriesbenifit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
						PlayerPrefs.SetString ("territoriesBenifit7",territoriesbenifit7.ToString());

						var territoriesbenifit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
						PlayerPrefs.SetString ("territoriesBenifit8",territoriesbenifit8.ToString());

						var territoriesbenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
						PlayerPrefs.SetString ("territoriesBenifit9",territoriesbenifit9.ToString());

						var territoriesbenifit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
						PlayerPrefs.SetString ("territoriesBenifit10",territoriesbenifit10.ToString());

						var territoriesbenifit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
						PlayerPrefs.SetString ("territoriesBenifit11",territoriesbenifit11.ToString());

						var territoriesbenifit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
						PlayerPrefs.SetString ("territoriesBenifit12",territoriesbenifit12.ToString());

						var territoriesbenifit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
						PlayerPrefs.SetString ("territoriesBenifit13",territoriesbenifit13.ToString());

						var territoriesbenifit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
						PlayerPrefs.SetString ("territoriesBenifit14",territoriesbenifit14.ToString());

						var territoriesbenifit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
						PlayerPrefs.SetString ("territoriesBenifit15",territoriesbenifit15.ToString());

						var territoriesbenifit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
						PlayerPrefs.SetString ("territoriesBenifit16",territoriesbenifit16.ToString());

						var territoriesbenifit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
						PlayerPrefs.SetString ("territoriesBenifit17",territoriesbenifit17.ToString());

						var territoriesbenifit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
						PlayerPrefs.SetString ("territoriesBenifit18",territoriesbenifit18.ToString());

						var territoriesbenifit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
						PlayerPrefs.SetString ("territoriesBenifit19",territoriesbenifit19.ToString());

						var territoriesbenifit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
						PlayerPrefs.SetString ("territoriesBenifit20",territoriesbenifit20.ToString());

						var territoriesbenifit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
						PlayerPrefs.SetString ("territoriesBenifit21",territoriesbenifit21.ToString());

						var territoriesbenifit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
						PlayerPrefs.SetString ("territoriesBenifit22",territoriesbenifit22.ToString());

						var territoriesbenifit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
						PlayerPrefs.SetString ("territoriesBenifit23",territoriesbenifit23.ToString());

						var territoriesbenifit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
						PlayerPrefs.SetString ("territoriesBenifit24",territoriesbenifit24.ToString());

						var territoriesbenifit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
						PlayerPrefs.SetString ("territoriesBenifit25",territoriesbenifit25.ToString());

						var territoriesbenifit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
						PlayerPrefs.SetString ("territoriesBenifit26",territoriesbenifit26.ToString());

						var territoriesbenifit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
						PlayerPrefs.SetString ("territoriesBenifit27",territoriesbenifit27.ToString());

						var territoriesbenifit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
						PlayerPrefs.SetString ("territoriesBenifit28",territoriesbenifit28.ToString());


						// The separate doubleterritoriesBenifitN keys, again indices 0 through 28,
						// are multiplied by 2 rather than added to themselves, which gives the
						// same doubled result. For example, a stored 150 becomes 300.
						var doubleterritoryincrea0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit0",doubleterritoryincrea0.ToString ());

						// Same doubling for index 1. The block continues index by index until
						// every one of the 29 keys is updated.
						var doubleterritoryincrea1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit1",doubleterritoryincrea1.ToString ());

						var doubleterritoryincrea2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit2",doubleterritoryincrea2.ToString ());

						var doubleterritoryincrea3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit3",doubleterritoryincrea3.ToString ());

						var doubleterritoryincrea4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit4",doubleterritoryincrea4.ToString ());

						var doubleterritoryincrea5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit5",doubleterritoryincrea5.ToString ());

						var doubleterritoryincrea6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit6",doubleterritoryincrea6.ToString ());

						var doubleterritoryincrea7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit7",doubleterritoryincrea7.ToString ());

						var doubleterritoryincrea8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit8",doubleterritoryincrea8.ToString ());

						var doubleterritoryincrea9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit9",doubleterritoryincrea9.ToString ());

						var doubleterritoryincrea10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit10",doubleterritoryincrea10.ToString ());

						var doubleterritoryincrea11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit11",doubleterritoryincrea11.ToString ());

						var doubleterritoryincrea12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit12",doubleterritoryincrea12.ToString ());

						var doubleterritoryincrea13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit13",doubleterritoryincrea13.ToString ());

						var doubleterritoryincrea14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit14",doubleterritoryincrea14.ToString ());

						var doubleterritoryincrea15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit15",doubleterritoryincrea15.ToString ());

						var doubleterritoryincrea16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit16",doubleterritoryincrea16.ToString ());

						var doubleterritoryincrea17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit17",doubleterritoryincrea17.ToString ());

						var doubleterritoryincrea18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit18",doubleterritoryincrea18.ToString ());

						var doubleterritoryincrea19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit19",doubleterritoryincrea19.ToString ());

						var doubleterritoryincrea20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit20",doubleterritoryincrea20.ToString ());

						var doubleterritoryincrea21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit21",doubleterritoryincrea21.ToString ());

						var doubleterritoryincrea22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit22",doubleterritoryincrea22.ToString ());

						var doubleterritoryincrea23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit23",doubleterritoryincrea23.ToString ());

						var doubleterritoryincrea24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit24",doubleterritoryincrea24.ToString ());

						var doubleterritoryincrea25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit25",doubleterritoryincrea25.ToString ());

						var doubleterritoryincrea26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit26",doubleterritoryincrea26.ToString ());

						var doubleterritoryincrea27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit27",doubleterritoryincrea27.ToString ());

						var doubleterritoryincrea28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
						PlayerPrefs.SetString ("doubleterritoriesBenifit28",doubleterritoryincrea28.ToString ());

						// This value is doubled from the territorytotal field, not from
						// PlayerPrefs. The result is then saved under the territorytotal key.
						var territorytotalincrease = BigInteger.Parse(territorytotal)+BigInteger.Parse(territorytotal);
						PlayerPrefs.SetString ("territorytotal", territorytotalincrease.ToString ());
						// Reloading the field from the key keeps the in-memory total and the
						// stored total identical before the following calls run.
						territorytotal= PlayerPrefs.GetString ("territorytotal");
						// Runs only after the doubled total is in both the field and PlayerPrefs.
						FuntimerExtra ();
						// Refreshes territory labels after all 58 territory keys and the total
						// have been rewritten.
						commonlabelterritoryvalues ();

						// Shows the per-second doubling popup as part of the reward display.
						doublePerSecIAPPopup.SetActive (true);
						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

						//FOR OPERATIONS
						var opearationTotalIncrease = BigInteger.Parse(PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString ("totalcapacity"));
						PlayerPrefs.SetString ("totalcapacity", opearationTotalIncrease.ToString ());

						var opearationTotalhrsIncrease = BigInteger.Parse(PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString ("totalhrs"));
						PlayerPrefs.SetString ("totalhrs", opearationTotalhrsIncrease.ToString ());

						var opearationTotalearnedvalue = BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue"));
						PlayerPrefs.SetString ("earnedvalue", opearationTotalearnedvalue.ToString ());

						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

						// Refreshes the operation labels only after all three operation keys have
						// been doubled.
						commonlabeloperationvalues ();
						// Shows the production popup and the special deal popup together with the
						// per-second popup opened earlier.
						farmProductionIAPPopup.SetActive (true);
						specialDealPopUpIAP.SetActive (true);
						// Hides every label in specialDealPopUpLabel so that only the one chosen
						// next is visible.
						for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
							specialDealPopUpLabel [i].SetActive (false);
						}
						// Index 3 is the label shown for this deal, so the array needs at least
						// four entries.
						specialDealPopUpLabel [3].SetActive (true);

						// Marks the one-time grant as done. It comes last in the block, so it is
						// written only after every grant step above has run.
						PlayerPrefs.SetInt("bestdealnactubetycoon",1);
					}
					// These two flags are written on every successful purchase, whether or not the
					// one-time grant ran.
					PlayerPrefs.SetInt("purchasednoads",1);
					PlayerPrefs.SetInt("bestdealBrought",1);
					// Removes the AdMob banner on every success.
					AdMob.destroyBanner();
					// The Facebook banner object is only torn down when facebookNoBannerBool is
					// false.
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					// Removes the IronSource banner as well, so all three banner sources are
					// handled in this branch.
					IronSource.Agent.destroyBanner ();
					// Closes the waiting popup and the special deal popup once the grants and ad
					// removal are finished.
					storewaitPopUp.SetActive(false);
					specialDealPopup.SetActive (false);
					// Success event that pairs with the attempt event logged when the button was
					// pressed.
					Analytics.CustomEvent("bestdealnactubetycoon.earth.success");
				}
				// Failure branch. Nothing is granted and no PlayerPrefs key is changed.
				if (!didSucceed)
				{
					// Logs the error object passed in by the purchase callback.
					Debug.Log( "purchase error: " + error );
					// Only the waiting popup is closed here. The special deal popup is left in
					// whatever state the earlier setup put it.
					storewaitPopUp.SetActive(false);
					// Logs the unsuccessful outcome for the same product.
					Analytics.CustomEvent("bestdealnactubetycoon.earth.unsuccess");
				}
		});


	}
}
