/*
 * Handles purchase clicks for the first three Earth territories (indices 0, 1 and 2), and each
 * click runs the same sequence of PlayerPrefs reads and writes. A click succeeds only when the
 * stored score covers the territory's price. Both values are kept as decimal strings and compared
 * as BigInteger. If the score is short, the store popup opens instead. A successful click deducts
 * the price, raises the level, checks level-based mission tasks and logs a one-time analytics
 * event per level. It then adds the old benefit into the territory total and the views, likes and
 * dislikes counters, raises the benefit, doubles the price and finally highlights that territory's
 * box before calling commonTerritories.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of territory 0. All numeric state is stored as strings in PlayerPrefs so it
    /// can exceed int range. Each step re-reads the stored string instead of caching it, so every
    /// later read sees the value written just before it.
    /// </summary>
    public void MoscowRussiaClick()
    {
        // Both keys must hold numeric strings. Comparing parsed BigInteger values rather than
        // strings makes "900" against "1000" compare numerically.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
        {
            // The result cannot be negative because this branch requires score >= price. mynumber
            // is a shared scratch field reused for every computed value below.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // The formatter is chosen by the digit count of the remaining score: 999999 (six
            // characters) goes to CalculationBelow, while 1000000 (seven) goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // This is tested before the level is incremented. So commonCashMission runs on every
            // purchase of this territory except the first, when the stored level goes from 0 to 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }
            

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel0", mynumber.ToString());

            territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");

            

            // Mission 1 task 2 completes once the new level reaches the target stored in
            // missiontocomplete12, gamelevel is at least 2 and the mission timer buffer is at zero
            // or below. completed1 keeps this block from running again. Because the buffer test is
            // in the outer condition, a purchase made while the buffer is positive records nothing
            // here.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= PlayerPrefs.GetInt("missiontocomplete12") && PlayerPrefs.GetInt("completed1") == 0 && PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission1task2", 1);

                // The popup appears only while mission 1 is still open, but the task flag above is
                // recorded either way.
                if (PlayerPrefs.GetInt("completedmission1") == 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission1task2;
                    // missionPopupClose is started as a coroutine with 3 seconds, so the rest of
                    // this method keeps running while the popup is up.
                    StartCoroutine(missionPopupClose(3f));
                }

                PlayerPrefs.SetInt("completed1", 1);
            }

            // Exact equality means this fires only on the purchase that moves the level from 9 to
            // 10, and completed7 then blocks it for good. Here the buffer test gates only the
            // popup, so the task flag is set even while the buffer is positive.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 10 && PlayerPrefs.GetInt("completed7") == 0)
            {
                PlayerPrefs.SetInt("completedmission3task2", 1);

                // The popup needs missions 1 and 2 finished and mission 3 still open, so tasks are
                // announced in mission order.
                if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission3task2;
                    StartCoroutine(missionPopupClose(3f));
                }
                
                PlayerPrefs.SetInt("completed7", 1);
            }
            
            

            // The key uses the new level. For example, going from level 2 to 3 checks and sets
            // "T1.earth.lvl_3", so each level's custom event is sent at most once per saved
            // profile.
            if (PlayerPrefs.GetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0")) == 0)
            {
                Analytics.CustomEvent("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"));
                PlayerPrefs.SetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"), 1);
            }

            // The total grows by the benefit as it was before this purchase raises it, so a total
            // of 50 with benefit 4 becomes 54. The sum is written to PlayerPrefs and read back
            // into the territorytotal field, so the field and the key hold the same string.
            mynumber = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            PlayerPrefs.SetString("territorytotal", mynumber.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // Called after territorytotal is updated, so any use of the total inside sees the new
            // value.
            FuntimerExtra();

            commonlabelterritoryvalues();

			PlayerPrefs.SetString("territoriesBenifitOldUser0", "1");

			// Views, likes and dislikes each grow by a fixed multiple of the pre-purchase benefit:
			// with benefit 4 they gain 20, 12 and 8. These three updates must stay above the
			// benefit increment, or they would use the raised value.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews0")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) * BigInteger.Parse("5"));
			PlayerPrefs.SetString("territoriesBenifitViews0", mynumber.ToString());

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes0")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) * BigInteger.Parse("3"));
			PlayerPrefs.SetString("territoriesBenifitLikes0", mynumber.ToString());

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes0")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) * BigInteger.Parse("2"));
			PlayerPrefs.SetString("territoriesBenifitDisLikes0", mynumber.ToString());

            // Territory 0 gains 1 benefit per level, so benefit 4 becomes 5. Territories 1 and 2
            // use steps of 2 and 3.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesBenifit0", mynumber.ToString());
            territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));

            // The price doubles on every purchase, so a starting price p becomes p * 2^n after n
            // purchases (100, 200, 400 and so on). BigInteger keeps this from overflowing.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice0", mynumber.ToString());
            territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));

            // TeritoryTabClick runs only on the first successful purchase of this territory,
            // guarded by a per-territory flag.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch0") == 0)
            {
            	TeritoryTabClick();
            	PlayerPrefs.SetInt("TeritoryTabFirstLaunch0", 1);
            }

            // For a profile flagged as a new user, the first purchase of this territory opens the
            // new-video popup on page 0. The collection-videos type is preselected and all title
            // labels are cleared. MoscowRussiaFirstComment makes this happen once per profile.
            if(PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("MoscowRussiaFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);

				// All page-zero highlight boxes are hidden and then only the first is shown, so
				// exactly one option appears selected.
				for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++ )
				{
					newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
				}

				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for(int i = 0; i < newGamePopupTitleLabel.Length; i++)
				{
					newGamePopupTitleLabel[i].text = string.Empty; 
				}
                
				// Index 0 in newGamePopupBool, videosVLDBool and the territory sprite and label
				// arrays belongs to this territory. The other two methods use indices 1 and 2.
				newGamePopupBool[0] = true;

				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				
				// Unity calls the method with this exact name after 1 second and then every second
				// until it is cancelled, so the string must match the method name. The
				// first-comment flag keeps this from being started twice on one profile.
				InvokeRepeating("MoscowRussia", 1, 1);
				
				videosVLDBool[0] = true;
				
				
				oneTimeCreateNewGame = true;

                newGameUpdateNextLabel.text = "NEXT";

                newGamePopupPagesBtn.SetActive(false);

                newGamePopupTerritories1Sprite[0].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel[0].text = "Untittled";

                PlayerPrefs.SetInt("MoscowRussiaFirstComment", 1);
			}

			



            // Hides a fixed count of 29 boxes, so territoriesTransperntBox must hold at least 29
            // entries, then shows only this territory's box.
            for(int i =0; i < 29 ;i++)
            {
            	territoriesTransperntBox[i].gameObject.SetActive(false);	
            }
            territoriesTransperntBox[0].gameObject.SetActive(true);

			// Runs last, once every stored value for this purchase has been written.
			commonTerritories();
        }
        else
        {
            // When the score is short, nothing is deducted or changed; only the store popup is
            // shown.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of territory 1 using keys ending in 1. The differences are mission 4 task 1
    /// at level 5, a benefit step of 2 and the analytics prefix T2.
    /// </summary>
    public void SanJoseCostaRicaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // As with territory 0, commonCashMission is skipped only on the purchase that takes
            // the level from 0 to 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel1", mynumber.ToString());

            territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");


            // Fires only on the purchase that moves the level from 4 to 5, and completed9 stops
            // repeats. The task flag is set regardless of the mission timer buffer.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 5 && PlayerPrefs.GetInt("completed9") == 0)
            {
                PlayerPrefs.SetInt("completedmission4task1", 1);

                // The popup needs missions 1 to 3 finished, mission 4 open and the timer buffer at
                // zero or below.
                if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission4task1;
                    StartCoroutine(missionPopupClose(3f));
                }

                PlayerPrefs.SetInt("completed9", 1);
            }



            // Going from level 4 to 5 checks and sets "T2.earth.lvl_5", so each level's event is
            // sent once.
            if (PlayerPrefs.GetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1")) == 0)
            {
                Analytics.CustomEvent("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"));
                PlayerPrefs.SetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"), 1);
            }

            // The old benefit is added here, before the step of 2 further down raises it.
            mynumber = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territorytotal", mynumber.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            FuntimerExtra();

            commonlabelterritoryvalues();


			PlayerPrefs.SetString("territoriesBenifitOldUser1", "1");
			
			// With benefit 6 before this purchase, views gain 30, likes 18 and dislikes 12.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews1")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) * BigInteger.Parse("5"));
			PlayerPrefs.SetString("territoriesBenifitViews1", mynumber.ToString());
			
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes1")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) * BigInteger.Parse("3"));
			PlayerPrefs.SetString("territoriesBenifitLikes1", mynumber.ToString());
			
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes1")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) * BigInteger.Parse("2"));
			PlayerPrefs.SetString("territoriesBenifitDisLikes1", mynumber.ToString());

            // The benefit step is 2 for this territory, so 6 becomes 8.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifit1", mynumber.ToString());
            territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));

            // Same doubling as territory 0: a price of 200 becomes 400.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice1", mynumber.ToString());
            territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));


            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch1") == 0)
            {
            	TeritoryTabClick();
            	PlayerPrefs.SetInt("TeritoryTabFirstLaunch1", 1);	
            }

            // The one-time new-video popup for a new user, using slot index 1 and the
            // SanJoseCostaRicaFirstComment flag.
            if(PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("SanJoseCostaRicaFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);

				for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++ )
				{
					newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
				}

				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for(int i = 0; i < newGamePopupTitleLabel.Length; i++)
				{
					newGamePopupTitleLabel[i].text = string.Empty; 
				}
                
				newGamePopupBool[1] = true;

				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				
				// Repeats the method named SanJoseCostaRica every second after a one-second delay;
				// the name must match exactly.
				InvokeRepeating("SanJoseCostaRica", 1, 1);
				
				videosVLDBool[1] = true;
				
				
				oneTimeCreateNewGame = true;

                newGameUpdateNextLabel.text = "NEXT";

                newGamePopupPagesBtn.SetActive(false);

                newGamePopupTerritories1Sprite[1].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel[1].text = "Untittled";

                PlayerPrefs.SetInt("SanJoseCostaRicaFirstComment", 1);
			}


			

            // Clears all 29 highlight boxes and then shows only index 1.
            for(int i =0; i < 29 ;i++)
            {
            	territoriesTransperntBox[i].gameObject.SetActive(false);	
            }
            territoriesTransperntBox[1].gameObject.SetActive(true);

			commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of territory 2 using keys ending in 2. The differences are mission 5 task 1
    /// at level 5, a benefit step of 3 and the analytics prefix T3.
    /// </summary>
    public void LondonUnitedKingdomClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel2", mynumber.ToString());

            territoriesLevel[2].text = PlayerPrefs.GetString("territoriesLevel2");


            // Fires only on the purchase that moves the level from 4 to 5, and completed12 stops
            // repeats.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) == 5 && PlayerPrefs.GetInt("completed12") == 0)
            {
                PlayerPrefs.SetInt("completedmission5task1", 1);

                // The popup needs missions 1 to 4 finished, mission 5 open and the timer buffer at
                // zero or below. The task flag above is set either way.
                if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission5task1;
                    StartCoroutine(missionPopupClose(3f));
                }
                
                PlayerPrefs.SetInt("completed12", 1);
            }



            // Going from level 1 to 2 checks and sets "T3.earth.lvl_2".
            if (PlayerPrefs.GetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2")) == 0)
            {
                Analytics.CustomEvent("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"));
                PlayerPrefs.SetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"), 1);
            }

            mynumber = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
            PlayerPrefs.SetString("territorytotal", mynumber.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            FuntimerExtra();

            commonlabelterritoryvalues();


			PlayerPrefs.SetString("territoriesBenifitOldUser2", "1");
			
			// With benefit 5 before this purchase, views gain 25, likes 15 and dislikes 10.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitViews2")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) * BigInteger.Parse("5"));
			PlayerPrefs.SetString("territoriesBenifitViews2", mynumber.ToString());
			
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitLikes2")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) * BigInteger.Parse("3"));
			PlayerPrefs.SetString("territoriesBenifitLikes2", mynumber.ToString());
			
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifitDisLikes2")) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) * BigInteger.Parse("2"));
			PlayerPrefs.SetString("territoriesBenifitDisLikes2", mynumber.ToString());

            // The benefit step is 3 for this territory, so 5 becomes 8.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifit2", mynumber.ToString());
            territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));

            // A price of 400 becomes 800.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice2", mynumber.ToString());
            territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch2") == 0)
            {
            	TeritoryTabClick();
            	PlayerPrefs.SetInt("TeritoryTabFirstLaunch2", 1);	
            }


            // The one-time new-video popup for a new user, using slot index 2 and the
            // LondonUnitedKingdomFirstComment flag.
            if(PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("LondonUnitedKingdomFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);

				for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++ )
				{
					newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
				}

				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

				newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";
				for(int i = 0; i < newGamePopupTitleLabel.Length; i++)
				{
					newGamePopupTitleLabel[i].text = string.Empty; 
				}
                
				newGamePopupBool[2] = true;

				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;
				
				// Repeats the method named LondonUnitedKingdom every second after a one-second
				// delay.
				InvokeRepeating("LondonUnitedKingdom", 1, 1);
				
				videosVLDBool[2] = true;
				
				
				oneTimeCreateNewGame = true;

                newGameUpdateNextLabel.text = "NEXT";

                newGamePopupPagesBtn.SetActive(false);

                newGamePopupTerritories1Sprite[2].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel[2].text = "Untittled";

                PlayerPrefs.SetInt("LondonUnitedKingdomFirstComment", 1);
			}


            // Clears all 29 highlight boxes and then shows only index 2.
            for(int i =0; i < 29 ;i++)
            {
            	territoriesTransperntBox[i].gameObject.SetActive(false);	
            }
            territoriesTransperntBox[2].gameObject.SetActive(true);

			commonTerritories();
        }
        else
        {
            // A short score leaves every stored value unchanged and only opens the store.
            storePopUp.SetActive(true);
        }
    }
}
