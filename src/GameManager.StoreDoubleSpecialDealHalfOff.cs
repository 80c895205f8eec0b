using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;
using UnityEngine.Analytics;
#if UNITY_IOS
#endif
using System.Numerics;



public partial class GameManager : MonoBehaviour
{


    //-------store.

    public void DoubleSpecialDeal50OFFClick()//specialdeal3
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("doublespecialdealtubetycoon50off.earth");
        string productId = "doublespecialdealtubetycoon50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
                                         {

            Debug.Log("purchasing product " + productId + " result: " + didSucceed);


              if (didSucceed == true)
              {
                  if (PlayerPrefs.GetInt("doublespecialdealtubetycoon50off") == 0)//direct buy
                  {
                      BigInteger newScore;
                      newScore = BigInteger.Parse("5") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                      PlayerPrefs.SetString("gamescore", newScore.ToString());



                      if (PlayerPrefs.GetString("gamescore").Length <= 6)
                      {
                          gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                      }
                      else
                      {
                          gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                      }


                      BigInteger benefit0;
                      benefit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                      PlayerPrefs.SetString("territoriesBenifit0", benefit0.ToString());


                      BigInteger benefit1;
                      benefit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                      PlayerPrefs.SetString("territoriesBenifit1", benefit1.ToString());



                      BigInteger benefit2;
                      benefit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                      PlayerPrefs.SetString("territoriesBenifit2", benefit2.ToString());


                      BigInteger benefit3;
                      benefit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                      PlayerPrefs.SetString("territoriesBenifit3", benefit3.ToString());


                      BigInteger benefit4;
                      benefit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                      PlayerPrefs.SetString("territoriesBenifit4", benefit4.ToString());



                      BigInteger benefit5;
                      benefit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                      PlayerPrefs.SetString("territoriesBenifit5", benefit5.ToString());


                      BigInteger benefit6;
                      benefit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                      PlayerPrefs.SetString("territoriesBenifit6", benefit6.ToString());



                      BigInteger benefit7;
                      benefit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                      PlayerPrefs.SetString("territoriesBenifit7", benefit7.ToString());




                      BigInteger benefit8;
                      benefit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                      PlayerPrefs.SetString("territoriesBenifit8", benefit8.ToString());



                      BigInteger benefit9;
                      benefit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                      PlayerPrefs.SetString("territoriesBenifit9", benefit9.ToString());



                      BigInteger benefit10;
                      benefit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                      PlayerPrefs.SetString("territoriesBenifit10", benefit10.ToString());



                      BigInteger benefit11;
                      benefit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                      PlayerPrefs.SetString("territoriesBenifit11", benefit11.ToString());



                      BigInteger benefit12;
                      benefit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                      PlayerPrefs.SetString("territoriesBenifit12", benefit12.ToString());





                      BigInteger benefit13;
                      benefit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                      PlayerPrefs.SetString("territoriesBenifit13", benefit13.ToString());






                      BigInteger benefit14;
                      benefit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                      PlayerPrefs.SetString("territoriesBenifit14", benefit14.ToString());




                      BigInteger benefit15;
                      benefit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                      PlayerPrefs.SetString("territoriesBenifit15", benefit15.ToString());




                      BigInteger benefit16;
                      benefit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                      PlayerPrefs.SetString("territoriesBenifit16", benefit16.ToString());


                      BigInteger benefit17;
                      benefit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                      PlayerPrefs.SetString("territoriesBenifit17", benefit17.ToString());



                      BigInteger benefit18;
                      benefit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                      PlayerPrefs.SetString("territoriesBenifit18", benefit18.ToString());



                      BigInteger benefit19;
                      benefit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                      PlayerPrefs.SetString("territoriesBenifit19", benefit19.ToString());


                      BigInteger benefit20;
                      benefit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                      PlayerPrefs.SetString("territoriesBenifit20", benefit20.ToString());



                      BigInteger benefit21;
                      benefit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                      PlayerPrefs.SetString("territoriesBenifit21", benefit21.ToString());







                      BigInteger benefit22;
                      benefit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                      PlayerPrefs.SetString("territoriesBenifit22", benefit22.ToString());




                      BigInteger benefit23;
                      benefit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                      PlayerPrefs.SetString("territoriesBenifit23", benefit23.ToString());


                      BigInteger benefit24;
                      benefit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                      PlayerPrefs.SetString("territoriesBenifit24", benefit24.ToString());



                      BigInteger benefit25;
                      benefit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                      PlayerPrefs.SetString("territoriesBenifit25", benefit25.ToString());



                      BigInteger benefit26;
                      benefit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                      PlayerPrefs.SetString("territoriesBenifit26", benefit26.ToString());



                      BigInteger benefit27;
                      benefit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                      PlayerPrefs.SetString("territoriesBenifit27", benefit27.ToString());


                      BigInteger benefit28;
                      benefit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                      PlayerPrefs.SetString("territoriesBenifit28", benefit28.ToString());



                      BigInteger doubleBenefit0;
                      doubleBenefit0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleBenefit0.ToString());



                      BigInteger doubleBenefit1;
                      doubleBenefit1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleBenefit1.ToString());



                      BigInteger doubleBenefit2;
                      doubleBenefit2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleBenefit2.ToString());




