/*
 * Sells one level of territory slot 26 or slot 27 from a button handler, keeping all state in
 * PlayerPrefs strings that are parsed as BigInteger. A purchase checks the stored score against
 * the slot's price and subtracts the price. It then refreshes the score label, raises the level,
 * may latch a mission task and logs a one-time analytics event for the new level. Next it adds the
 * slot's current benefit to the running territory total, grows the views, likes and dislikes
 * counters, raises the benefit and doubles the price. The shared field territorytotal is reloaded
 * from its key after each update, and when the score is too low only the store popup opens.
 */
using System.Collections;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;
using Debug = UnityEngine.Debug;
using Object = System.Object;
using Random = System.Random;
using UnityEngine.Advertisements;
using System;
using System.Numerics;




public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys one level of slot 26. Every key read here must already hold an integer string, because
    /// BigInteger.Parse throws on anything else.
    /// </summary>
    public void CaracasVenezuelaClick()
    {
        // The >= test lets an exact balance buy: a score of 500 against a price of 500 passes and
        // leaves 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")))
        {
            // The label below re-reads the stored key, not the shared field mynumber, so the
            // stored score is what gets shown.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // The length test picks the formatter by digit count: "999999" has 6 characters and
            // goes to CalculationBelow, while "1000000" has 7 and goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is read before the increment, so commonCashMission runs on every purchase
            // of this slot except the first.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }


            // The label shows the raw stored level text, not a formatted value.
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel26", newLevel.ToString());
            territoriesLevel[26].text = PlayerPrefs.GetString("territoriesLevel26");


            // Task 3 of mission 37 counts only after mission 36 is done, the new level has reached
            // the stored target and the mission buffer is not positive. The completed110 flag
            // makes this block run at most once.
            if (PlayerPrefs.GetInt("completedmission36") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= PlayerPrefs.GetInt("missiontocomplete373") && PlayerPrefs.GetInt("completed110") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission37task3", 1);

                // The popup appears only while mission 37 is still open and missions 1 through 36
                // are all marked complete.
                if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 &&
                        PlayerPrefs.GetInt("completedmission35") == 1 &&
                        PlayerPrefs.GetInt("completedmission34") == 1 &&
                        PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission37task3;
                    StartCoroutine(missionPopupClose(3));




                }
                // This flag is set outside the inner if, so the task is latched as handled whether
                // or not the popup was shown.
                PlayerPrefs.SetInt("completed110", 1);
            }

            // The key is built from the new level, so slot 26 reports under the T27 prefix, and
            // level 4 gives "T27.earth.lvl_4". The stored flag stops a second event for a level
            // already reported.
            if (PlayerPrefs.GetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26")) == 0)
            {
                Analytics.CustomEvent("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26"));
                PlayerPrefs.SetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26"), 1);
            }

            // The benefit added here is its value before this purchase raises it. The field is
            // reloaded from PlayerPrefs so memory and storage agree before the two calls below
            // run.
            BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            FuntimerExtra();
            commonlabelterritoryvalues();




            // This marks the slot as bought at least once, stored as the string "1".
            PlayerPrefs.SetString("territoriesBenifitOldUser26", "1");





            // The three counters grow from the pre-increase benefit in a 5:3:2 ratio. With a
            // benefit of 10, views gain 50, likes gain 30 and dislikes gain 20.
            BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) * BigInteger.Parse("5");
            PlayerPrefs.SetString("territoriesBenifitViews26", newViews.ToString());

            BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) * BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifitLikes26", newLikes.ToString());

            BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifitDisLikes26", newDislikes.ToString());



            // The benefit rises by a fixed step each level, so it grows linearly while the price
            // grows geometrically. This update must stay after the total and counter updates,
            // because those use the old benefit.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse("1100000000000000000"); ;
            PlayerPrefs.SetString("territoriesBenifit26", newBenefit.ToString());

            territoriesBenifit[26].text = Calculations(PlayerPrefs.GetString("territoriesBenifit26"));


            // The price doubles on each purchase, so 100 becomes 200, then 400, then 800.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice26", newPrice.ToString());
            territoriesPrice[26].text = Calculations(PlayerPrefs.GetString("territoriesPrice26"));

            // TeritoryTabClick runs only on the first purchase of this slot, and the saved flag
            // stops later purchases from switching tabs again.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch26") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch26", 1);
            }

            // The first-comment popup opens once for this slot, and only while viewforthenewuser
            // is 1.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("CaracasVenezuelaFirstComment") == 0)
            {
                // Page 0 is shown and pages 1 to 4 are hidden, so newGamePopupPages needs at least
                // five entries.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                // Every page-zero overlay is hidden and then only the first is shown, which leaves
                // a single highlighted choice.
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);



                // The popup is preset to the collection video type, and the title input and labels
                // are cleared so earlier text does not carry over.
                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";

                for (int j = 0; j < newGamePopupTitleLabel.Length; j++)
                {
                    newGamePopupTitleLabel[j].text = string.Empty;
                }

                // Index 26 ties newGamePopupBool and videosVLDBool to this slot. The two timer
                // singletons are told that the popup has no value yet.
                newGamePopupBool[26] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;
                // InvokeRepeating finds its target by the string name CaracasVenezuela. It first
                // calls it after one second and then every second until a CancelInvoke stops it,
                // and renaming that method needs this string changed too.
                InvokeRepeating("CaracasVenezuela", 1f, 1f);
                videosVLDBool[26] = true;
                oneTimeCreateNewGame = true;

                newGameUpdateNextLabel.text = "NEXT";

                newGamePopupPagesBtn.SetActive(false);

                newGamePopupTerritories1Sprite[26].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[26].text = "Untittled";

                // This flag is saved last, so the block above cannot run again for this slot.
                PlayerPrefs.SetInt("CaracasVenezuelaFirstComment", 1);
            }

            // The highlight is cleared on boxes 0 to 28 and then only this slot's box is shown, so
            // territoriesTransperntBox needs at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[26].gameObject.SetActive(true);

            // commonTerritories runs after all of this slot's state has been saved.
            commonTerritories();

        }
        else
        {
            // When the score is short, nothing is charged or saved and only the store popup opens.
            storePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Buys one level of slot 27 by the same steps as slot 26. It uses keys ending in 27, the T28
    /// analytics prefix, a larger benefit step, and task 1 of mission 36 gated by completed105.
    /// </summary>
    public void TunisTunisiaClick()
    {
        // An exact balance is enough, as for slot 26.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The pre-increment level gate means commonCashMission is skipped on the first
            // purchase of slot 27.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel27", newLevel.ToString());
            territoriesLevel[27].text = PlayerPrefs.GetString("territoriesLevel27");





            // This task depends on mission 35 being complete and the new level reaching
            // missiontocomplete361. The completed105 flag limits it to a single run.
            if (PlayerPrefs.GetInt("completedmission35") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= PlayerPrefs.GetInt("missiontocomplete361") && PlayerPrefs.GetInt("completed105") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission36task1", 1);



                // The popup shows only while mission 36 is open and missions 1 through 35 are all
                // complete.
                if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 &&
                         PlayerPrefs.GetInt("completedmission34") == 1 &&
                         PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission36task1;
                    StartCoroutine(missionPopupClose(3));




                }
                // The flag is latched whether or not the popup appeared, as for slot 26.
                PlayerPrefs.SetInt("completed105", 1);
            }

            // Slot 27 reports under the T28 prefix, so level 2 sends "T28.earth.lvl_2" once.
            if (PlayerPrefs.GetInt("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27")) == 0)
            {
                Analytics.CustomEvent("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27"));
                PlayerPrefs.SetInt("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27"), 1);
            }

            // The running total gains the slot's benefit from before this purchase, and the field
            // is then resynced from storage.
            BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");


            FuntimerExtra();
            commonlabelterritoryvalues();



            PlayerPrefs.SetString("territoriesBenifitOldUser27", "1");





            // With a benefit of 7, the counters gain 35 views, 21 likes and 14 dislikes.
            BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) * BigInteger.Parse("5");
            PlayerPrefs.SetString("territoriesBenifitViews27", newViews.ToString());

            BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) * BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifitLikes27", newLikes.ToString());

            BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifitDisLikes27", newDislikes.ToString());



            // The fixed step here is larger than the one for slot 26, and it is applied after the
            // counters and total have used the old benefit.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse("3100000000000000000"); ;
            PlayerPrefs.SetString("territoriesBenifit27", newBenefit.ToString());

            territoriesBenifit[27].text = Calculations(PlayerPrefs.GetString("territoriesBenifit27"));


            // The price doubles on each purchase, just as for slot 26.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice27", newPrice.ToString());
            territoriesPrice[27].text = Calculations(PlayerPrefs.GetString("territoriesPrice27"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch27") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch27", 1);
            }

            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("TunisTunisiaFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);

                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);



                newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                tempNewGamePlatformName = "COLLECTION VIDEOS";
                tempNewGamePlatformIcon = "icon_collection_videos";

                for (int j = 0; j < newGamePopupTitleLabel.Length; j++)
                {
                    newGamePopupTitleLabel[j].text = string.Empty;
                }

                newGamePopupBool[27] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                CountDownTimerComment.instance.newGamePopupNoValueComment = true;
                // The target method is named by the string TunisTunisia, called after one second
                // and then every second.
                InvokeRepeating("TunisTunisia", 1f, 1f);
                videosVLDBool[27] = true;
                oneTimeCreateNewGame = true;

                newGameUpdateNextLabel.text = "NEXT";

                newGamePopupPagesBtn.SetActive(false);

                newGamePopupTerritories1Sprite[27].spriteName = "new_video_thumbnail";
                newGamePopupTerritoriesLabel[27].text = "Untittled";

                PlayerPrefs.SetInt("TunisTunisiaFirstComment", 1);
            }

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            // Only box 27 is left highlighted after the clearing loop.
            territoriesTransperntBox[27].gameObject.SetActive(true);

            commonTerritories();

        }
        else
        {
            // No state changes here; the store popup is the only effect.
            storePopUp.SetActive(true);
        }
    }

}
