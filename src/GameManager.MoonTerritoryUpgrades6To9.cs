/*
 * Buys one more level of moon territory slots 6 through 9, paying the cost from the saved moon
 * score. All four click handlers run the same sequence, and each differs only in its slot index,
 * its key suffixes, its benefit step and the method name it schedules. Each step parses a decimal
 * string from PlayerPrefs into a BigInteger, changes it, writes it back and refreshes a label. The
 * score, the total rate and the per-slot price, level and benefit keys are shared with the rest of
 * the class, which reads them elsewhere. A purchase ends by handing off to commonmoonTerritories.
 * If the score is too low, only the store popup opens.
 */
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a purchase for slot 6. The UI arrays use index 6, the prefs keys use suffix 6, and
    /// the analytics prefix and purchase flag use the one-based number 7. Every key read here must
    /// hold integer text, or BigInteger.Parse throws partway through.
    /// </summary>
    public void AnimalsOnMoonClick()
    {
        // A purchase is allowed when the score is greater than or equal to the price, so the score
        // after subtracting can reach zero but never goes below it.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice6")))
        {
            // The field mynumber keeps the new score after this method returns. For example, a
            // score of 5000 and a price of 1200 leave 3800.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice6"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            // The choice is made on string length, which counts digits. 999999 has six characters
            // and goes to CalculationBelow, while 1000000 has seven and goes to Calculations.
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }



            // The level is stored as text and raised by one. The label then shows the saved string
            // exactly as it is, with no formatting.
            System.Numerics.BigInteger moonLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel6")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel6", moonLevel.ToString());
            moonterritoriesLevel[6].text = (PlayerPrefs.GetString("moonterritoriesLevel6"));

            // The analytics key includes the new level, so each level sends its event once per
            // device. For example, going from level 3 to level 4 sends "T7.moon.lvl_4" and then
            // sets that flag to 1, so buying level 4 again after a reset of the level would not
            // send it again.
            if (PlayerPrefs.GetInt("T7.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel6")) == 0)
            {
                Analytics.CustomEvent("T7.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel6"));
                PlayerPrefs.SetInt("T7.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel6"), 1);
            }



            // The total per-second rate grows by the benefit as it stood before this purchase
            // raises it. With a stored benefit of 833 and a total of 0, the total becomes 833, and
            // only after that does the benefit move to 1666.
            System.Numerics.BigInteger moonTotalTerritory = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit6"));
            PlayerPrefs.SetString("moonterritorytotal", moonTotalTerritory.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            // Marks slot 6 as bought at least once. The value is written every time and never
            // cleared here.
            PlayerPrefs.SetString("moonterritoriesBenifitOldUser6", "1");

            // Views, likes and dislikes also use the benefit from before this purchase, multiplied
            // by 5, 3 and 2. A benefit of 833 adds 4165 views, 2499 likes and 1666 dislikes. These
            // lines must stay above the benefit increase, or they would use the raised value.
            System.Numerics.BigInteger newViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews6")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit6")) * System.Numerics.BigInteger.Parse("5");
            PlayerPrefs.SetString("moonterritoriesBenifitViews6", "" + newViews);
            System.Numerics.BigInteger newLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes6")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit6")) * System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("moonterritoriesBenifitLikes6", "" + newLikes);
            System.Numerics.BigInteger newDislikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes6")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit6")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes6", "" + newDislikes);





            // The benefit grows by the same fixed step of 833 on every purchase, so it rises
            // linearly: 833, 1666, 2499 and so on.
            System.Numerics.BigInteger moonTerrBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit6")) + System.Numerics.BigInteger.Parse("833");
            PlayerPrefs.SetString("moonterritoriesBenifit6", moonTerrBenifit.ToString());
            moonterritoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit6"));




            // The price doubles on every purchase, so cost grows geometrically while the benefit
            // grows linearly. A price of 1200 becomes 2400, then 4800. BigInteger keeps this from
            // overflowing.
            System.Numerics.BigInteger moonTerrupgrade = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice6")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice6", moonTerrupgrade.ToString());
            moonterritoriesPrice[6].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice6"));

            // Calls moonTerrotriesTabClick only on the first purchase of this slot. The flag is
            // set right after, so later purchases skip the call.
            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch6") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch6", 1);
            }

            // The setup popup opens only if viewforthenewuser is 1 and this slot's first-comment
            // flag is still 0. Because the flag is set to 1 at the end of the block, the popup and
            // the repeating invoke below start at most once per slot.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonSanFranciscoUSAFirstComment") == 0)
            {
                //new game popup
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);
                // Hides every page-zero overlay and then shows only the first. This leaves exactly
                // one visible however many overlays the array holds.
                for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++)
                {
                    moonnewGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                moonnewGamePopupTitleLabelUIn[0].value = "";
                moontempNewGamePlatformName = "COLLECTION VIDEOS";
                moontempNewGamePlatformIcon = "icon_collection_videos";
                for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++)
                {
                    moonnewGamePopupTitleLabel[j].text = "";
                }

                // Sets both the slot-6 popup flag and the flags on the two timer singletons. Their
                // instance fields must already be assigned when this runs, or this line throws.
                moonnewGamePopupBool[6] = true;
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;

                // Unity looks up moonSanFranciscoUSA by name on this component and calls it once
                // per second, starting one second from now. It keeps running until CancelInvoke
                // stops it, and nothing here stops it. If that method is renamed, the string must
                // change too, or the call silently does nothing.
                InvokeRepeating("moonSanFranciscoUSA", 1f, 1f);
                moonvideosVLDBool[6] = true;
                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";
                moonnewGamePopupPagesBtn.SetActive(false);
                moonnewGamePopupTerritories1Sprite[6].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[6].text = "Untittled";

                // Setting this flag last is what keeps the popup block from running again for this
                // slot on later purchases.
                PlayerPrefs.SetInt("moonSanFranciscoUSAFirstComment", 1);
                //new game popup
            }
            // Hides boxes 0 through 28, so the array needs at least 29 elements. Only the box for
            // the slot just bought is shown again.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            moonterritoriesTransperntBox[6].gameObject.SetActive(true);

            // Records that slot 7 in one-based numbering has been purchased. The flag is set on
            // every successful purchase, not only the first.
            PlayerPrefs.SetInt("moonterritorypurchase7", 1);
            // Runs only after all prefs for the purchase are written, so it sees the updated
            // score, total and price.
            commonmoonTerritories();
        }
        else
        {
            // When the score is too low, nothing is spent or saved, and only the store popup is
            // shown.
            moonStorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Handles a purchase for slot 7 with the same steps as slot 6. The arrays use index 7, the
    /// keys use suffix 7, and the analytics prefix and purchase flag use the number 8.
    /// </summary>
    public void HousesOnMoonClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice7")))
        {
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice7"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            System.Numerics.BigInteger moonLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel7")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel7", moonLevel.ToString());
            moonterritoriesLevel[7].text = (PlayerPrefs.GetString("moonterritoriesLevel7"));


            // Sends the event "T8.moon.lvl_" plus the new level once per level, using its own flag
            // to stop repeats.
            if (PlayerPrefs.GetInt("T8.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel7")) == 0)
            {
                Analytics.CustomEvent("T8.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel7"));
                PlayerPrefs.SetInt("T8.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel7"), 1);
            }



            System.Numerics.BigInteger moonTotalTerritory = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit7"));
            PlayerPrefs.SetString("moonterritorytotal", moonTotalTerritory.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser7", "1");

            System.Numerics.BigInteger newViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews7")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit7")) * System.Numerics.BigInteger.Parse("5");
            PlayerPrefs.SetString("moonterritoriesBenifitViews7", "" + newViews);
            System.Numerics.BigInteger newLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes7")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit7")) * System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("moonterritoriesBenifitLikes7", "" + newLikes);
            System.Numerics.BigInteger newDislikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes7")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit7")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes7", "" + newDislikes);





            // The benefit step here is 3050. A stored benefit of 3050 first adds 3050 to the total
            // rate and 15250 views, then rises to 6100.
            System.Numerics.BigInteger moonTerrBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit7")) + System.Numerics.BigInteger.Parse("3050");
            PlayerPrefs.SetString("moonterritoriesBenifit7", moonTerrBenifit.ToString());
            moonterritoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit7"));




            System.Numerics.BigInteger moonTerrupgrade = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice7")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice7", moonTerrupgrade.ToString());
            moonterritoriesPrice[7].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice7"));

            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch7") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch7", 1);
            }


            // The popup for this slot is gated by its own first-comment flag, so it opens at most
            // once, independently of the other slots.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonVancouverCanadaFirstComment") == 0)
            {
                //new game popup
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);
                for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++)
                {
                    moonnewGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                moonnewGamePopupTitleLabelUIn[0].value = "";
                moontempNewGamePlatformName = "COLLECTION VIDEOS";
                moontempNewGamePlatformIcon = "icon_collection_videos";
                for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++)
                {
                    moonnewGamePopupTitleLabel[j].text = "";
                }

                moonnewGamePopupBool[7] = true;
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;

                // Starts moonVancouverCanada repeating every second after a one-second delay. The
                // name must match a method on this component.
                InvokeRepeating("moonVancouverCanada", 1f, 1f);
                moonvideosVLDBool[7] = true;
                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";
                moonnewGamePopupPagesBtn.SetActive(false);
                moonnewGamePopupTerritories1Sprite[7].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[7].text = "Untittled";

                PlayerPrefs.SetInt("moonVancouverCanadaFirstComment", 1);
                //new game popup
            }
            // As in the other handlers, this needs at least 29 boxes. Only box 7 is shown again
            // after all of them are hidden.
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            moonterritoriesTransperntBox[7].gameObject.SetActive(true);

            // Sets the one-based purchase flag for this slot on every successful buy.
            PlayerPrefs.SetInt("moonterritorypurchase8", 1);
            commonmoonTerritories();
        }
        else
        {
            // A failed purchase changes no saved values.
            moonStorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Handles a purchase for slot 8. The arrays use index 8 and the keys use suffix 8, while
    /// analytics and the purchase flag use the number 9.
    /// </summary>
    public void GreatLeadersOfSpaceClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice8")))
        {
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice8"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            System.Numerics.BigInteger moonLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel8")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel8", moonLevel.ToString());
            moonterritoriesLevel[8].text = (PlayerPrefs.GetString("moonterritoriesLevel8"));


            // The event key is built from the level after the increment, so the first purchase
            // from level 0 reports level 1.
            if (PlayerPrefs.GetInt("T9.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel8")) == 0)
            {
                Analytics.CustomEvent("T9.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel8"));
                PlayerPrefs.SetInt("T9.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel8"), 1);
            }



            System.Numerics.BigInteger moonTotalTerritory = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit8"));
            PlayerPrefs.SetString("moonterritorytotal", moonTotalTerritory.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser8", "1");

            System.Numerics.BigInteger newViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit8")) * System.Numerics.BigInteger.Parse("5");
            PlayerPrefs.SetString("moonterritoriesBenifitViews8", "" + newViews);
            System.Numerics.BigInteger newLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit8")) * System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("moonterritoriesBenifitLikes8", "" + newLikes);
            System.Numerics.BigInteger newDislikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit8")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes8", "" + newDislikes);





            // The benefit step here is 10550. After two purchases from 0, the benefit is 21100,
            // and the total rate has gained 0 plus 10550.
            System.Numerics.BigInteger moonTerrBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit8")) + System.Numerics.BigInteger.Parse("10550");
            PlayerPrefs.SetString("moonterritoriesBenifit8", moonTerrBenifit.ToString());
            moonterritoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit8"));




            System.Numerics.BigInteger moonTerrupgrade = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice8")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice8", moonTerrupgrade.ToString());
            moonterritoriesPrice[8].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice8"));

            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch8") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch8", 1);
            }


            // Repeats the same one-time popup setup, tied to this slot's own flag and index 8 in
            // the popup arrays.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonKingstonJamaicaFirstComment") == 0)
            {
                //new game popup
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);
                for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++)
                {
                    moonnewGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                moonnewGamePopupTitleLabelUIn[0].value = "";
                moontempNewGamePlatformName = "COLLECTION VIDEOS";
                moontempNewGamePlatformIcon = "icon_collection_videos";
                for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++)
                {
                    moonnewGamePopupTitleLabel[j].text = "";
                }

                moonnewGamePopupBool[8] = true;
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;

                // Schedules moonKingstonJamaica every second starting after one second. Because
                // the flag above guards it, the repeat is not stacked on later purchases.
                InvokeRepeating("moonKingstonJamaica", 1f, 1f);
                moonvideosVLDBool[8] = true;
                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";
                moonnewGamePopupPagesBtn.SetActive(false);
                moonnewGamePopupTerritories1Sprite[8].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[8].text = "Untittled";

                PlayerPrefs.SetInt("moonKingstonJamaicaFirstComment", 1);
                //new game popup
            }
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            moonterritoriesTransperntBox[8].gameObject.SetActive(true);

            // Marks one-based slot 9 as purchased, then runs the shared follow-up once all values
            // are saved.
            PlayerPrefs.SetInt("moonterritorypurchase9", 1);
            commonmoonTerritories();
        }
        else
        {
            moonStorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Handles a purchase for slot 9, the last in this range. The arrays use index 9 and the keys
    /// use suffix 9, while analytics and the purchase flag use the number 10.
    /// </summary>
    public void MineralsOnMoonClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice9")))
        {
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice9"));
            PlayerPrefs.SetString("moonscore", mynumber.ToString());

            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }

            System.Numerics.BigInteger moonLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel9")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("moonterritoriesLevel9", moonLevel.ToString());
            moonterritoriesLevel[9].text = (PlayerPrefs.GetString("moonterritoriesLevel9"));



            // Because the level is part of the key, each new level of this slot adds another saved
            // flag.
            if (PlayerPrefs.GetInt("T10.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel9")) == 0)
            {
                Analytics.CustomEvent("T10.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel9"));
                PlayerPrefs.SetInt("T10.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel9"), 1);
            }

            System.Numerics.BigInteger moonTotalTerritory = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit9"));
            PlayerPrefs.SetString("moonterritorytotal", moonTotalTerritory.ToString());
            moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

            PlayerPrefs.SetString("moonterritoriesBenifitOldUser9", "1");

            System.Numerics.BigInteger newViews = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit9")) * System.Numerics.BigInteger.Parse("5");
            PlayerPrefs.SetString("moonterritoriesBenifitViews9", "" + newViews);
            System.Numerics.BigInteger newLikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit9")) * System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("moonterritoriesBenifitLikes9", "" + newLikes);
            System.Numerics.BigInteger newDislikes = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit9")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesBenifitDisLikes9", "" + newDislikes);





            // The benefit step here is 27770. A price of 50000 with enough score would leave this
            // slot's price at 100000 after this purchase.
            System.Numerics.BigInteger moonTerrBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit9")) + System.Numerics.BigInteger.Parse("27770");
            PlayerPrefs.SetString("moonterritoriesBenifit9", moonTerrBenifit.ToString());
            moonterritoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit9"));


            System.Numerics.BigInteger moonTerrupgrade = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice9")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("moonterritoriesPrice9", moonTerrupgrade.ToString());
            moonterritoriesPrice[9].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice9"));

            if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch9") == 0)
            {
                moonTerrotriesTabClick();
                PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch9", 1);
            }


            // Only this slot's first-comment flag and the shared viewforthenewuser value decide
            // whether the popup opens here.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("moonDublinIrelandFirstComment") == 0)
            {
                //new game popup
                moonnewGamePopup.SetActive(true);
                moonnewGamePopupPages[0].SetActive(true);
                moonnewGamePopupPages[1].SetActive(false);
                moonnewGamePopupPages[2].SetActive(false);
                moonnewGamePopupPages[3].SetActive(false);
                moonnewGamePopupPages[4].SetActive(false);
                for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++)
                {
                    moonnewGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
                }
                moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
                moonnewGamePopupTitleLabelUIn[0].value = "";
                moontempNewGamePlatformName = "COLLECTION VIDEOS";
                moontempNewGamePlatformIcon = "icon_collection_videos";
                for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++)
                {
                    moonnewGamePopupTitleLabel[j].text = "";
                }

                moonnewGamePopupBool[9] = true;
                moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
                CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;

                // Starts moonDublinIreland on a one-second repeat. This is the fourth named method
                // scheduled in these handlers, one per slot.
                InvokeRepeating("moonDublinIreland", 1f, 1f);
                moonvideosVLDBool[9] = true;
                moononeTimeCreateNewGame = true;
                moonnewGameUpdateNextLabel.text = "NEXT";
                moonnewGamePopupPagesBtn.SetActive(false);
                moonnewGamePopupTerritories1Sprite[9].spriteName = "new_video_thumbnail";
                moonnewGamePopupTerritoriesLabel[9].text = "Untittled";

                PlayerPrefs.SetInt("moonDublinIrelandFirstComment", 1);
                //new game popup
            }
            for (int i = 0; i < 29; i++)
            {
                moonterritoriesTransperntBox[i].gameObject.SetActive(false);
            }

            moonterritoriesTransperntBox[9].gameObject.SetActive(true);
            // Here the purchase flag is written after the box is shown, but it still comes before
            // the shared follow-up, as in the other handlers.
            PlayerPrefs.SetInt("moonterritorypurchase10", 1);

            commonmoonTerritories();
        }
        else
        {
            // If the score cannot cover the price, the store popup opens and all prefs for slot 9
            // stay unchanged.
            moonStorePopUp.SetActive(true);
        }
    }
}
