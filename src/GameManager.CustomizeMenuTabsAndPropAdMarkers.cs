/*
 * Runs the customization screens: it opens the earth panel only when no other popup is showing,
 * switches among its badges, backgrounds, props and character tabs, and opens the moon panel's
 * props tab. Four tab flags remember which earth tab is open; CustomizeMenuClick reads them to
 * reopen that tab, and CustomizeClose leaves them alone. The badge and background tabs first run a
 * refresh routine, which fills the shared Equipped, Equip and Get strings for the current language
 * and then labels each slot from PlayerPrefs unlock and equip keys. The props tabs instead turn
 * reached levels into persistent per-prop flags and show an ad marker on the first prop not yet
 * flagged. The character tab starts a one-second coroutine that turns off item centering and marks
 * a one-time PlayerPrefs step as done.
 */
using System.Collections;
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Reopens the earth tab that the four tab flags remember, checking them in a fixed order so
    /// the first true flag wins; every tab method leaves exactly one flag true, so in practice one
    /// branch runs. If no flag has been set yet, as before any tab has been opened, no tab opens
    /// and only the notification object is hidden.
    /// </summary>
    public void CustomizeMenuClick()
    {
        // Going through CustomizeClick means the badges tab reopens only when none of its guarded
        // panels is active, and that list includes the customization panel itself.
        if (this.CustomizeScrollPBBool)
        {
            this.CustomizeClick();
        }
        else if (this.CustomizeScrollBGBool)
        {
            this.CustomizeScrollBGClick();
        }
        else if (this.PropsScrollBool)
        {
            this.PropsScrollClick();
        }
        else if (this.charScrollBool)
        {
            this.charScrollClick();
        }
        // This runs on every path, including the one where no tab opened, so pressing the menu
        // button always dismisses the notification object.
        this.custNotifyObject.SetActive(false);
    }

    /// <summary>
    /// Opens the customization panel on the badges tab, but only when none of the listed popups,
    /// tutorials or panels is active; otherwise the call does nothing and reports nothing.
    /// </summary>
    public void CustomizeClick()
    {
        // The list includes customization itself, so calling this while the panel is already open
        // changes nothing; CustomizeScrollPBClick does the same work without this check.
        if (!this.Reputation.activeSelf && !this.Territory.activeSelf && !this.Operations.activeSelf && !this.customization.activeSelf && !this.farm.activeSelf && !this.store.activeSelf && !this.ClaimGift.activeSelf && !this.fbi.activeSelf && !this.commonPopUp.activeSelf && !this.MagicBallPopUp.activeSelf && !this.inlinewebView.activeSelf && !this.autoclickerPopUp.activeSelf && !this.farmUnlockpopup.activeSelf && !this.fbiGreen.activeSelf && !this.fbiRed.activeSelf && !this.fbiclaimReward.activeSelf && !this.tutorial.activeSelf && !this.tutorial1.activeSelf && !this.tutorial2.activeSelf && !this.tutorial3.activeSelf && !this.tutorial5.activeSelf && !this.QuitApplication.activeSelf && !this.character.activeSelf && !this.moonUnlock.activeSelf && !this.alienShipBubble.activeSelf && !this.bongPrestiage.activeSelf && !this.presstigePopUP.activeSelf && !this.storePopUp.activeSelf && !this.resetgamepopUp.activeSelf && !this.resetgameCheatdeathpopUp.activeSelf && !this.restartGameYesNoPopUp.activeSelf && !this.specialDealPopup.activeSelf && !this.customizePopup.activeSelf && !this.languagePopUp.activeSelf && !this.mileBonusPopup.activeSelf && !this.autoclickerPopUpAuto.activeSelf && !this.watchAdpopup.activeSelf && !this.luckySpinPopup.activeSelf && !this.luckySpinBonusPopup.activeSelf && !this.moreGamesPopup.activeSelf && !this.noAdPopUp.activeSelf && !this.noAdPopUpCommon.activeSelf && !this.leaderboard.activeSelf)
        {
            this.customization.SetActive(true);
            // The badge slots are refreshed before the scroll is shown, so labels and badge
            // visibility match the saved progress from the start.
            this.CustomizeCommonAll();
            // Of the four scroll objects and the four tab objects, exactly one pair is left
            // active; every tab method follows this same pattern.
            this.customizeProfileBadgesScroll.SetActive(true);
            this.customizeBackgroundsScroll.SetActive(false);
            this.customizePropsScroll.SetActive(false);
            this.customizeCharScroll.SetActive(false);
            this.customizeProfileBadgesTab.SetActive(true);
            this.customizeBackgroundsTab.SetActive(false);
            this.customizePropsTab.SetActive(false);
            this.customizeCharTab.SetActive(false);
            // These flags record the open tab for CustomizeMenuClick, and closing the panel does
            // not reset them, so the same tab comes back.
            this.CustomizeScrollPBBool = true;
            this.CustomizeScrollBGBool = false;
            this.PropsScrollBool = false;
            this.charScrollBool = false;
        }
    }

    /// <summary>
    /// Fills the shared label strings for the current language, then sets each of the eight badge
    /// slots from PlayerPrefs: a slot is unlocked when its currentlevel key is 1, and equipped when
    /// its profileBabges key is 1.
    /// </summary>
    private void CustomizeCommonAll()
    {
        // The language checks are separate ifs, and at most one of them matches. For a language
        // code not listed here, the three strings keep whatever values they held before this call.
        if (LocalizationManager.CurrentLanguageCode == "en")
        {
            this.Equipped = "Equipped";
            this.Equip = "Equip";
            this.Get = "Get";
        }
        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            this.Equipped = "Equipado";
            this.Equip = "Equipar";
            this.Get = "Obtener";
        }
        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            this.Equipped = "Ausgestattet";
            this.Equip = "Ausrüsten";
            this.Get = "Bekommen";
        }
        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            this.Equipped = "Équipé";
            this.Equip = "Équiper";
            this.Get = "Obtenez";
        }
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            // Chinese uses the same word for the equipped state and for the action, so in that
            // language both labels read alike.
            this.Equipped = "装备";
            this.Equip = "装备";
            this.Get = "得到";
        }
        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            this.Equipped = "Оборудованный";
            this.Equip = "Оборудовать";
            this.Get = "Получить";
        }
        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            this.Equipped = "Wyposażony";
            this.Equip = "Wyposażyć";
            this.Get = "Otrzymać";
        }
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            // Portuguese uses the same Equipped and Equip words as Spanish and differs only in
            // Get.
            this.Equipped = "Equipado";
            this.Equip = "Equipar";
            this.Get = "Obter";
        }
        // The slots unlock at levels 1, 4, 8, 12, 16, 20, 24 and 28, for slots 0 to 7.
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a level never reached
        // reads as locked.
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabges1") == 1)
            {
                // Each equipped slot writes its name to profilebadgename, and the slots are
                // checked in order, so when several are flagged the last one wins. Example: with
                // currentlevel1, 4 and 8 at 1 and profileBabges1 and 3 at 1, slots 0 and 2 read
                // Equipped, slot 1 reads Equip, and the saved name ends as Youtube Award.
                this.CustomizePrice[0].text = this.Equipped;
                this.profilebadges[0].SetActive(true);
                PlayerPrefs.SetString("profilebadgename", "Newbie");
            }
            else
            {
                this.CustomizePrice[0].text = this.Equip;
                // An unlocked but unequipped slot hides its badge object, so only equipped badges
                // are visible.
                this.profilebadges[0].SetActive(false);
            }
            // The unlock label is hidden only for unlocked slots; the locked branch leaves it in
            // whatever state it was already in.
            this.customizeunlocklabel[0].gameObject.SetActive(false);
        }
        else
        {
            // A locked slot shows Get and hides its badge even if its profileBabges key is 1, so
            // the equip flag has no effect until the level is reached.
            this.CustomizePrice[0].text = this.Get;
            this.profilebadges[0].SetActive(false);
        }
        // Level 4 unlocks this badge and also sets prop flag tempCustBtn2 in PropsScrollClick, so
        // one level can unlock both a badge and a prop.
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabges2") == 1)
            {
                this.CustomizePrice[1].text = this.Equipped;
                this.profilebadges[1].SetActive(true);
                PlayerPrefs.SetString("profilebadgename", "Wannabe");
            }
            else
            {
                this.CustomizePrice[1].text = this.Equip;
                this.profilebadges[1].SetActive(false);
            }
            this.customizeunlocklabel[1].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePrice[1].text = this.Get;
            this.profilebadges[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabges3") == 1)
            {
                this.CustomizePrice[2].text = this.Equipped;
                this.profilebadges[2].SetActive(true);
                PlayerPrefs.SetString("profilebadgename", "Youtube Award");
            }
            else
            {
                this.CustomizePrice[2].text = this.Equip;
                this.profilebadges[2].SetActive(false);
            }
            this.customizeunlocklabel[2].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePrice[2].text = this.Get;
            this.profilebadges[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabges4") == 1)
            {
                this.CustomizePrice[3].text = this.Equipped;
                this.profilebadges[3].SetActive(true);
                PlayerPrefs.SetString("profilebadgename", "Semi-Famous");
            }
            else
            {
                this.CustomizePrice[3].text = this.Equip;
                this.profilebadges[3].SetActive(false);
            }
            this.customizeunlocklabel[3].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePrice[3].text = this.Get;
            this.profilebadges[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabges5") == 1)
            {
                this.CustomizePrice[4].text = this.Equipped;
                this.profilebadges[4].SetActive(true);
                PlayerPrefs.SetString("profilebadgename", "Best Youtuber of the year Award");
            }
            else
            {
                this.CustomizePrice[4].text = this.Equip;
                this.profilebadges[4].SetActive(false);
            }
            this.customizeunlocklabel[4].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePrice[4].text = this.Get;
            this.profilebadges[4].SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabges6") == 1)
            {
                this.CustomizePrice[5].text = this.Equipped;
                this.profilebadges[5].SetActive(true);
                PlayerPrefs.SetString("profilebadgename", "Rockstar Youtube Celebrity");
            }
            else
            {
                this.CustomizePrice[5].text = this.Equip;
                this.profilebadges[5].SetActive(false);
            }
            this.customizeunlocklabel[5].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePrice[5].text = this.Get;
            this.profilebadges[5].SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabges7") == 1)
            {
                this.CustomizePrice[6].text = this.Equipped;
                this.profilebadges[6].SetActive(true);
                PlayerPrefs.SetString("profilebadgename", "Hollywood Rocker");
            }
            else
            {
                this.CustomizePrice[6].text = this.Equip;
                this.profilebadges[6].SetActive(false);
            }
            this.customizeunlocklabel[6].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePrice[6].text = this.Get;
            this.profilebadges[6].SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabges8") == 1)
            {
                this.CustomizePrice[7].text = this.Equipped;
                this.profilebadges[7].SetActive(true);
                // This is the last slot checked, so when it is equipped its name is always the one
                // left in profilebadgename.
                PlayerPrefs.SetString("profilebadgename", "Billionaire");
            }
            else
            {
                this.CustomizePrice[7].text = this.Equip;
                this.profilebadges[7].SetActive(false);
            }
            this.customizeunlocklabel[7].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePrice[7].text = this.Get;
            this.profilebadges[7].SetActive(false);
        }
    }

    /// <summary>
    /// Does the same language step as CustomizeCommonAll, then handles four background slots. They
    /// unlock at currentlevel 1, 5, 11 and 21 and are equipped by profileBabgesBGs1 to 4; an
    /// equipped slot shows its matching BGS object.
    /// </summary>
    private void CustomizeCommonAllBgs()
    {
        // Because the language block is repeated here, this routine fills the label strings on its
        // own; CustomizeScrollBGClick calls it without calling CustomizeCommonAll.
        if (LocalizationManager.CurrentLanguageCode == "en")
        {
            this.Equipped = "Equipped";
            this.Equip = "Equip";
            this.Get = "Get";
        }
        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            this.Equipped = "Equipado";
            this.Equip = "Equipar";
            this.Get = "Obtener";
        }
        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            this.Equipped = "Ausgestattet";
            this.Equip = "Ausrüsten";
            this.Get = "Bekommen";
        }
        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            this.Equipped = "Équipé";
            this.Equip = "Équiper";
            this.Get = "Obtenez";
        }
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            this.Equipped = "装备";
            this.Equip = "装备";
            this.Get = "得到";
        }
        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            this.Equipped = "Оборудованный";
            this.Equip = "Оборудовать";
            this.Get = "Получить";
        }
        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            this.Equipped = "Wyposażony";
            this.Equip = "Wyposażyć";
            this.Get = "Otrzymać";
        }
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            this.Equipped = "Equipado";
            this.Equip = "Equipar";
            this.Get = "Obter";
        }
        // Background unlock levels 5, 11 and 21 are exactly the levels that PropsScrollClick
        // leaves out of its prop flags in the range 2 to 30.
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabgesBGs1") == 1)
            {
                this.CustomizePriceBGs[0].text = this.Equipped;
                this.BGS[0].SetActive(true);
                // Each equipped background also moves earthCharacters to a fixed local position of
                // its own. The slots are set independently, so if more than one is flagged,
                // several BGS objects stay active and the position comes from the last of them.
                this.earthCharacters.transform.localPosition = new Vector3(82f, -119f, 0f);
            }
            else
            {
                this.CustomizePriceBGs[0].text = this.Equip;
                // An unequipped background is hidden, but earthCharacters is not moved here; it
                // keeps the position that was last set.
                this.BGS[0].SetActive(false);
            }
            this.customizeunlocklabelBGs[0].gameObject.SetActive(false);
        }
        else
        {
            // A locked background shows Get and is hidden, whatever its profileBabgesBGs flag
            // says.
            this.CustomizePriceBGs[0].text = this.Get;
            this.BGS[0].SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabgesBGs2") == 1)
            {
                this.CustomizePriceBGs[1].text = this.Equipped;
                this.BGS[1].SetActive(true);
                this.earthCharacters.transform.localPosition = new Vector3(92f, -126f, 0f);
            }
            else
            {
                this.CustomizePriceBGs[1].text = this.Equip;
                this.BGS[1].SetActive(false);
            }
            this.customizeunlocklabelBGs[1].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePriceBGs[1].text = this.Get;
            this.BGS[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabgesBGs3") == 1)
            {
                this.CustomizePriceBGs[2].text = this.Equipped;
                this.BGS[2].SetActive(true);
                this.earthCharacters.transform.localPosition = new Vector3(116f, -117f, 0f);
            }
            else
            {
                this.CustomizePriceBGs[2].text = this.Equip;
                this.BGS[2].SetActive(false);
            }
            this.customizeunlocklabelBGs[2].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePriceBGs[2].text = this.Get;
            this.BGS[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            if (PlayerPrefs.GetInt("profileBabgesBGs4") == 1)
            {
                this.CustomizePriceBGs[3].text = this.Equipped;
                this.BGS[3].SetActive(true);
                this.earthCharacters.transform.localPosition = new Vector3(119f, -103f, 0f);
            }
            else
            {
                this.CustomizePriceBGs[3].text = this.Equip;
                this.BGS[3].SetActive(false);
            }
            this.customizeunlocklabelBGs[3].gameObject.SetActive(false);
        }
        else
        {
            this.CustomizePriceBGs[3].text = this.Get;
            this.BGS[3].SetActive(false);
        }
    }

    /// <summary>
    /// Opens the badges tab without CustomizeClick's popup check, so it opens the panel and
    /// refreshes the badge slots even while another popup is showing.
    /// </summary>
    public void CustomizeScrollPBClick()
    {
        this.customization.SetActive(true);
        this.CustomizeCommonAll();
        this.customizeProfileBadgesScroll.SetActive(true);
        this.customizeBackgroundsScroll.SetActive(false);
        this.customizePropsScroll.SetActive(false);
        this.customizeCharScroll.SetActive(false);
        this.customizeProfileBadgesTab.SetActive(true);
        this.customizeBackgroundsTab.SetActive(false);
        this.customizePropsTab.SetActive(false);
        this.customizeCharTab.SetActive(false);
        this.CustomizeScrollPBBool = true;
        this.CustomizeScrollBGBool = false;
        this.PropsScrollBool = false;
        this.charScrollBool = false;
    }

    /// <summary>
    /// Opens the backgrounds tab. The slots are refreshed first, so the labels, the equipped
    /// background and the character position are all set before the scroll is shown.
    /// </summary>
    public void CustomizeScrollBGClick()
    {
        this.customization.SetActive(true);
        this.CustomizeCommonAllBgs();
        this.customizeProfileBadgesScroll.SetActive(false);
        this.customizeBackgroundsScroll.SetActive(true);
        this.customizePropsScroll.SetActive(false);
        this.customizeCharScroll.SetActive(false);
        this.customizeProfileBadgesTab.SetActive(false);
        this.customizeBackgroundsTab.SetActive(true);
        this.customizePropsTab.SetActive(false);
        this.customizeCharTab.SetActive(false);
        this.CustomizeScrollPBBool = false;
        this.CustomizeScrollBGBool = true;
        this.PropsScrollBool = false;
        this.charScrollBool = false;
    }

    /// <summary>
    /// Opens the props tab. Unlike the badge and background tabs it runs no slot refresh routine;
    /// it records unlocked props as persistent flags and then places the ad marker.
    /// </summary>
    public void PropsScrollClick()
    {
        this.customizeProfileBadgesScroll.SetActive(false);
        this.customizeBackgroundsScroll.SetActive(false);
        this.customizePropsScroll.SetActive(true);
        this.customizeCharScroll.SetActive(false);
        this.customizeProfileBadgesTab.SetActive(false);
        this.customizeBackgroundsTab.SetActive(false);
        this.customizePropsTab.SetActive(true);
        this.customizeCharTab.SetActive(false);
        this.CustomizeScrollPBBool = false;
        this.CustomizeScrollBGBool = false;
        this.PropsScrollBool = true;
        this.charScrollBool = false;
        // Here the panel is activated after the tab objects are switched, the reverse of the other
        // tab methods; the visible end state is the same.
        this.customization.SetActive(true);
        // Prop flags tempCustBtn0 to 25 map, in order, to levels 2, 3, 4, 6 to 10, 12 to 20 and 22
        // to 30, which is 26 flags in all. This method only ever sets a flag to 1, so a flag stays
        // 1 even if its currentlevel key later reads 0.
        if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            // The flags are saved in PlayerPrefs, so the marker choice below also depends on flags
            // written during earlier visits.
            PlayerPrefs.SetInt("tempCustBtn0", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn1", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn2", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn3", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn4", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn5", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn6", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn7", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn8", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn9", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn10", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn11", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn12", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn13", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn14", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn15", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn16", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn17", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn18", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn19", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn20", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn21", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn22", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn23", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn24", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn25", 1);
        }
        // All markers are hidden first, so none stays on from an earlier visit when no branch
        // below matches.
        for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
        {
            this.customizeShowAdObjects[i].SetActive(false);
        }
        // The chain picks the first prop flag that is still 0, and only while customizeShowAdBtn
        // is 1. Example: with currentlevel2 and 3 at 1, flags 0 and 1 are 1 and flag 2 is 0, so
        // marker 2 is shown. If every flag is 1, or customizeShowAdBtn is not 1, no marker is
        // shown.
        if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
        {
            // Each branch clears all markers again before turning on its own, so exactly one
            // marker is active after any matching branch.
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            // Marker indexes go up to 25, so customizeShowAdObjects needs at least 26 entries;
            // with fewer, a later branch throws IndexOutOfRangeException.
            this.customizeShowAdObjects[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[1].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[2].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[3].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[4].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[5].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[6].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[7].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[8].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[10].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[11].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[13].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[14].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[16].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[17].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[18].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[19].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[20].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn21") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[21].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn22") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[22].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn23") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[23].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn24") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            this.customizeShowAdObjects[24].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn25") == 0)
        {
            for (int i = 0; i < this.customizeShowAdObjects.Length; i++)
            {
                this.customizeShowAdObjects[i].SetActive(false);
            }
            // This is the last branch: when tempCustBtn25 is also 1, the chain ends and no marker
            // is shown.
            this.customizeShowAdObjects[25].SetActive(true);
        }
    }

    /// <summary>
    /// Moon twin of PropsScrollClick: shows the moon props tab and, for every moon level reached,
    /// sets its persistent moontempCustBtn flag. The moon numbering follows the moon reward chain:
    /// levels 4, 12 and 17 and those from 28 on have no prop slot, so the 23 flags go to levels 2,
    /// 3, 5 to 11, 13 to 16 and 18 to 27. Then at most one ad marker is shown, on the first prop
    /// still locked while mooncustomizeShowAdBtn is 1.
    /// </summary>
    public void moonCustomizeScrollPropsClick()
    {
        // Only the moon badges, backgrounds and props objects are switched here. No earth tab flag
        // is changed, so CustomizeMenuClick never reopens this screen.
        this.mooncustomizeProfileBadgesScroll.SetActive(false);
        this.mooncustomizeBackgroundsScroll.SetActive(false);
        this.mooncustomizePropsScroll.SetActive(true);
        this.mooncustomizeProfileBadgesTab.SetActive(false);
        this.mooncustomizeBackgroundsTab.SetActive(false);
        this.mooncustomizePropsTab.SetActive(true);
        this.mooncustomization.SetActive(true);
        // Each reached moon level sets its flag to 1; nothing here sets a flag back to 0, so a
        // flag written on an earlier visit stays set.
        if (PlayerPrefs.GetInt("mooncurrentlevel2") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn0", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel3") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn1", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel5") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn2", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel6") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn3", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel7") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn4", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel8") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn5", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel9") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn6", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel10") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn7", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel11") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn8", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel13") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn9", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel14") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn10", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel15") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn11", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel16") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn12", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel18") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn13", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel19") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn14", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel20") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn15", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel21") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn16", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel22") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn17", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel23") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn18", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel24") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn19", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel25") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn20", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel26") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn21", 1);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel27") == 1)
        {
            PlayerPrefs.SetInt("moontempCustBtn22", 1);
        }
        // The markers are cleared in one pass before the chain, so at most one is active after it;
        // unlike the earth props tab, the branches do not clear them again.
        for (int i = 0; i < this.mooncustomizeShowAdObjects.Length; i++)
        {
            this.mooncustomizeShowAdObjects[i].SetActive(false);
        }
        // Example: with mooncurrentlevel2, 3 and 5 at 1 and mooncustomizeShowAdBtn at 1, flags 0
        // to 2 are 1 and flag 3 is 0, so marker 3 is shown. The highest index used is 22, so
        // mooncustomizeShowAdObjects needs entries up to that index.
        if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn0") == 0)
        {
            this.mooncustomizeShowAdObjects[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn1") == 0)
        {
            this.mooncustomizeShowAdObjects[1].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn2") == 0)
        {
            this.mooncustomizeShowAdObjects[2].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn3") == 0)
        {
            this.mooncustomizeShowAdObjects[3].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn4") == 0)
        {
            this.mooncustomizeShowAdObjects[4].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn5") == 0)
        {
            this.mooncustomizeShowAdObjects[5].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn6") == 0)
        {
            this.mooncustomizeShowAdObjects[6].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn7") == 0)
        {
            this.mooncustomizeShowAdObjects[7].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn8") == 0)
        {
            this.mooncustomizeShowAdObjects[8].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn9") == 0)
        {
            this.mooncustomizeShowAdObjects[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn10") == 0)
        {
            this.mooncustomizeShowAdObjects[10].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn11") == 0)
        {
            this.mooncustomizeShowAdObjects[11].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn12") == 0)
        {
            this.mooncustomizeShowAdObjects[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn13") == 0)
        {
            this.mooncustomizeShowAdObjects[13].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn14") == 0)
        {
            this.mooncustomizeShowAdObjects[14].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn15") == 0)
        {
            this.mooncustomizeShowAdObjects[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn16") == 0)
        {
            this.mooncustomizeShowAdObjects[16].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn17") == 0)
        {
            this.mooncustomizeShowAdObjects[17].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn18") == 0)
        {
            this.mooncustomizeShowAdObjects[18].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn19") == 0)
        {
            this.mooncustomizeShowAdObjects[19].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn20") == 0)
        {
            this.mooncustomizeShowAdObjects[20].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn21") == 0)
        {
            this.mooncustomizeShowAdObjects[21].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("mooncustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("moontempCustBtn22") == 0)
        {
            this.mooncustomizeShowAdObjects[22].SetActive(true);
        }
    }

    /// <summary>
    /// Opens the character tab: it activates the panel, runs commonCharecter, switches to the
    /// character scroll and tab, and records this tab for CustomizeMenuClick.
    /// </summary>
    public void charScrollClick()
    {
        this.customization.SetActive(true);
        this.commonCharecter();
        this.customizeProfileBadgesScroll.SetActive(false);
        this.customizeBackgroundsScroll.SetActive(false);
        this.customizePropsScroll.SetActive(false);
        this.customizeCharScroll.SetActive(true);
        this.customizeProfileBadgesTab.SetActive(false);
        this.customizeBackgroundsTab.SetActive(false);
        this.customizePropsTab.SetActive(false);
        this.customizeCharTab.SetActive(true);
        this.CustomizeScrollPBBool = false;
        this.CustomizeScrollBGBool = false;
        this.PropsScrollBool = false;
        this.charScrollBool = true;
        // When onetimecustNotifyObject is 1, this turns on UICenterOnChild on custCenterIOS and
        // shows charPopupOverlay. The coroutine below sets the key to 2, so on later calls this
        // branch runs only if the key is set back to 1; charPopupOverlay is not hidden here or in
        // the coroutine.
        if (PlayerPrefs.GetInt("onetimecustNotifyObject") == 1)
        {
            this.custCenterIOS.transform.GetComponent<UICenterOnChild>().enabled = true;
            this.charPopupOverlay.SetActive(true);
        }
        // The coroutine starts on every call, not only after the branch above, so every call also
        // disables the centering and writes 2 to the key one second later. Several quick calls
        // start several coroutines, and each one does the same.
        StartCoroutine(this.UICenterOnChildfunctionCust());
    }

    /// <summary>
    /// Waits one second, then turns the centering off and marks the one-time step as done.
    /// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the wait never ends, and
    /// Unity stops the coroutine if the GameManager object is deactivated first.
    /// </summary>
    private IEnumerator UICenterOnChildfunctionCust()
    {
        yield return new WaitForSeconds(1f);
        // The component is looked up again here, so custCenterIOS must carry UICenterOnChild;
        // otherwise GetComponent returns null and this line throws NullReferenceException.
        this.custCenterIOS.transform.GetComponent<UICenterOnChild>().enabled = false;
        PlayerPrefs.SetInt("onetimecustNotifyObject", 2);
        yield break;
    }

    /// <summary>
    /// Only hides the panel. The tab flags are kept, so CustomizeMenuClick later reopens the same
    /// tab.
    /// </summary>
    public void CustomizeClose()
    {
        this.customization.SetActive(false);
    }
    /// <summary>
    /// Only hides the moon panel; the moon scroll and tab objects are left as they are.
    /// </summary>
    public void moonCustomizeClose()
    {
        this.mooncustomization.SetActive(false);
    }
}
