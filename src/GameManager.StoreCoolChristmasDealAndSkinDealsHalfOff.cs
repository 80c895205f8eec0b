/*
 * Three store button handlers on GameManager each start a non-consumable purchase through
 * Prime31.IAP and do the rest of their work in its callback. Each first shows the wait popup and
 * logs an analytics event. On success it writes PlayerPrefs flags, shows one chosen label in the
 * IAP popup, sets purchasednoads and tears down the AdMob, IronSource and, when enabled,
 * AdViewTest banners. On failure it only hides the wait popup and logs. The Christmas deal also
 * raises the stored "gamescore" string twice, using two tier tables, and redraws the score label.
 */
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    public void CoolChristmasDealClick()
    {    
        specialDealPopupCommon();      
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("coolchristmasdealtubetycoon.earth");
        string productId = "coolchristmasdealtubetycoon";

        // The callback runs only when the store replies, so the wait popup shown above stays up
        // until one of the two branches below hides it.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
				// GetInt returns 0 for a missing key, so the score bonus and popup are applied
				// only the first time; later successes skip this block but still run the ad
				// removal below.
				if (PlayerPrefs.GetInt ("coolchristmasdealtubetycoon") == 0) {
					// The stored score must parse as an integer, since an empty or missing value
					// makes BigInteger.Parse throw. A negative score matches no tier and gets no
					// bonus. Example: 5,000,000,000 falls in the first tier and becomes
					// 15,000,000,000.
					if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000")) {
						superCrazyBoost = BigInteger.Parse ("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());

					} else if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
						superCrazyBoost = BigInteger.Parse ("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					} else if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000000000") ) {
						superCrazyBoost = BigInteger.Parse ("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}else if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000") ) {
						superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					} else if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}

					// This table re-reads the score already raised above, so the tier depends on
					// the first bonus. Example: 19,000,000,000 becomes 29,000,000,000 above, which
					// exceeds 20,000,000,000 and so adds 1,000,000,000,000,000 here.
					if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000")) {
						crazyBoost = BigInteger.Parse ("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

					} else if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
						crazyBoost = BigInteger.Parse ("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
					} else if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000000000") ) {
						crazyBoost = BigInteger.Parse ("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
					}else if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000") ) {
						crazyBoost = BigInteger.Parse ("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
					} else if (BigInteger.Parse (PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
						crazyBoost = BigInteger.Parse ("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));                    
						PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
					}
					// Scores of up to six digits (at most 999999) are formatted by
					// CalculationBelow, and longer ones by Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " +CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " +Calculations (PlayerPrefs.GetString ("gamescore"));
					}
			
					storewaitPopUp.SetActive (false);
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);					
					specialDealPopUpIAP.SetActive (true);
					// All labels are hidden before one is shown, so only the label for this deal
					// stays visible. Index 17 needs the array to hold at least 18 entries.
					for (var i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}

					specialDealPopUpLabel [17].SetActive (true);
					// The flag is set only after the score is saved, so the guard above stays open
					// until the bonus has been written.
					PlayerPrefs.SetInt ("coolchristmasdealtubetycoon", 1);
				}
                // This runs on every success, including repeat ones where the guard skipped the
                // bonus.
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
				// The AdViewTest banner is torn down only when facebookNoBannerBool is false.
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
                IronSource.Agent.destroyBanner();
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolchristmasdealtubetycoon.earth.success");
            }
            // didSucceed never changes inside the callback, so this test behaves as an else to the
            // success branch.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false); 
                Analytics.CustomEvent("coolchristmasdealtubetycoon.earth.unsuccess");
            }
        });
    }
    /// <summary>
    /// Buys the half-price skins deal. There is no once-only guard, but every write sets a key to
    /// 1, so repeating a success leaves the same state.
    /// </summary>
    public void EasyCharacterSkins50OFFClick()
    {
		specialDealPopupCommon();      
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("easycharacterskinstubetycoon50off.earth");
        string productId = "easycharacterskinstubetycoon50off";

        Prime31.IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {    
                // All four watchad keys and unlockAllCharacter are written before commonCharecter
                // is called.
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();
                // The two autoclicker keys are the only thing this deal sets that the no-auto
                // variant below does not.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);  
				specialDealPopUpIAP.SetActive (true);
					for (var i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}
					// Label 11 belongs to this deal. The loop above hides every other label first.
					specialDealPopUpLabel [11].SetActive (true);
				PlayerPrefs.SetInt("purchasednoads", 1);
				Prime31.AdMob.destroyBanner();
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				IronSource.Agent.destroyBanner();
				specialDealPopup.SetActive(false);
				storewaitPopUp.SetActive(false);
				Analytics.CustomEvent("easycharacterskinstubetycoon50off.earth.success");
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easycharacterskinstubetycoon50off.earth.unsuccess");
            }
        });
    }
    /// <summary>
    /// Same flow as EasyCharacterSkins50OFFClick with a different product id, but it leaves the
    /// autoclicker keys unset and shows label 12.
    /// </summary>
    public void EasyCharacterSkinsNoAuto50OFFClick()
    {
        specialDealPopupCommon();        
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("easycharacterskinsnactubetycoon50off.earth");
        string productId = "easycharacterskinsnactubetycoon50off";

        Prime31.IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                PlayerPrefs.SetInt("unlockAllCharacter", 1);
                PlayerPrefs.SetInt("watchad1", 1);
                PlayerPrefs.SetInt("watchad2", 1);
                PlayerPrefs.SetInt("watchad3", 1);
                PlayerPrefs.SetInt("watchad4", 1);
                commonCharecter();              
				specialDealPopUpIAP.SetActive (true);
					for (var i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}
					// Requires the label array to hold at least 13 entries.
					specialDealPopUpLabel [12].SetActive (true);
				PlayerPrefs.SetInt("purchasednoads", 1);
				Prime31.AdMob.destroyBanner();
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				IronSource.Agent.destroyBanner();
				specialDealPopup.SetActive(false);
				storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easycharacterskinsnactubetycoon50off.earth.success");
            }
            // On failure no PlayerPrefs key changes and the banners stay up; only the wait popup
            // is hidden and the error is logged.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easycharacterskinsnactubetycoon50off.earth.unsuccess");
            }
        });
    }
}
