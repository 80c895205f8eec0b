/*
 * Handles the customize screen's badge and background equip buttons, and fills the earth and moon
 * territory tabs from values saved in PlayerPrefs. Each badge or background click first checks an
 * unlock flag stored under a "currentlevelN" key. When that flag is 1, a shared equip routine
 * clears the equipped entry's key and UI, marks the chosen entry, and then a refresh method runs;
 * otherwise the customization panel is swapped for the store. Equip state lives only in
 * PlayerPrefs, one int key per item, and the captions come from the Equipped and Equip fields that
 * the language check sets. The territory methods read price, benefit, level, label and icon keys
 * for rows 0 to 28, switch each row's titled or untitled look by level, and pick one of two sprite
 * slots by matching the icon name against two fixed lists.
 */
using I2.Loc;
using System.IO.Compression;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    //For Screens Panel
    //For ScrollViewUP
    //For Customize//
    //For Territories
    /// <summary>
    /// Equips badge value (0-based) and unequips every other one, so at most one "profileBabges"
    /// key holds 1 afterwards. Keys are 1-based: value 0 is stored under "profileBabges1".
    /// </summary>
    void CommonprofileBabges(int value)
    {
        // Sets the three caption fields from the current I2 language code. Each code is checked
        // separately, so a code missing from these eight blocks leaves Equipped, Equip and Get
        // holding whatever they held before. The captions then stay in the last matched language,
        // or keep their field defaults.
        if (LocalizationManager.CurrentLanguageCode == "en")
        {
            Equipped = "Equipped";
            Equip = "Equip";
            Get = "Get";
        }
        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            Equipped = "Equipado";
            Equip = "Equipar";
            Get = "Obtener";
        }
        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            Equipped = "Ausgestattet";
            Equip = "Ausrüsten";
            Get = "Bekommen";
        }
        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            Equipped = "Équipé";
            Equip = "Équiper";
            Get = "Obtenez";
        }
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            Equipped = "装备";
            Equip = "装备";
            Get = "得到";
        }
        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            Equipped = "Оборудованный";
            Equip = "Оборудовать";
            Get = "Получить";
        }
        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            Equipped = "Wyposażony";
            Equip = "Wyposażyć";
            Get = "Otrzymać";
        }
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            Equipped = "Equipado";
            Equip = "Equipar";
            Get = "Obter";
        }

        // The first pass covers every index below value. For value 2 it reads profileBabges1 and
        // profileBabges2 and clears whichever holds 1. The chosen index is skipped, so its key is
        // not cleared and then set again.
        for (int i = 0; i < value; i++)
        {
            // The key suffix is i + 1, so array index 0 pairs with profileBabges1. Only keys that
            // are exactly 1 are touched; 0 or an absent key leaves that row's caption and objects
            // as they are.
            if (PlayerPrefs.GetInt("profileBabges" + (i + 1)) == 1)
            {
                // Unequipping resets the caption to the Equip text, stores 0, and hides the unlock
                // label, the transparent box and the badge object, in that order.
                CustomizePrice[i].text = Equip;
                PlayerPrefs.SetInt("profileBabges" + (i + 1), 0);
                customizeunlocklabel[i].gameObject.SetActive(false);
                CustomizeTransperntBox[i].gameObject.SetActive(false);
                profilebadges[i].SetActive(false);
            }
        }
        // The second pass starts at value + 1 and runs to the last index of CustomizePrice.
        // Together with the first loop, it visits every badge index except the one being equipped.
        // For value 7 with eight prices it starts at 8 and does nothing.
        for (int i = value + 1; i < CustomizePrice.Length; i++)
        {
            if (PlayerPrefs.GetInt("profileBabges" + (i + 1)) == 1)
            {
                CustomizePrice[i].text = Equip;
                PlayerPrefs.SetInt("profileBabges" + (i + 1), 0);
                customizeunlocklabel[i].gameObject.SetActive(false);
                CustomizeTransperntBox[i].gameObject.SetActive(false);
                profilebadges[i].SetActive(false);
            }
        }
        // This runs after both passes, so the chosen badge is marked last. The chosen key ends at
        // 1 even if it already held 1. An index outside CustomizePrice throws here, after the
        // other keys have already been cleared.
        CustomizePrice[value].text = Equipped;
        PlayerPrefs.SetInt("profileBabges" + (value + 1), 1);
        customizeunlocklabel[value].gameObject.SetActive(false);
        // Only the equipped entry gets its transparent box shown. The unlock label is hidden for
        // it just as for the cleared ones.
        CustomizeTransperntBox[value].gameObject.SetActive(true);
        profilebadges[value].SetActive(true);
    }
    /// <summary>
    /// Equips background value with the same scheme as the badges. The keys are "profileBabgesBGs"
    /// + (index + 1), and the work uses the BGs caption, label and box arrays and the BGS objects.
    /// Index 0 is stored under profileBabgesBGs1.
    /// </summary>
    void CommonBGs(int value)
    {
        // Same caption lookup as the badge routine; an unmatched language code keeps the previous
        // captions.
        if (LocalizationManager.CurrentLanguageCode == "en")
        {
            Equipped = "Equipped";
            Equip = "Equip";
            Get = "Get";
        }
        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            Equipped = "Equipado";
            Equip = "Equipar";
            Get = "Obtener";
        }
        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            Equipped = "Ausgestattet";
            Equip = "Ausrüsten";
            Get = "Bekommen";
        }
        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            Equipped = "Équipé";
            Equip = "Équiper";
            Get = "Obtenez";
        }
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            Equipped = "装备";
            Equip = "装备";
            Get = "得到";
        }
        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            Equipped = "Оборудованный";
            Equip = "Оборудовать";
            Get = "Получить";
        }
        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            Equipped = "Wyposażony";
            Equip = "Wyposażyć";
            Get = "Otrzymać";
        }
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            Equipped = "Equipado";
            Equip = "Equipar";
            Get = "Obter";
        }
        // Clears any background below value whose key holds 1, using the same 1-based key suffix
        // as the badge loop.
        for (int i = 0; i < value; i++)
        {
            if (PlayerPrefs.GetInt("profileBabgesBGs" + (i + 1)) == 1)
            {
                CustomizePriceBGs[i].text = Equip;
                PlayerPrefs.SetInt("profileBabgesBGs" + (i + 1), 0);
                customizeunlocklabelBGs[i].gameObject.SetActive(false);
                CustomizeTransperntBoxBGs[i].gameObject.SetActive(false);
                BGS[i].SetActive(false);
            }
        }
        // The upper bound here is CustomizePrice.Length, the badge list's length, not a BGs array
        // length. Whenever a key reads 1, the BGs arrays and BGS are indexed up to that bound, so
        // each must be at least that long for the loop to finish.
        for (int i = value + 1; i < CustomizePrice.Length; i++)
        {
            if (PlayerPrefs.GetInt("profileBabgesBGs" + (i + 1)) == 1)
            {
                CustomizePriceBGs[i].text = Equip;
                PlayerPrefs.SetInt("profileBabgesBGs" + (i + 1), 0);
                customizeunlocklabelBGs[i].gameObject.SetActive(false);
                CustomizeTransperntBoxBGs[i].gameObject.SetActive(false);
                BGS[i].SetActive(false);
            }
        }
        // Marks the chosen background after both clearing passes: Equipped caption, key set to 1,
        // unlock label hidden, transparent box and background object shown.
        CustomizePriceBGs[value].text = Equipped;
        PlayerPrefs.SetInt("profileBabgesBGs" + (value + 1), 1);
        customizeunlocklabelBGs[value].gameObject.SetActive(false);
        CustomizeTransperntBoxBGs[value].gameObject.SetActive(true);
        BGS[value].SetActive(true);
    }

    // For Customization
    public void profileBabges1Click()
    {
        // Badge 1 is unlocked when currentlevel1 holds exactly 1. Any other value, including an
        // absent key, sends the player to the store instead.
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            // Equip runs before the refresh call, so the refresh reads the keys as they stand
            // after this click.
            CommonprofileBabges(0);
            CustomizeCommonAll();
        }
        else
        {
            // Locked path: the customization panel is closed before the store opens, and
            // StoreTabClick runs before the scroll values are set.
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            // The clip offset (0, -753) and the panel position (0, 683, 0) are set as a pair. The
            // same two values appear in every locked branch of this file.
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void profileBabges2Click()
    {
        // The badge gates step by four levels: badges 2 to 8 check currentlevel4, 8, 12, 16, 20,
        // 24 and 28. Badge 1 checks currentlevel1.
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            // Badge 2 is index 1, stored under profileBabges2.
            CommonprofileBabges(1);
            CustomizeCommonAll();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void profileBabges3Click()
    {
        // Badge 3 needs currentlevel8; its equip index is 2.
        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            CommonprofileBabges(2);
            CustomizeCommonAll();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void profileBabges4Click()
    {
        // Badge 4 needs currentlevel12 and equips index 3.
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            CommonprofileBabges(3);
            CustomizeCommonAll();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void profileBabges5Click()
    {
        // Badge 5 needs currentlevel16 and equips index 4.
        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            CommonprofileBabges(4);
            CustomizeCommonAll();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void profileBabges6Click()
    {
        // Badge 6 needs currentlevel20 and equips index 5.
        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            CommonprofileBabges(5);
            CustomizeCommonAll();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void profileBabges7Click()
    {
        // Badge 7 needs currentlevel24 and equips index 6.
        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            CommonprofileBabges(6);
            CustomizeCommonAll();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void profileBabges8Click()
    {
        // Badge 8 needs currentlevel28 and equips index 7, the last badge these handlers reach.
        if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            CommonprofileBabges(7);
            CustomizeCommonAll();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void Bgs1Click()
    {
        // Background 1 shares the currentlevel1 gate with badge 1. Its success path calls the BGs
        // equip and CustomizeCommonAllBgs instead of the badge pair.
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            CommonBGs(0);
            CustomizeCommonAllBgs();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void Bgs2Click()
    {
        // The background gates are uneven: backgrounds 2, 3 and 4 check currentlevel5,
        // currentlevel11 and currentlevel21.
        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            CommonBGs(1);
            CustomizeCommonAllBgs();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void Bgs3Click()
    {
        // Background 3 equips index 2, stored under profileBabgesBGs3.
        if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            CommonBGs(2);
            CustomizeCommonAllBgs();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    public void Bgs4Click()
    {
        // Background 4 equips index 3. Its locked branch opens the store with the same scroll
        // values as the badges.
        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            CommonBGs(3);
            CustomizeCommonAllBgs();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -753f);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0f, 683, 0f);
        }
    }
    // For Territories
    public void TeritoryClick()
    {
        // The territory screen opens only when every panel and popup in this list is inactive. If
        // any one of them is showing, the click does nothing: no refresh, no timer call, no
        // counter change.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf &&
            !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !tutorial5.activeSelf
            && !QuitApplication.activeSelf && !character.activeSelf && !moonUnlock.activeSelf && !alienShipBubble.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf
           && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !mileBonusPopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf
             && !luckySpinBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !leaderboard.activeSelf)
        {
            // The panel is activated before its rows are filled, so the rows are written while it
            // is already visible.
            Territory.SetActive(true);

            // Rows 0 to 28 are filled, so every territory and popup array used below needs at
            // least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                // Price and benefit are stored as strings and shown through Calculations. The
                // level is shown as the raw stored string.
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
                territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
                territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
                // The channel and icon labels do not depend on i, so each iteration writes them
                // again with the same values.
                channelLabel.text = PlayerPrefs.GetString("playername");
                iconLabel.text = PlayerPrefs.GetString("profilebadgename");

                // Each row's caption in the new-video popup comes from "newgameiconlabelnames" +
                // i.
                newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);
                //for lock and unlock
                if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
                {
                    // Reached when the stored level parses to 1 or more. A stored level that is
                    // not an integer string makes int.Parse throw, which stops the refresh at that
                    // row. Rows already written keep their new text.
                    newGamePopupItemsTittled[i].SetActive(true);
                    newGamePopupItemsUnTittled[i].SetActive(false);
                    infoviwelikedislike[i].SetActive(true);
                }
                else
                {
                    // Level 0 or below shows the untitled variant and hides the like and dislike
                    // info for that row.
                    newGamePopupItemsTittled[i].SetActive(false);
                    newGamePopupItemsUnTittled[i].SetActive(true);
                    infoviwelikedislike[i].SetActive(false);
                }
                // The stored icon name picks the sprite slot. Names in this first list go to
                // sprite 1, names in the second list go to sprite 2, and a name in neither list
                // leaves both slots exactly as they were.
                if (PlayerPrefs.GetString("newgameiconnames" + i) == "animation_short" || PlayerPrefs.GetString("newgameiconnames" + i) == "daily_vlog" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "product_review" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "beauty_videos" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "educational" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "psa_video" || PlayerPrefs.GetString("newgameiconnames" + i) == "cute_pet_videos" ||
                  PlayerPrefs.GetString("newgameiconnames" + i) == "gadget_review" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "self_help" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "daily_cartoon" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "health_videos" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "short_film" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "daily_comedy" || PlayerPrefs.GetString("newgameiconnames" + i) == "holiday_season" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "slow_mo_video" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "daily_diy" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "how to" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "sports" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "daily_fashion" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "lifestyle" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "travel_leisure" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "daily_food_show" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "movie_review" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "video_effects" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "daily_motivation"
                    || PlayerPrefs.GetString("newgameiconnames" + i) == "music_cover" || PlayerPrefs.GetString("newgameiconnames" + i) == "video_game_review" ||
                    PlayerPrefs.GetString("newgameiconnames" + i) == "daily_prank" ||
                    PlayerPrefs.GetString("newgameiconnames" + i) == "music_videos")
                {
                    // Only one of the two sprite slots is active for a row once a name matches.
                    newGamePopupTerritories1Sprite[i].gameObject.SetActive(true);
                    newGamePopupTerritories2Sprite[i].gameObject.SetActive(false);
                    // The stored name itself becomes the sprite name, so "daily_vlog" is shown as
                    // the sprite called daily_vlog.
                    newGamePopupTerritories1Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
                }
                else if (PlayerPrefs.GetString("newgameiconnames" + i) == "alphabets" ||
                     PlayerPrefs.GetString("newgameiconnames" + i) == "mr_red_nose" ||
                         PlayerPrefs.GetString("newgameiconnames" + i) == "apple" ||
                         PlayerPrefs.GetString("newgameiconnames" + i) == "nintendo" ||
                         PlayerPrefs.GetString("newgameiconnames" + i) == "books" ||
                         PlayerPrefs.GetString("newgameiconnames" + i) == "open_box" ||
                         PlayerPrefs.GetString("newgameiconnames" + i) == "car" ||
                         PlayerPrefs.GetString("newgameiconnames" + i) == "prank_1" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "colors" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "product_review_3" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "comedy_1" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "q_a_2" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "communication" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "questions" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "cool_star" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "smart_phones" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "crying_meme" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "swatches" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "funny" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "treaure_hunt" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "gaming_2" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "troll" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "gold_coins" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "unboxing_2" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "hair" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "VR" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "haul_2" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "what_to_do" ||
                      PlayerPrefs.GetString("newgameiconnames" + i) == "meme_2")
                {
                    // The second list swaps the slots: sprite 2 is shown, sprite 1 is hidden, and
                    // sprite 2 takes the stored name.
                    newGamePopupTerritories1Sprite[i].gameObject.SetActive(false);
                    newGamePopupTerritories2Sprite[i].gameObject.SetActive(true);
                    newGamePopupTerritories2Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
                }

            }
            // Called once after all 29 rows are filled. This menu path also calls timerFunVLD,
            // which the tab path does not.
            timerFunVLD();
            commonTerritories();
            // The menu click count rises by one only when the guard passed and the screen actually
            // opened.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        }
    }
    public void TeritoryTabClick()
    {
        // The tab version has no popup guard. It shows Territory and hides Operations and
        // Reputation, so only one of the three tabs stays visible.
        Territory.SetActive(true);
        Operations.SetActive(false);
        Reputation.SetActive(false);

        // Same 29-row refill as the menu path, reading the same keys.
        for (int i = 0; i < 29; i++)
        {
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
            territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
            territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
            channelLabel.text = PlayerPrefs.GetString("playername");
            iconLabel.text = PlayerPrefs.GetString("profilebadgename");

            newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);
            //for lock and unlock
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
            {
                // Rows whose parsed level is 1 or more show the titled variant. As in the menu
                // path, a non-integer stored level makes int.Parse throw here.
                newGamePopupItemsTittled[i].SetActive(true);
                newGamePopupItemsUnTittled[i].SetActive(false);
                infoviwelikedislike[i].SetActive(true);
            }
            else
            {
                // Locked rows show the untitled variant and hide the like and dislike info.
                newGamePopupItemsTittled[i].SetActive(false);
                newGamePopupItemsUnTittled[i].SetActive(true);
                infoviwelikedislike[i].SetActive(false);
            }

            // Same two name lists and the same three outcomes: sprite 1, sprite 2, or both slots
            // unchanged when the name matches neither list.
            if (PlayerPrefs.GetString("newgameiconnames" + i) == "animation_short" || PlayerPrefs.GetString("newgameiconnames" + i) == "daily_vlog" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "product_review" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "beauty_videos" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "educational" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "psa_video" || PlayerPrefs.GetString("newgameiconnames" + i) == "cute_pet_videos" ||
                  PlayerPrefs.GetString("newgameiconnames" + i) == "gadget_review" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "self_help" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "daily_cartoon" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "health_videos" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "short_film" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "daily_comedy" ||
                   PlayerPrefs.GetString("newgameiconnames" + i) == "holiday_season" ||
                PlayerPrefs.GetString("newgameiconnames" + i) == "slow_mo_video" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "daily_diy" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "how to" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "sports" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "daily_fashion" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "lifestyle" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "travel_leisure" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "daily_food_show" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "movie_review" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "video_effects" ||
                                PlayerPrefs.GetString("newgameiconnames" + i) == "daily_motivation" ||
                PlayerPrefs.GetString("newgameiconnames" + i) == "music_cover" || PlayerPrefs.GetString("newgameiconnames" + i) == "video_game_review" ||
                    PlayerPrefs.GetString("newgameiconnames" + i) == "daily_prank" ||
                    PlayerPrefs.GetString("newgameiconnames" + i) == "music_videos")
            {
                // The matched name is also written as sprite 1's sprite name.
                newGamePopupTerritories1Sprite[i].gameObject.SetActive(true);
                newGamePopupTerritories2Sprite[i].gameObject.SetActive(false);
                newGamePopupTerritories1Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
            }
            else if (PlayerPrefs.GetString("newgameiconnames" + i) == "alphabets" ||
                       PlayerPrefs.GetString("newgameiconnames" + i) == "mr_red_nose" ||
                           PlayerPrefs.GetString("newgameiconnames" + i) == "apple" ||
                           PlayerPrefs.GetString("newgameiconnames" + i) == "nintendo" ||
                           PlayerPrefs.GetString("newgameiconnames" + i) == "books" ||
                           PlayerPrefs.GetString("newgameiconnames" + i) == "open_box" ||
                           PlayerPrefs.GetString("newgameiconnames" + i) == "car" ||
                           PlayerPrefs.GetString("newgameiconnames" + i) == "prank_1" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "colors" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "product_review_3" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "comedy_1" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "q_a_2" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "communication" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "questions" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "cool_star" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "smart_phones" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "crying_meme" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "swatches" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "funny" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "treaure_hunt" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "gaming_2" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "troll" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "gold_coins" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "unboxing_2" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "hair" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "VR" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "haul_2" ||
                        PlayerPrefs.GetString("newgameiconnames" + i) == "what_to_do" ||
                      PlayerPrefs.GetString("newgameiconnames" + i) == "meme_2")
            {
                // Second-list names show sprite 2 with the stored name and hide sprite 1.
                newGamePopupTerritories1Sprite[i].gameObject.SetActive(false);
                newGamePopupTerritories2Sprite[i].gameObject.SetActive(true);
                newGamePopupTerritories2Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
            }
        }
        // The tab path ends with commonTerritories alone. It neither calls timerFunVLD nor changes
        // menuclickCount.
        commonTerritories();
    }
    /// <summary>
    /// Moon twin of TeritoryTabClick: the tab switch with no popup guard. It makes moonTerritory
    /// the only visible one of the three moon tabs and refills the same 29 rows from the "moon"
    /// keys. Topic icons 0 to 28 of the moon new-video popup use sprite 1 and the alien icons 29 to
    /// 57 use sprite 2, as the earth splits its two icon sets.
    /// </summary>
    public void moonTerrotriesTabClick()
    {
        // The tab is shown and its two siblings hidden before any rows are written.
        moonTerritory.SetActive(true);
        moonOperations.SetActive(false);
        moonReputationOrg.SetActive(false);

        // The moon arrays also need at least 29 entries each.
        for (int i = 0; i < 29; i++)
        {
            // Moon price and benefit go through the same Calculations call as the earth rows, read
            // from the "moon" keys.
            moonterritoriesPrice[i].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice" + i));
            moonterritoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit" + i));
            moonterritoriesLevel[i].text = PlayerPrefs.GetString("moonterritoriesLevel" + i);
            // The moon channel and icon labels come from their own keys and are rewritten with the
            // same values on each pass.
            moonchannelLabel.text = PlayerPrefs.GetString("moonplayername");
            mooniconLabel.text = PlayerPrefs.GetString("moonprofilebadgename");

            moonnewGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + i);
            //for lock and unlock
            if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel" + i)) >= 1)
            {
                // Titled look for a moon row whose parsed level is 1 or more; a non-integer stored
                // level makes int.Parse throw, as on earth.
                moonnewGamePopupItemsTittled[i].SetActive(true);
                moonnewGamePopupItemsUnTittled[i].SetActive(false);
                mooninfoviwelikedislike[i].SetActive(true);
            }
            else
            {
                // Untitled look for level 0 or below, with the like and dislike info hidden.
                moonnewGamePopupItemsTittled[i].SetActive(false);
                moonnewGamePopupItemsUnTittled[i].SetActive(true);
                mooninfoviwelikedislike[i].SetActive(false);
            }

            // The slot is chosen by matching the stored name, not by the row index. A name in
            // neither moon list leaves both slots untouched.
            if (PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_celebrity_interview" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_comedy_show" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_cooking_show" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_fashion" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_gadget_show" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_lifestyle" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_pet_videos" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_planets_reveal" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_weapon_show" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_winfrey_show" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "animals_on_moon" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "cow_abduction_videos" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "crop_circles" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "funny_interactions_aliens" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "great_leaders_of_space" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "history_of_moon" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "house_on_moon" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "local_food_adventures" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "lost_cities_of_moon" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "minerals_on_moon" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "moon_theme_park" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "moon_tourism" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "olympics_on_moon" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "pyramids_revealed" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "spaceship_racing" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "spaceship_videos" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "story_of_earth" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "time_travel_reveal" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "video_games_on_moon")
            {
                // A topic name shows sprite 1 and uses the stored name as its sprite name.
                moonnewGamePopupTerritories1Sprite[i].gameObject.SetActive(true);
                moonnewGamePopupTerritories2Sprite[i].gameObject.SetActive(false);
                moonnewGamePopupTerritories1Sprite[i].spriteName = PlayerPrefs.GetString("moonnewgameiconnames" + i);
            }
            else if (PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_alphabets" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_apple" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_bacteria" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_blue" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_books" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_box" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_bulb" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_colored_stones" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_cuestick" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_funny" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_games" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_green" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_handprank" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_helmet" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_memegreen" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_memered" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_memevoilet" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_mobile" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_ocoalien" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_octo" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_oven" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_party" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_pink" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_prank" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_product" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_purple" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_violet" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_virtualreality" ||
                PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_yellow")
            {
                // An alien icon name shows sprite 2 and uses the stored name as its sprite name.
                moonnewGamePopupTerritories1Sprite[i].gameObject.SetActive(false);
                moonnewGamePopupTerritories2Sprite[i].gameObject.SetActive(true);
                moonnewGamePopupTerritories2Sprite[i].spriteName = PlayerPrefs.GetString("moonnewgameiconnames" + i);
            }
        }
        // The moon refresh ends with its own common call, commonmoonTerritories, after all rows
        // are set.
        commonmoonTerritories();
    }
    public void TeritoryClose()
    {
        // Only the Territory panel is hidden; the Operations and Reputation tab states and all
        // stored values stay as they were.
        Territory.SetActive(false);
    }
}
