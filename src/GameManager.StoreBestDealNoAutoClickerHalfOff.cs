/*
 * Handles the store button for a discounted one-time pack. It shows a wait popup, logs an
 * analytics event and asks the IAP plugin to buy a non-consumable product, then does all remaining
 * work in the purchase callback. On success it applies a one-time bundle, only while the pack's
 * PlayerPrefs flag is 0: it adds a score bonus sized by the current score's tier, doubles every
 * territory and production figure held as BigInteger strings in PlayerPrefs, refreshes labels and
 * shows the result popups. It then sets the no-ads flags and removes banners. Every success or
 * failure path closes the wait popup and logs its own analytics event.
 */
using System.Numerics;
using UnityEngine;
using Prime31;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Returns right after starting the purchase, so nothing after the IAP call may assume the
    /// product is owned. Every grant, flag write and UI change for the pack happens later, inside
    /// the callback, once the store answers.
    /// </summary>
    public void bestDealNoAutoClicker50offClick()
	{
		// Shared setup for the special-deal popups runs before the wait popup is shown, so
		// anything it toggles is settled before the store call starts.
		specialDealPopupCommon();


		// The wait popup stays visible until the callback hides it, on both the success branch and
		// the failure branch.
		storewaitPopUp.SetActive(true);

		// The tap is logged before the result is known. The ".success" and ".unsuccess" events
		// fired in the callback carry the same prefix, so taps can be compared with outcomes.
		Analytics.CustomEvent("bestdealpack50offnactubetycoon.earth");

		// The same string is both the store product id and the PlayerPrefs key of the one-time
		// grant flag read and written below, so renaming one means renaming the other.
		string productId = "bestdealpack50offnactubetycoon";
				// Requested as non-consumable, so the callback's success path can run again for a
				// buyer who already owns the pack. The PlayerPrefs flag checked inside is what
				// stops the bundle from being applied twice.
				IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
				{
					Debug.Log("purchasing product " + productId + " result: " + didSucceed);

					// Only the reward and ad-removal work runs on this branch. The failure branch
					// is a separate if below, and since didSucceed does not change, exactly one of
					// the two runs per callback.
					if (didSucceed)
					{

                     
			// Guards the whole bundle. A value of 0 means the pack has not been applied yet, and
			// the flag is set to 1 at the end of this block. Later successes skip straight to the
			// no-ads flags and banner removal.
			if(PlayerPrefs.GetInt("bestdealpack50offnactubetycoon") == 0){
	

	// Chooses one of five tiers from the current score, which must be stored as an integer string.
	// The bounds are inclusive on the upper side: a score of exactly 20000000000 falls in this
	// first tier, not the second. A negative stored score matches no branch and is left as it is.
	if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")){
                 
            // First-tier bonus, added to the existing score. For example, a score of 5000000000
            // becomes 5000000000 + 1000000000 = 6000000000, and that sum is written back to
            // PlayerPrefs as a decimal string.
            crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            
            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
            
	}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")){
                 
            // Second tier, for scores above 20000000000 up to 20000000000000000. For example,
            // 30000000000 becomes 1000030000000000 after adding 1000000000000000.
            crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            
            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
            
	}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000")){
                 
            // Third tier. It has the same shape as the others: a fixed bonus added to the parsed
            // score, with the sum saved back as a string under the same key.
            crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            
            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
            
	}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")){
                 
            // Fourth tier, covering scores above 20000000000000000000000 up to
            // 20000000000000000000000000000.
            crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            
            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
            
			}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")){
                 
            // Open-ended top tier for any score above the fourth tier's upper bound, so every
            // non-negative score gets exactly one bonus.
            crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            
            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
            
			}

			
		// Picks a formatter by the length of the stored digit string, not by its numeric value.
		// "999999" has six characters and goes to CalculationBelow, while "1000000" goes to
		// Calculations. Because the value is read back from PlayerPrefs, the label shows the score
		// after the bonus.
		if(PlayerPrefs.GetString("gamescore").Length <= 6)
            {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }else 
            {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
			
	// The same flag is written to 1 again further down after the territory and production updates,
	// so it ends at 1 whichever step runs last.
	PlayerPrefs.SetInt("noFbiOnpurchase",1);
	
	
	// Adding a value to itself doubles it. For example, a stored "150" becomes "300". The same
	// pattern repeats for indices 0 through 28, and each key must hold a parseable integer string
	// or BigInteger.Parse throws and the rest of the callback does not run.
	BigInteger territoriesBenifit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
	PlayerPrefs.SetString("territoriesBenifit0",territoriesBenifit0.ToString());
		
	BigInteger territoriesBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
	PlayerPrefs.SetString("territoriesBenifit1",territoriesBenifit1.ToString());
	
	BigInteger territoriesBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
	PlayerPrefs.SetString("territoriesBenifit2",territoriesBenifit2.ToString());
	
	BigInteger territoriesBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
	PlayerPrefs.SetString("territoriesBenifit3",territoriesBenifit3.ToString());
	
	BigInteger territoriesBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
	PlayerPrefs.SetString("territoriesBenifit4",territoriesBenifit4.ToString());
	
	BigInteger territoriesBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
	PlayerPrefs.SetString("territoriesBenifit5",territoriesBenifit5.ToString());
	
	BigInteger territoriesBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
	PlayerPrefs.SetString("territoriesBenifit6",territoriesBenifit6.ToString());
	
	BigInteger territoriesBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
	PlayerPrefs.SetString("territoriesBenifit7",territoriesBenifit7.ToString());
	
	BigInteger territoriesBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
	PlayerPrefs.SetString("territoriesBenifit8",territoriesBenifit8.ToString());
	
	BigInteger territoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
	PlayerPrefs.SetString("territoriesBenifit9",territoriesBenifit9.ToString());
	
	BigInteger territoriesBenifit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
	PlayerPrefs.SetString("territoriesBenifit10",territoriesBenifit10.ToString());
	
	BigInteger territoriesBenifit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
	PlayerPrefs.SetString("territoriesBenifit11",territoriesBenifit11.ToString());
	
	BigInteger territoriesBenifit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
	PlayerPrefs.SetString("territoriesBenifit12",territoriesBenifit12.ToString());
	
	BigInteger territoriesBenifit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
	PlayerPrefs.SetString("territoriesBenifit13",territoriesBenifit13.ToString());
	
	BigInteger territoriesBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
	PlayerPrefs.SetString("territoriesBenifit14",territoriesBenifit14.ToString());
	
	BigInteger territoriesBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
	PlayerPrefs.SetString("territoriesBenifit15",territoriesBenifit15.ToString());
	
	BigInteger territoriesBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
	PlayerPrefs.SetString("territoriesBenifit16",territoriesBenifit16.ToString());
	
	BigInteger territoriesBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
	PlayerPrefs.SetString("territoriesBenifit17",territoriesBenifit17.ToString());
	
	BigInteger territoriesBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
	PlayerPrefs.SetString("territoriesBenifit18",territoriesBenifit18.ToString());
	
	BigInteger territoriesBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
	PlayerPrefs.SetString("territoriesBenifit19",territoriesBenifit19.ToString());
	
	BigInteger territoriesBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
	PlayerPrefs.SetString("territoriesBenifit20",territoriesBenifit20.ToString());
	
	BigInteger territoriesBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
	PlayerPrefs.SetString("territoriesBenifit21",territoriesBenifit21.ToString());
	
	BigInteger territoriesBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
	PlayerPrefs.SetString("territoriesBenifit22",territoriesBenifit22.ToString());
	
	BigInteger territoriesBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
	PlayerPrefs.SetString("territoriesBenifit23",territoriesBenifit23.ToString());
	
	BigInteger territoriesBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
	PlayerPrefs.SetString("territoriesBenifit24",territoriesBenifit24.ToString());
	
	
	BigInteger territoriesBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
	PlayerPrefs.SetString("territoriesBenifit25",territoriesBenifit25.ToString());
	BigInteger territoriesBenifit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
	PlayerPrefs.SetString("territoriesBenifit26",territoriesBenifit26.ToString());
	BigInteger territoriesBenifit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
	PlayerPrefs.SetString("territoriesBenifit27",territoriesBenifit27.ToString());
	BigInteger territoriesBenifit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
	PlayerPrefs.SetString("territoriesBenifit28",territoriesBenifit28.ToString());
	
	// The double-benefit entries are doubled by multiplying by 2 rather than by self-addition,
	// which gives the same result. For example, "40" becomes "80". The same 0 to 28 index range is
	// covered as above.
	BigInteger doubleterritoriesBenifit0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit0",doubleterritoriesBenifit0.ToString());
	BigInteger doubleterritoriesBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit1",doubleterritoriesBenifit1.ToString());
	BigInteger doubleterritoriesBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit2",doubleterritoriesBenifit2.ToString());
	BigInteger doubleterritoriesBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit3",doubleterritoriesBenifit3.ToString());
	BigInteger doubleterritoriesBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit4",doubleterritoriesBenifit4.ToString());
	BigInteger doubleterritoriesBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit5",doubleterritoriesBenifit5.ToString());
	BigInteger doubleterritoriesBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit6",doubleterritoriesBenifit6.ToString());
	BigInteger doubleterritoriesBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit7",doubleterritoriesBenifit7.ToString());
	BigInteger doubleterritoriesBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit8",doubleterritoriesBenifit8.ToString());
	BigInteger doubleterritoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit9",doubleterritoriesBenifit9.ToString());
	BigInteger doubleterritoriesBenifit10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit10",doubleterritoriesBenifit10.ToString());
	BigInteger doubleterritoriesBenifit11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit11",doubleterritoriesBenifit11.ToString());
	BigInteger doubleterritoriesBenifit12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit12",doubleterritoriesBenifit12.ToString());
	BigInteger doubleterritoriesBenifit13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit13",doubleterritoriesBenifit13.ToString());
	BigInteger doubleterritoriesBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit14",doubleterritoriesBenifit14.ToString());
	BigInteger doubleterritoriesBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit15",doubleterritoriesBenifit15.ToString());
	BigInteger doubleterritoriesBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit16",doubleterritoriesBenifit16.ToString());
	BigInteger doubleterritoriesBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit17",doubleterritoriesBenifit17.ToString());
	BigInteger doubleterritoriesBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit18",doubleterritoriesBenifit18.ToString());
	BigInteger doubleterritoriesBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit19",doubleterritoriesBenifit19.ToString());
	BigInteger doubleterritoriesBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit20",doubleterritoriesBenifit20.ToString());
	BigInteger doubleterritoriesBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit21",doubleterritoriesBenifit21.ToString());
	BigInteger doubleterritoriesBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit22",doubleterritoriesBenifit22.ToString());
	BigInteger doubleterritoriesBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit23",doubleterritoriesBenifit23.ToString());
	BigInteger doubleterritoriesBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit24",doubleterritoriesBenifit24.ToString());
	BigInteger doubleterritoriesBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit25",doubleterritoriesBenifit25.ToString());
	BigInteger doubleterritoriesBenifit26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit26",doubleterritoriesBenifit26.ToString());
	BigInteger doubleterritoriesBenifit27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit27",doubleterritoriesBenifit27.ToString());
	BigInteger doubleterritoriesBenifit28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
	PlayerPrefs.SetString("doubleterritoriesBenifit28",doubleterritoriesBenifit28.ToString());
	
			// Doubles the in-memory territorytotal string field, not the PlayerPrefs copy, so the
			// stored value afterward is twice whatever the field held at this moment.
			BigInteger doubledterritorytotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
	PlayerPrefs.SetString("territorytotal",doubledterritorytotal.ToString());
	// Reloads the field from PlayerPrefs so the in-memory total and the saved total hold the same
	// string from here on.
	territorytotal = PlayerPrefs.GetString("territorytotal");
	// FuntimerExtra and the territory label refresh are called only after all territory keys and
	// the total have been doubled and saved.
	FuntimerExtra();
	commonlabelterritoryvalues();
    // Shows the per-second doubling result popup. It stays up after the wait popup is closed
    // below.
    doublePerSecIAPPopup.SetActive(true);
	
	
	
	PlayerPrefs.SetInt("noFbiOnpurchase",1);
	
	
	// Doubles the three production figures in the same read, add to itself, write back pattern.
	// For example, a totalcapacity of "500" becomes "1000".
	BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
	PlayerPrefs.SetString("totalcapacity",totalcapacity.ToString());
	BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
	PlayerPrefs.SetString("totalhrs",totalhrs.ToString());
	BigInteger earnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
	PlayerPrefs.SetString("earnedvalue",earnedvalue.ToString());
	PlayerPrefs.SetInt("noFbiOnpurchase",1);
	
	// Refreshes the operation labels only after all three production keys have been rewritten.
	commonlabeloperationvalues();
    farmProductionIAPPopup.SetActive(true);
			
			
			
	// The special-deal result popup is reused for several deals. Its child labels are switched so
	// only the one for this pack shows.
	specialDealPopUpIAP.SetActive(true);
	
	// Hides every label first so that no label left visible by an earlier deal stays on screen.
	for(int i =0;i<specialDealPopUpLabel.Length;i++){
	specialDealPopUpLabel[i].SetActive(false);
	}
	// Index 3 is the label for this pack, so specialDealPopUpLabel needs at least four entries or
	// this line throws.
	specialDealPopUpLabel[3].SetActive(true);
			
	// Marks the bundle as applied. Because it is written last in the block, later successful
	// callbacks skip the whole grant above.
	PlayerPrefs.SetInt("bestdealpack50offnactubetycoon",1);
	}
	// These flags are written on every successful callback, even when the bundle itself was
	// skipped because it had already been applied.
	PlayerPrefs.SetInt ("purchasednoads",1);
	PlayerPrefs.SetInt ("bestdealBrought",1);
					// The AdMob banner is destroyed on every success, whatever the state of the
					// flags above.
					AdMob.destroyBanner ();
                        
                        // The banner handled by AdViewTest is destroyed only when
                        // facebookNoBannerBool is false.
                        if(!facebookNoBannerBool){
                    AdViewTest.instance.OnDestroy();
                    }
                    
                    // The IronSource banner is also removed, so banners from all the ad plugins
                    // used here are cleared in the same callback.
                    IronSource.Agent.destroyBanner ();


                    // Closes the wait popup and the deal popup only after all grants and ad
                    // removal have run. The result popups opened above stay visible.
                    storewaitPopUp.SetActive(false);
                    specialDealPopup.SetActive(false);
                    // The success event fires for every successful callback, including those that
                    // skipped the one-time bundle.
                    Analytics.CustomEvent("bestdealpack50offnactubetycoon.earth.success");
					}

                    // The failure path changes no PlayerPrefs values, so a failed attempt grants
                    // nothing and leaves the pack's flag as it was.
                    if (!didSucceed)
                    {
                        Debug.Log("purchase error: " + error);

                        // Hides only the wait popup, so the special-deal popup stays open and the
                        // player can try again.
                        storewaitPopUp.SetActive(false);

                        // This failure event pairs with the tap event fired before the store call.
                        Analytics.CustomEvent("bestdealpack50offnactubetycoon.earth.unsuccess");
                    }
                });

	}
}
