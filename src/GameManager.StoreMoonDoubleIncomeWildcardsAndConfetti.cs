using UnityEngine;
#if UNITY_ADVERTISEMENTS
using UnityEngine.Advertisements;
#endif
using System.Numerics;
using System.Security.Cryptography.X509Certificates;
using UnityEngine.Analytics;
#if UNITY_IOS
#endif



public partial class GameManager : MonoBehaviour
{
    public void moindoubleMoneyPerSecondClick()
    {
        storewaitPopUp.SetActive(true);


        Analytics.CustomEvent("doublemoneysec.moon");

        string productId = "doublemoinspersecondtwo";

        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
            {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);

                if (didSucceed)
                {

                    BigInteger moniyaA = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit0"));
                    PlayerPrefs.SetString("moonterritoriesBenifit0", moniyaA.ToString());

                    BigInteger moniyaB = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit1"));
                    PlayerPrefs.SetString("moonterritoriesBenifit1", moniyaB.ToString());

                    BigInteger moniyaC = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit2"));
                    PlayerPrefs.SetString("moonterritoriesBenifit2", moniyaC.ToString());

                    BigInteger moniyaD = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit3"));
                    PlayerPrefs.SetString("moonterritoriesBenifit3", moniyaD.ToString());

                    BigInteger moniyaE = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit4"));
                    PlayerPrefs.SetString("moonterritoriesBenifit4", moniyaE.ToString());

                    BigInteger maitho5 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit5"));
                    PlayerPrefs.SetString("moonterritoriesBenifit5", maitho5.ToString());

                    BigInteger maitho6 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit6"));
                    PlayerPrefs.SetString("moonterritoriesBenifit6", maitho6.ToString());

                    BigInteger maitho7 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit7"));
                    PlayerPrefs.SetString("moonterritoriesBenifit7", maitho7.ToString());

                    BigInteger maitho8 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit8"));
                    PlayerPrefs.SetString("moonterritoriesBenifit8", maitho8.ToString());

                    BigInteger maitho9 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit9"));
                    PlayerPrefs.SetString("moonterritoriesBenifit9", maitho9.ToString());

                    BigInteger maitho10 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit10"));
                    PlayerPrefs.SetString("moonterritoriesBenifit10", maitho10.ToString());

                    BigInteger maitho11 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit11"));
                    PlayerPrefs.SetString("moonterritoriesBenifit11", maitho11.ToString());

                    BigInteger maitho12 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit12"));
                    PlayerPrefs.SetString("moonterritoriesBenifit12", maitho12.ToString());

                    BigInteger maitho13 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit13"));
                    PlayerPrefs.SetString("moonterritoriesBenifit13", maitho13.ToString());

                    BigInteger maitho14 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit14"));
                    PlayerPrefs.SetString("moonterritoriesBenifit14", maitho14.ToString());

                    BigInteger maitho15 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit15"));
                    PlayerPrefs.SetString("moonterritoriesBenifit15", maitho15.ToString());

                    BigInteger maitho16 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit16"));
                    PlayerPrefs.SetString("moonterritoriesBenifit16", maitho16.ToString());

                    BigInteger maitho17 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit17"));
                    PlayerPrefs.SetString("moonterritoriesBenifit17", maitho17.ToString());

                    BigInteger maitho18 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit18"));
                    PlayerPrefs.SetString("moonterritoriesBenifit18", maitho18.ToString());

                    BigInteger maitho19 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit19"));
                    PlayerPrefs.SetString("moonterritoriesBenifit19", maitho19.ToString());

                    BigInteger maitho20 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit20"));
                    PlayerPrefs.SetString("moonterritoriesBenifit20", maitho20.ToString());

                    BigInteger maitho21 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit21"));
                    PlayerPrefs.SetString("moonterritoriesBenifit21", maitho21.ToString());

                    BigInteger maitho22 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit22"));
                    PlayerPrefs.SetString("moonterritoriesBenifit22", maitho22.ToString());

                    BigInteger maitho23 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit23"));
                    PlayerPrefs.SetString("moonterritoriesBenifit23", maitho23.ToString());

                    BigInteger maitho24 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit24"));
                    PlayerPrefs.SetString("moonterritoriesBenifit24", maitho24.ToString());

                    BigInteger maitho25 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit25"));
                    PlayerPrefs.SetString("moonterritoriesBenifit25", maitho25.ToString());

                    BigInteger maitho26 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit26"));
                    PlayerPrefs.SetString("moonterritoriesBenifit26", maitho26.ToString());

                    BigInteger maitho27 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit27"));
                    PlayerPrefs.SetString("moonterritoriesBenifit27", maitho27.ToString());

                    BigInteger maitho28 = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit28"));
                    PlayerPrefs.SetString("moonterritoriesBenifit28", maitho28.ToString());



                    BigInteger jandiA = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit0")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit0", jandiA.ToString());

                    BigInteger jandiB = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit1")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit1", jandiB.ToString());

