/*
 * Two store handlers each show a wait popup, log an analytics event and start a consumable
 * purchase whose result arrives in a callback. On success the callback doubles progress values
 * stored as decimal strings in PlayerPrefs, refreshes the labels, shows one confirmation label,
 * sets the no-ads flag and removes banners. On failure it only logs and hides the wait popup. The
 * store box highlight after each purchase call does not wait for the callback, so it happens
 * whatever the outcome.
 */
using UnityEngine;
using System.Numerics;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

	//Important in-app purchases methods using tube tycoon product ids

	public void doubleMoneyPerSecondClick()
	{
		storewaitPopUp.SetActive(true);
		Analytics.CustomEvent("doublemoneysec.earth");
		string productId = "doublesubscriberspersecondyoutubertycoon";
		// Only the code inside this lambda depends on didSucceed; the box highlight below the call
		// runs without it.
		IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				//Grabbing all playerprefs from perticular variables, doubling it and adding it into all the user values

				for (int j = 0; j <= 28; j++)
				{
					string key = "territoriesBenifit" + j;
					// Adding the parsed value to itself doubles it, so "150" becomes "300"; each
					// of the 29 keys, indices 0 through 28, must hold an integer string or
					// BigInteger.Parse throws.
					BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString(key)) + BigInteger.Parse(PlayerPrefs.GetString(key));
					PlayerPrefs.SetString(key, benifit.ToString());
				}

				for (int j = 0; j <= 28; j++)
				{
					string key = "doubleterritoriesBenifit" + j;
					// Same doubling, written as a multiply, for the second set of 29 keys.
					BigInteger doubleBenifit = BigInteger.Parse(PlayerPrefs.GetString(key)) * 2;
					PlayerPrefs.SetString(key, doubleBenifit.ToString());
				}

				// Doubles the cached territorytotal field, saves it, then reloads the field so the
				// field and the stored string match.
				BigInteger loveptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
				PlayerPrefs.SetString("territorytotal", loveptotal.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");

				FuntimerExtra();

				commonlabelterritoryvalues();

				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				storewaitPopUp.SetActive(false);
				commonIAPPopup.SetActive(true);
				// Every label is hidden first so that only index 6 shows; the array needs at least
				// seven entries.
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				commonIAPPopupLables[6].SetActive(true);
				// This purchase also sets the no-ads flag and removes the banners.
				PlayerPrefs.SetInt("purchasednoads", 1);

				AdMob.destroyBanner();
				if (!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();

				}
				IronSource.Agent.destroyBanner();
				Analytics.CustomEvent("doublemoneysec.earth.success");
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
				Analytics.CustomEvent("doublemoneysec.earth.unsuccess");
			}
		});

		for (int i = 0; i < storeTransperntBox.Length; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		// Index 7 needs at least eight boxes in storeTransperntBox.
		storeTransperntBox[7].gameObject.SetActive(true);

	}

	public void doublefarmproductiontubetycoonClick()
	{
		storewaitPopUp.SetActive(true);
		Analytics.CustomEvent("doublefarmproduction.earth");
		string productId = "doublefarmproductiontubetycoon";
		IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				//double the farm values, resulted values will be saved in playerprefs

				doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
				PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
				doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
				PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
				doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
				PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());

				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				storewaitPopUp.SetActive(false);

				commonlabeloperationvalues();

				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				// Index 7 selects this purchase's message after all labels are hidden.
				commonIAPPopupLables[7].SetActive(true);
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();

				if (!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();

				}
				IronSource.Agent.destroyBanner();
				Analytics.CustomEvent("doublefarmproduction.earth.success");
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
				Analytics.CustomEvent("doublefarmproduction.earth.unsuccess");
			}
		});

		for (int i = 0; i < storeTransperntBox.Length; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		// Index 13 needs at least fourteen boxes in storeTransperntBox.
		storeTransperntBox[13].gameObject.SetActive(true);

	}


}
