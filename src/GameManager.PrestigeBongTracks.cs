/*
 * Runs the prestige menu, where the player spends a "totalbongs" balance on seven upgrade tracks,
 * numbered 0 to 6, whose state is kept entirely in PlayerPrefs. PersitageClick opens the panel and
 * fills its labels from the stored keys. Each track button selects its track, and if the player
 * can afford it and it is below level 4, opens a shared confirm popup and raises that track's
 * bongMenuNBool flag. BongMenuYesClick then applies the purchase for each raised flag, and
 * BongMenuNoClick clears the flags. Tracks 0 to 3 are shown as "+" bonuses, and tracks 4, 5 and 6
 * as "-" discounts that rebuild territory, reputation and operation prices.
 * perclickvalueOfprestiage grows tatalreput by a share that depends on track 0's level.
 */
using UnityEngine;
using I2.Loc;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    public void PersitageClick()
    {
        // The panel opens only when every listed panel, popup and tutorial step is inactive. This
        // list includes bongPrestiage itself, so clicking again while the panel is already open
        // does nothing.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && tutorial5.activeSelf == false && QuitApplication.activeSelf == false && character.activeSelf == false && moonUnlock.activeSelf == false && alienShipBubble.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false && languagePopUp.activeSelf == false && mileBonusPopup.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && luckySpinPopup.activeSelf == false && luckySpinBonusPopup.activeSelf == false && moreGamesPopup.activeSelf == false && noAdPopUp.activeSelf == false && noAdPopUpCommon.activeSelf == false && leaderboard.activeSelf == false)
        {
            bongPrestiage.SetActive(true);



            // The balance is stored as an int, so it shows as a plain number rather than going
            // through Calculations like the BigInteger prices do.
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            // Each branch matches the exact language code and appends the stored prestige level
            // straight after the text. For a code that is not among these eight, the label keeps
            // whatever text it had before.
            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                prestigelevelLabelflower.text = "YOUR PRESTiGE LEVEL" + PlayerPrefs.GetInt("prestigelevel").ToString();

            }


            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                prestigelevelLabelflower.text = "SU NIVEL Prestige" + PlayerPrefs.GetInt("prestigelevel").ToString();

            }

            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                prestigelevelLabelflower.text = "Prestige LEVEL" + PlayerPrefs.GetInt("prestigelevel").ToString();

            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                prestigelevelLabelflower.text = "VOTRE NIVEAU DE PRESTIGE" + PlayerPrefs.GetInt("prestigelevel").ToString();

            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                prestigelevelLabelflower.text = "您的声望等级" + PlayerPrefs.GetInt("prestigelevel").ToString();

            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                prestigelevelLabelflower.text = "ВАШ ПРЕСТИЖ УРОВЕНЬ" + PlayerPrefs.GetInt("prestigelevel").ToString();

            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                prestigelevelLabelflower.text = "Prestiżu POZIOM" + PlayerPrefs.GetInt("prestigelevel").ToString();

            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                prestigelevelLabelflower.text = "Seu nível de prestígio" + PlayerPrefs.GetInt("prestigelevel").ToString();

            }

            // Tracks 0 to 3 are bonuses and show their percentage with a "+". All three keys are
            // indexed by the track number, and any key that was never written reads as 0.
            for (int i = 0; i < 4; i++)
            {
                PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
                PrestigeLevelPercent[i].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";
                // The bar's x scale is 35 times the track level. Level 0 gives zero width, level 2
                // gives 70, and the maximum level 4 gives 140.
                PrestigeBar[i].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue" + i)), 1, 1);
            }

            // Tracks 4 to 6 lower prices, so their percentage is shown with a "-".
            for (int i = 4; i < 7; i++)
            {
                PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
                PrestigeLevelPercent[i].text = "- " + PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";
                PrestigeBar[i].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue" + i)), 1, 1);
            }
        }
    }
    public void PersitageClose()
    {
        // Closing only hides the panel. Each purchase has already written its own PlayerPrefs
        // keys, so there is nothing left to save here.
        bongPrestiage.SetActive(false);
    }

    public void perclickvalueOfprestiage()
    {
        // The added share follows track 0's level: level 4 adds 20%, 3 adds 15%, 2 adds 10% and 1
        // adds 5%. Any other level leaves tatalreput unchanged but still refreshes the labels
        // below. Each call compounds on the value the previous call stored.
        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {

            // This is integer percentage math. For example, "1000" at level 3 gives 1000 × 15 /
            // 100 = 150, and the new value is 1150. Division truncates, so "7" at level 1 gives 35
            // / 100 = 0 and stays 7.
            BigInteger thenumber = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("20"));
            BigInteger resultnume = BigInteger.Divide(thenumber, BigInteger.Parse("100"));
            BigInteger plusvalue = BigInteger.Parse(tatalreput) + resultnume;
            // The result is written to PlayerPrefs and then read back, so the field and the stored
            // string stay identical.
            PlayerPrefs.SetString("tatalreput", plusvalue.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {

            BigInteger thenumber = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("15"));
            BigInteger resultnume = BigInteger.Divide(thenumber, BigInteger.Parse("100"));
            BigInteger plusvalue = BigInteger.Parse(tatalreput) + resultnume;
            PlayerPrefs.SetString("tatalreput", plusvalue.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");

        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {

            BigInteger thenumber = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("10"));
            BigInteger resultnume = BigInteger.Divide(thenumber, BigInteger.Parse("100"));
            BigInteger plusvalue = BigInteger.Parse(tatalreput) + resultnume;
            PlayerPrefs.SetString("tatalreput", plusvalue.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {

            BigInteger thenumber = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("5"));
            BigInteger resultnume = BigInteger.Divide(thenumber, BigInteger.Parse("100"));
            BigInteger plusvalue = BigInteger.Parse(tatalreput) + resultnume;
            PlayerPrefs.SetString("tatalreput", plusvalue.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }

        // Both refreshes run after tatalreput changes, and they run even when no level matched.
        updateExtra();
        commonlabelterrotriesvalues();
    }


    public void FriendsWithTheBoss()
    {
        // Affordability compares the int balance with this track's stored price. A missing price
        // key reads as 0, so the check passes.
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue0"))
        {
            // Level 4 is the cap. A maxed track opens no popup and hides its price object instead.
            if (PlayerPrefs.GetInt("bongBarValue0") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
                // The flag tells BongMenuYesClick which track the shared popup is confirming.
                bongMenu1Bool = true;
            }
            else
            {
                PrestigepriceObjects[0].SetActive(false);
            }
        }
        // The highlight runs whether or not the track was affordable. All seven boxes are hidden
        // and only this track's box is shown, so exactly one box stays lit.
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[0].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow as FriendsWithTheBoss, but for track 1 and its keys, flag and box.
    /// </summary>
    public void BudFarmersClub()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue1"))
        {
            if (PlayerPrefs.GetInt("bongBarValue1") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
                bongMenu2Bool = true;
            }
            else
            {
                PrestigepriceObjects[1].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[1].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow as FriendsWithTheBoss, for track 2.
    /// </summary>
    public void WeedLegalization()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue2"))
        {
            if (PlayerPrefs.GetInt("bongBarValue2") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
                bongMenu3Bool = true;
            }
            else
            {
                PrestigepriceObjects[2].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[2].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow as FriendsWithTheBoss, for track 3.
    /// </summary>
    public void HighDemand()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue3"))
        {
            if (PlayerPrefs.GetInt("bongBarValue3") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
                bongMenu4Bool = true;
            }
            else
            {
                PrestigepriceObjects[3].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[3].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow as FriendsWithTheBoss, for track 4, whose purchase discounts territory prices.
    /// </summary>
    public void GoodRelationshipWithTheGangs()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue4"))
        {
            if (PlayerPrefs.GetInt("bongBarValue4") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
                bongMenu5Bool = true;
            }
            else
            {
                PrestigepriceObjects[4].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[4].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow as FriendsWithTheBoss, for track 5, whose purchase discounts reputation prices.
    /// </summary>
    public void PowerOfBosssGirl()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue5"))
        {
            if (PlayerPrefs.GetInt("bongBarValue5") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
                bongMenu6Bool = true;
            }
            else
            {
                PrestigepriceObjects[5].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[5].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow as FriendsWithTheBoss, for track 6, whose purchase discounts operation prices.
    /// </summary>
    public void FriendsInTheGovernment()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue6"))
        {
            if (PlayerPrefs.GetInt("bongBarValue6") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
                bongMenu7Bool = true;
            }
            else
            {
                PrestigepriceObjects[6].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[6].gameObject.SetActive(true);
    }

    /// <summary>
    /// Confirms the pending purchase. Each raised flag applies the same step to its own track,
    /// followed by that track's effect, and then the flag is cleared. The popup is hidden at the
    /// end whichever branch ran.
    /// </summary>
    public void BongMenuYesClick()
    {
        if (bongMenu1Bool == true)
        {
            // The balance is not checked again here. It relies on the check the track handler made
            // before it opened the popup.
            int tempValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue0");
            PlayerPrefs.SetInt("totalbongs", tempValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            // Each purchase raises the track's price by 5 and its percentage by 5. For example,
            // price 10 and 0% become price 15 and 5%.
            int tempValue1 = PlayerPrefs.GetInt("bongPriceValue0") + 5;
            PlayerPrefs.SetInt("bongPriceValue0", tempValue1);
            PrestigePrice[0].text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
            int tempValue2 = PlayerPrefs.GetInt("bongPercentageValue0") + 5;
            PlayerPrefs.SetInt("bongPercentageValue0", tempValue2);

            PrestigeLevelPercent[0].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue0").ToString() + "%";
            // Turning the bar off and on makes Unity run OnDisable and OnEnable on its components
            // again before it is rescaled.
            PrestigeBar[0].gameObject.SetActive(false);
            PrestigeBar[0].gameObject.SetActive(true);
            // The level is raised before the rescale and before the analytics key is built, so
            // both use the new level. Going from 0 to 1 gives an x scale of 35.
            PlayerPrefs.SetInt("bongBarValue0", PlayerPrefs.GetInt("bongBarValue0") + 1);
            PrestigeBar[0].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue0")), 1, 1);
            // Track 0 is the only track that refreshes extras here; its level feeds
            // perclickvalueOfprestiage.
            updateExtra();
            // Each track and level sends its analytics event only once. Storing 1 under the same
            // key blocks a repeat, even across sessions.
            if (PlayerPrefs.GetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"));
                PlayerPrefs.SetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"), 1);
            }
            // Refreshes the territory-related labels after track 0's bonus changes.
            commonlabelterrotriesvalues();
            bongMenu1Bool = false;
        }


        // Same purchase step for track 1. It has no extra effect beyond its own labels, bar and
        // analytics.
        if (bongMenu2Bool == true)
        {
            int tempValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue1");
            PlayerPrefs.SetInt("totalbongs", tempValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int tempValue1 = PlayerPrefs.GetInt("bongPriceValue1") + 5;
            PlayerPrefs.SetInt("bongPriceValue1", tempValue1);
            PrestigePrice[1].text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
            int tempValue2 = PlayerPrefs.GetInt("bongPercentageValue1") + 5;
            PlayerPrefs.SetInt("bongPercentageValue1", tempValue2);

            PrestigeLevelPercent[1].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue1").ToString() + "%";
            PrestigeBar[1].gameObject.SetActive(false);
            PrestigeBar[1].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue1", PlayerPrefs.GetInt("bongBarValue1") + 1);
            PrestigeBar[1].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue1")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"));
                PlayerPrefs.SetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"), 1);
            }
            bongMenu2Bool = false;
        }
        // Same purchase step for track 2, again with no extra effect.
        if (bongMenu3Bool == true)
        {
            int tempValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue2");
            PlayerPrefs.SetInt("totalbongs", tempValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int tempValue1 = PlayerPrefs.GetInt("bongPriceValue2") + 5;
            PlayerPrefs.SetInt("bongPriceValue2", tempValue1);
            PrestigePrice[2].text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
            int tempValue2 = PlayerPrefs.GetInt("bongPercentageValue2") + 5;
            PlayerPrefs.SetInt("bongPercentageValue2", tempValue2);

            PrestigeLevelPercent[2].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue2").ToString() + "%";
            PrestigeBar[2].gameObject.SetActive(false);
            PrestigeBar[2].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue2", PlayerPrefs.GetInt("bongBarValue2") + 1);
            PrestigeBar[2].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue2")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"));
                PlayerPrefs.SetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"), 1);
            }
            bongMenu3Bool = false;
        }
        // Same purchase step for track 3. Its effect is the FuntimerExtra call after the level
        // rises, followed by a label refresh.
        if (bongMenu4Bool == true)
        {
            int tempValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue3");
            PlayerPrefs.SetInt("totalbongs", tempValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int tempValue1 = PlayerPrefs.GetInt("bongPriceValue3") + 5;
            PlayerPrefs.SetInt("bongPriceValue3", tempValue1);
            PrestigePrice[3].text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
            int tempValue2 = PlayerPrefs.GetInt("bongPercentageValue3") + 5;
            PlayerPrefs.SetInt("bongPercentageValue3", tempValue2);

            PrestigeLevelPercent[3].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue3").ToString() + "%";
            PrestigeBar[3].gameObject.SetActive(false);
            PrestigeBar[3].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue3", PlayerPrefs.GetInt("bongBarValue3") + 1);
            PrestigeBar[3].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue3")), 1, 1);
            // Called after the level has been incremented, so FuntimerExtra sees the new track 3
            // level.
            FuntimerExtra();
            if (PlayerPrefs.GetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"));
                PlayerPrefs.SetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"), 1);
            }
            // This is commonlabelterritoryvalues, a differently spelled method from the
            // commonlabelterrotriesvalues used by track 0.
            commonlabelterritoryvalues();
            bongMenu4Bool = false;
        }
        // Track 4 purchase. After the usual step it rebuilds all 29 territory prices with the new
        // discount.
        if (bongMenu5Bool == true)
        {
            int tempValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue4");
            PlayerPrefs.SetInt("totalbongs", tempValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int tempValue1 = PlayerPrefs.GetInt("bongPriceValue4") + 5;
            PlayerPrefs.SetInt("bongPriceValue4", tempValue1);
            PrestigePrice[4].text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
            int tempValue2 = PlayerPrefs.GetInt("bongPercentageValue4") + 5;
            PlayerPrefs.SetInt("bongPercentageValue4", tempValue2);

            // This label uses "-", matching how PersitageClick draws tracks 4 to 6.
            PrestigeLevelPercent[4].text = "- " + PlayerPrefs.GetInt("bongPercentageValue4").ToString() + "%";
            PrestigeBar[4].gameObject.SetActive(false);
            PrestigeBar[4].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue4", PlayerPrefs.GetInt("bongBarValue4") + 1);
            PrestigeBar[4].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue4")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"));
                PlayerPrefs.SetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"), 1);
            }
            // The loop reads bongPercentageValue4 after it was raised above, so the new discount
            // applies at once.
            for (int i = 0; i < 29; i++)
            {

                // For example, a base of 1000 at 10% gives 1000 × 10 / 100 = 100 off, so the
                // discounted base is 900. Division truncates toward zero.
                BigInteger discountTimes100 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
                BigInteger discount = BigInteger.Divide(discountTimes100, BigInteger.Parse("100"));
                BigInteger discountedBase = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - discount;


                // The level is stored as a string and parsed with int.Parse, and the price doubles
                // per level. Continuing the example, 900 at level 3 is 900 × 2³ = 7200.
                BigInteger newPrice = discountedBase * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));
                // The base key territoriesPriceBong is left untouched, so each later purchase
                // discounts from the same base rather than from the last result.
                PlayerPrefs.SetString("territoriesPrice" + i, newPrice.ToString());
                // Calculations turns the stored digit string into the display text.
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
            }


            bongMenu5Bool = false;
        }

        // Track 5 purchase. Its effect is to rebuild every reputation price through
        // reputationPlayerperfs after the percentage rises.
        if (bongMenu6Bool == true)
        {
            int tempValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue5");
            PlayerPrefs.SetInt("totalbongs", tempValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int tempValue1 = PlayerPrefs.GetInt("bongPriceValue5") + 5;
            PlayerPrefs.SetInt("bongPriceValue5", tempValue1);
            PrestigePrice[5].text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
            int tempValue2 = PlayerPrefs.GetInt("bongPercentageValue5") + 5;
            PlayerPrefs.SetInt("bongPercentageValue5", tempValue2);

            PrestigeLevelPercent[5].text = "- " + PlayerPrefs.GetInt("bongPercentageValue5").ToString() + "%";
            PrestigeBar[5].gameObject.SetActive(false);
            PrestigeBar[5].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue5", PlayerPrefs.GetInt("bongBarValue5") + 1);
            PrestigeBar[5].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue5")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"));
                PlayerPrefs.SetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"), 1);
            }
            // Called after bongPercentageValue5 has been updated, so the rebuild uses the new
            // percentage.
            reputationPlayerperfs();
            bongMenu6Bool = false;

        }

        // Track 6 purchase. It mirrors track 4, but works on operations keys and OperationsPrice
        // labels.
        if (bongMenu7Bool == true)
        {
            int tempValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue6");
            PlayerPrefs.SetInt("totalbongs", tempValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int tempValue1 = PlayerPrefs.GetInt("bongPriceValue6") + 5;
            PlayerPrefs.SetInt("bongPriceValue6", tempValue1);
            PrestigePrice[6].text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
            int tempValue2 = PlayerPrefs.GetInt("bongPercentageValue6") + 5;
            PlayerPrefs.SetInt("bongPercentageValue6", tempValue2);

            PrestigeLevelPercent[6].text = "- " + PlayerPrefs.GetInt("bongPercentageValue6").ToString() + "%";
            PrestigeBar[6].gameObject.SetActive(false);
            PrestigeBar[6].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue6", PlayerPrefs.GetInt("bongBarValue6") + 1);
            PrestigeBar[6].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue6")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"));
                PlayerPrefs.SetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"), 1);
            }
            for (int i = 0; i < 29; i++)
            {

                // Same math as the territory loop: the base operationsPriceBong minus the
                // percentage, then multiplied by 2 raised to the stored operationsLevel.
                BigInteger discountTimes100 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
                BigInteger discount = BigInteger.Divide(discountTimes100, BigInteger.Parse("100"));
                BigInteger discountedBase = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - discount;


                BigInteger newPrice = discountedBase * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));
                PlayerPrefs.SetString("operationsPrice" + i, newPrice.ToString());
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
            }
            bongMenu7Bool = false;
        }
        // The popup is hidden even when no flag was set.
        bongmenupopup.SetActive(false);

    }
    public void BongMenuNoClick()
    {
        // Cancelling clears every flag and writes nothing to PlayerPrefs, so no balance, price or
        // level changes.
        bongMenu1Bool = false;
        bongMenu2Bool = false;
        bongMenu3Bool = false;
        bongMenu4Bool = false;
        bongMenu5Bool = false;
        bongMenu6Bool = false;
        bongMenu7Bool = false;
        bongmenupopup.SetActive(false);
    }
    /// <summary>The click-count key of each earth reputation tier, in tier order.</summary>
    static readonly string[] reputationClickKey =
    {
        "StudentClick", "JunkieClick", "LocalHippyClick", "InternClick", "RunnerClick",
        "ThrusterClick", "DeliveryBoyClick", "CandymanClick", "PusherClick", "BagmanClick",
        "SchwagDealerClick", "StreetCornerSalesmanClick", "EliteSalesmanClick",
        "FriendlyStrangerClick", "SmallTimeGrowerClick", "EliteGrowerClick", "HustlerClick",
        "EnterprenurClick", "VeteranClick", "WeedConnoisseurClick", "HighRollerClick",
        "ProfessionalClick", "MainstreamSellerClick", "DrugTraffickerClick", "DopePeddlerClick",
        "FullTimeSupplierClick", "KingpinClick", "DrugLordClick", "DrugBaronClick"
    };

    /// <summary>
    /// Track 5 of the prestige menu (shown as "- N %" in PrestigeLevelPercent[5]) takes
    /// bongPercentageValue5 percent off the reputation prices, as track 4 does for territories and
    /// track 6 for operations. Reputation keeps no base-price key, so each tier's price is rebuilt
    /// from its start price (the values resetGame writes) less the percentage, then raised by the
    /// steps already bought, as the tier handlers raise it: ×2 after the first, ×2.5 after the
    /// second. A finished tier (2 steps for the first tier, 3 for the rest) keeps "-".
    /// </summary>
    private void reputationPlayerperfs()
    {
        // Entry i is the start price of the tier whose click key is reputationClickKey[i]. Both
        // arrays hold 29 entries, so the loop's indexes line up.
        string[] reputationStartPrice =
        {
            "400", "6280", "136000", "2720000", "54400000", "1080000000", "21600000000",
            "432000000000", "8640000000000", "172800000000000", "3450000000000000",
            "69000000000000000", "1380000000000000000", "27600000000000000000",
            "552000000000000000000", "11000000000000000000000", "220000000000000000000000",
            "4400000000000000000000000", "88000000000000000000000000", "1760000000000000000000000000",
            "35200000000000000000000000000", "704000000000000000000000000000",
            "36000000000000000000000000000000", "40000000000000000000000000000000",
            "80000000000000000000000000000000", "120000000000000000000000000000000",
            "160000000000000000000000000000000", "900000000000000000000000000000000",
            "18000000000000000000000000000000000"
        };
        // Every tier is rewritten on each call, including tiers the player has not reached.
        for (int i = 0; i < reputationClickKey.Length; i++)
        {
            // The stored click count is how many steps of that tier have been bought. A missing
            // key reads as 0.
            int clicks = PlayerPrefs.GetInt(reputationClickKey[i]);
            // Tier 0 finishes at 2 clicks and every other tier at 3. Finished tiers store and show
            // "-" instead of a number.
            if (clicks >= (i == 0 ? 2 : 3))
            {
                PlayerPrefs.SetString("reputationPrice" + i, "-");
                reputationPrice[i].text = PlayerPrefs.GetString("reputationPrice" + i);
            }
            else
            {
                // Each price is rebuilt from the fixed table, not from the last stored price, so
                // repeated calls never stack the discount.
                BigInteger startPrice = BigInteger.Parse(reputationStartPrice[i]);
                // The cut is the percentage of the start price, with truncating division. For tier
                // 0 at 10%, that is 400 × 10 / 100 = 40, leaving 360.
                BigInteger cut = BigInteger.Divide(BigInteger.Multiply(startPrice, BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue5").ToString())), BigInteger.Parse("100"));
                BigInteger price = startPrice - cut;
                // After one bought step the price doubles, so tier 0 at 10% with 1 click costs
                // 720.
                if (clicks >= 1)
                {
                    price = price * 2;
                }
                // After two steps the price is doubled and then multiplied by 2.5 using integer
                // math. For tier 1 at 5%: 6280 − 314 = 5966, then × 2 = 11932, then × 25 / 10 =
                // 29830.
                if (clicks >= 2)
                {
                    price = BigInteger.Divide(BigInteger.Multiply(price, BigInteger.Parse("25")), BigInteger.Parse("10"));
                }
                // The price is stored as a digit string for the rest of the game to read, and
                // shown through Calculations like the other BigInteger prices.
                PlayerPrefs.SetString("reputationPrice" + i, price.ToString());
                reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
            }
        }
    }
}