                      BigInteger doubleBenefit3;
                      doubleBenefit3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleBenefit3.ToString());



                      BigInteger doubleBenefit4;
                      doubleBenefit4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleBenefit4.ToString());



                      BigInteger doubleBenefit5;
                      doubleBenefit5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleBenefit5.ToString());




                      BigInteger doubleBenefit6;
                      doubleBenefit6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleBenefit6.ToString());




                      BigInteger doubleBenefit7;
                      doubleBenefit7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleBenefit7.ToString());







                      BigInteger doubleBenefit8;
                      doubleBenefit8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleBenefit8.ToString());





                      BigInteger doubleBenefit9;
                      doubleBenefit9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleBenefit9.ToString());






                      BigInteger doubleBenefit10;
                      doubleBenefit10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleBenefit10.ToString());







                      BigInteger doubleBenefit11;
                      doubleBenefit11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleBenefit11.ToString());







                      BigInteger doubleBenefit12;
                      doubleBenefit12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleBenefit12.ToString());






                      BigInteger doubleBenefit13;
                      doubleBenefit13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleBenefit13.ToString());






                      BigInteger doubleBenefit14;
                      doubleBenefit14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleBenefit14.ToString());






                      BigInteger doubleBenefit15;
                      doubleBenefit15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleBenefit15.ToString());







                      BigInteger doubleBenefit16;
                      doubleBenefit16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleBenefit16.ToString());






                      BigInteger doubleBenefit17;
                      doubleBenefit17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleBenefit17.ToString());





                      BigInteger doubleBenefit18;
                      doubleBenefit18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleBenefit18.ToString());




                      BigInteger doubleBenefit19;
                      doubleBenefit19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleBenefit19.ToString());







                      BigInteger doubleBenefit20;
                      doubleBenefit20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleBenefit20.ToString());






                      BigInteger doubleBenefit21;
                      doubleBenefit21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleBenefit21.ToString());







                      BigInteger doubleBenefit22;
                      doubleBenefit22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleBenefit22.ToString());




                      BigInteger doubleBenefit23;
                      doubleBenefit23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleBenefit23.ToString());






                      BigInteger doubleBenefit24;
                      doubleBenefit24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleBenefit24.ToString());





                      BigInteger doubleBenefit25;
                      doubleBenefit25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleBenefit25.ToString());







                      BigInteger doubleBenefit26;
                      doubleBenefit26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleBenefit26.ToString());





                      BigInteger doubleBenefit27;
                      doubleBenefit27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleBenefit27.ToString());





                      BigInteger doubleBenefit28;
                      doubleBenefit28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("5");
                      PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleBenefit28.ToString());





                      BigInteger newTerritoryTotal;
                      newTerritoryTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                      PlayerPrefs.SetString("territorytotal", newTerritoryTotal.ToString());


                      territorytotal = PlayerPrefs.GetString("territorytotal");




                      commonlabelterritoryvalues();





                      specialDealPopUpIAP.SetActive(true);
                      for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                      {
                          specialDealPopUpLabel[i].SetActive(false);
                      }
                      specialDealPopUpLabel[16].SetActive(true);
                      PlayerPrefs.SetInt("doublespecialdealtubetycoon50off", 1);

                  }
                  PlayerPrefs.SetInt("purchasednoads", 1);
                  AdMob.destroyBanner();
                  if (!facebookNoBannerBool)
                  {
                      AdViewTest.instance.OnDestroy();
                  }
                  IronSource.Agent.destroyBanner();
                  specialDealPopup.SetActive(false);
                  storewaitPopUp.SetActive(false);
                  Analytics.CustomEvent("doublespecialdealtubetycoon50off.earth.success");
              }
              if (didSucceed == false)
              {
                  Debug.Log("purchase error: " + error);
                  storewaitPopUp.SetActive(false);
                  Analytics.CustomEvent("doublespecialdealtubetycoon50off.earth.unsuccess");
              }
                                         });



    }
}