                    BigInteger jandiC = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit2")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit2", jandiC.ToString());

                    BigInteger jandiD = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit3")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit3", jandiD.ToString());

                    BigInteger jandiE = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit4")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit4", jandiE.ToString());

                    BigInteger jandiF = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit5", jandiF.ToString());

                    BigInteger jandiG = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit6")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit6", jandiG.ToString());

                    BigInteger jandiH = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit7", jandiH.ToString());

                    BigInteger jandiI = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit8", jandiI.ToString());

                    BigInteger jandiJ = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit9", jandiJ.ToString());

                    BigInteger jandiK = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit10", jandiK.ToString());

                    BigInteger jandiL = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit11", jandiL.ToString());

                    BigInteger jandiM = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit12", jandiM.ToString());

                    BigInteger jandiN = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit13", jandiN.ToString());

                    BigInteger jandiO = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit14")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit14", jandiO.ToString());

                    BigInteger jandiP = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit15")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit15", jandiP.ToString());

                    BigInteger jandiQ = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit16")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit16", jandiQ.ToString());

                    BigInteger jandiR = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit17")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit17", jandiR.ToString());

                    BigInteger jandiS = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit18")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit18", jandiS.ToString());

                    BigInteger jandiT = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit19")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit19", jandiT.ToString());

                    BigInteger jandiU = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit20")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit20", jandiU.ToString());

                    BigInteger jandiV = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit21")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit21", jandiV.ToString());

                    BigInteger jandiW = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit22")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit22", jandiW.ToString());

                    BigInteger jandiX = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit23")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit23", jandiX.ToString());

                    BigInteger jandiY = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit24")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit24", jandiY.ToString());

                    BigInteger jandiZ = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit25")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit25", jandiZ.ToString());

                    BigInteger jandiAA = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit26")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit26", jandiAA.ToString());

                    BigInteger jandiAB = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit27")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit27", jandiAB.ToString());

                    BigInteger jandiAC = BigInteger.Parse(PlayerPrefs.GetString("moondoubleterritoriesBenifit28")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("moondoubleterritoriesBenifit28", jandiAC.ToString());

                    BigInteger moniyatotbox1 = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal"));
                    PlayerPrefs.SetString("moonterritorytotal", moniyatotbox1.ToString());
                    moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";
                    PlayerPrefs.SetInt("moonnoFbiOnpurchase", 1);
                    storewaitPopUp.SetActive(false);
                    mooncommonIAPPopup.SetActive(true);
                    for (int i = 0; i < mooncommonIAPPopupLables.Length; i++)
                    {
                        mooncommonIAPPopupLables[i].SetActive(false);
                    }
                    mooncommonIAPPopupLables[5].SetActive(true);



                    PlayerPrefs.SetInt("purchasednoads", 1);
                    Prime31.AdMob.destroyBanner();
                    if (facebookNoBannerBool == false)
                    {
                        AdViewTest.instance.OnDestroy();
                    }
                    IronSource.Agent.destroyBanner();

                    Analytics.CustomEvent("moindoublemoneysec.moon.success");
                }
                if (!didSucceed)
                {
                    Debug.Log("purchase error: " + error);
                    storewaitPopUp.SetActive(false);

                    Analytics.CustomEvent("moindoublemoneysec.moon.unsuccess");
                }

            });


            for (int i = 0; i < moonStoreTransperntBox.Length; i++)
            {
                moonStoreTransperntBox[i].gameObject.SetActive(false);

            }

            moonStoreTransperntBox[5].gameObject.SetActive(true);
    }

    public void mooncommonIAPPopupClick()
    {
        mooncommonIAPPopup.SetActive(false);
    }

    public void moonfbicard5pcsclick()
    {
        storewaitPopUp.SetActive(true);

        Analytics.CustomEvent("5pcs.moon");

        string productId = "fivepcswildcardyoutubertycoon";

        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {

                int wildcard = PlayerPrefs.GetInt("wildcards");
                int wildcard1 = wildcard + 5;
                PlayerPrefs.SetInt("wildcards", wildcard1);
                moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

                storewaitPopUp.SetActive(false);

                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                if (facebookNoBannerBool == false)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();

                Analytics.CustomEvent("5pcs.moon.success");
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);

                Analytics.CustomEvent("5pcs.moon.unsuccess");
            }

        });
    }

    public void moonfbicard20pcsclick()
    {
        storewaitPopUp.SetActive(true);

        Analytics.CustomEvent("20pcs.moon");

        string productId = "twentypcswildcardyoutubertycoon";

        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {

                int wildcard = PlayerPrefs.GetInt("wildcards");
                int wildcard1 = wildcard + 20;
                PlayerPrefs.SetInt("wildcards", wildcard1);
                moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

                storewaitPopUp.SetActive(false);

                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                if (facebookNoBannerBool == false)
                {
                    AdViewTest.instance.OnDestroy();
                }
                IronSource.Agent.destroyBanner();

                Analytics.CustomEvent("20pcs.moon.success");
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);

                Analytics.CustomEvent("20pcs.moon.unsuccess");
            }

        });
    }

    public void createNewGamePopUpClose()
    {
        createNewGamePopUp.SetActive(false);
        moonconfittiAnimation();

    }

    public void moonconfittiAnimation()
    {

        myObject1 = Instantiate(labels[5], new Vector3(0, 0, 0), Quaternion.identity);
        myObject1.transform.parent = myobjectpos5.transform;
        myObject1.transform.localScale = new Vector3(2.0f, 2.0f, 2.0f);

    }



}
