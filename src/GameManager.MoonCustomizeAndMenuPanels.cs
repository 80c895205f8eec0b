/*
 * Drives the moon-themed customization, reputation, operations and farm panels of the GameManager
 * UI, with PlayerPrefs as the only store of progress, ownership and equip state. Button handlers
 * check an unlock key (a "mooncurrentlevelN" flag) and then either call a shared equip routine
 * followed by a full refresh, or send the player to the store panel. The equip routines clear
 * every other equipped flag before setting the chosen one, so at most one background and one badge
 * stay marked. The reputation and operations panels load per-row text from indexed PlayerPrefs
 * keys. The operations openers may also show an interstitial through a chain of ad networks, and
 * the farm panel turns stored big-integer earnings into an indicator width.
 */
using UnityEngine;
using UnityEngine.Advertisements;

using Prime31;

using System;
using I2.Loc;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{
    #region Custumize BGs
    /// <summary>
    /// Rebuilds the four moon background slots from PlayerPrefs: each slot's unlock comes from its
    /// own "mooncurrentlevelN" key (1, 4, 12, 17) and its equipped state from
    /// "moonprofileBabgesBGs1" to "moonprofileBabgesBGs4". The same level keys gate Bgs1MoonClick
    /// to Bgs4MoonClick, so a slot that shows Equip here can be equipped by its button.
    /// </summary>
    private void CustomizeCommonAllMoonBgs()
    {
        // The language checks are separate ifs, not else-ifs, so only a matching code changes the
        // three label strings. For any other code, Equipped, Equip and Get keep whatever values
        // they held from an earlier call.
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
        // Slot 0 works in three cases: unlocked and equipped shows the background and its label
        // reads Equipped; unlocked only reads Equip with the background hidden; locked reads Get.
        // Only unlocked slots hide their unlock label, so a locked slot's label is left as it was.
        if (PlayerPrefs.GetInt("mooncurrentlevel1") == 1)
        {
            if (PlayerPrefs.GetInt("moonprofileBabgesBGs1") == 1)
            {
                moonCustomizePriceBGs[0].text = Equipped;
                moonBGS[0].SetActive(true);
                // Each equipped background moves moonCharacters to its own local offset. The slots
                // are checked in order 0 to 3, so if more than one flag were set, the last
                // equipped slot's position would stick.
                moonCharacters.transform.localPosition = new Vector3(-173f, -50f, 0);
                
            }
            else
            {
                moonCustomizePriceBGs[0].text = Equip;
                moonBGS[0].SetActive(false);
            }
            mooncustomizeunlocklabelBGs[0].gameObject.SetActive(false);
        }
        else
        {
            moonCustomizePriceBGs[0].text = Get;
            moonBGS[0].SetActive(false);
        }
        // Slot 1 follows the same pattern as slot 0, but unlocks through "mooncurrentlevel4" and
        // uses its own character offset.
        if (PlayerPrefs.GetInt("mooncurrentlevel4") == 1)
        {
            if (PlayerPrefs.GetInt("moonprofileBabgesBGs2") == 1)
            {
                moonCustomizePriceBGs[1].text = Equipped;
                moonBGS[1].SetActive(true);
                moonCharacters.transform.localPosition = new Vector3(-139f, -18f, 0);
            }
            else
            {
                moonCustomizePriceBGs[1].text = Equip;
                moonBGS[1].SetActive(false);
            }
            mooncustomizeunlocklabelBGs[1].gameObject.SetActive(false);
        }
        else
        {
            moonCustomizePriceBGs[1].text = Get;
            moonBGS[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("mooncurrentlevel12") == 1)
        {
            if (PlayerPrefs.GetInt("moonprofileBabgesBGs3") == 1)
            {
                moonCustomizePriceBGs[2].text = Equipped;
                moonBGS[2].SetActive(true);
                moonCharacters.transform.localPosition = new Vector3(-5f, 4f, 0);
            }
            else
            {
                moonCustomizePriceBGs[2].text = Equip;
                moonBGS[2].SetActive(false);
            }
            mooncustomizeunlocklabelBGs[2].gameObject.SetActive(false);
        }
        else
        {
            moonCustomizePriceBGs[2].text = Get;
            moonBGS[2].SetActive(false);
        }
        // The fourth and last slot uses "mooncurrentlevel17" and "moonprofileBabgesBGs4". A slot
        // added to the arrays would need its own block here.
        if (PlayerPrefs.GetInt("mooncurrentlevel17") == 1)
        {
            if (PlayerPrefs.GetInt("moonprofileBabgesBGs4") == 1)
            {
                moonCustomizePriceBGs[3].text = Equipped;
                moonBGS[3].SetActive(true);
                moonCharacters.transform.localPosition = new Vector3(-77f, -144f, 0);
            }
            else
            {
                moonCustomizePriceBGs[3].text = Equip;
                moonBGS[3].SetActive(false);
            }
            mooncustomizeunlocklabelBGs[3].gameObject.SetActive(false);
        }
        else
        {
            moonCustomizePriceBGs[3].text = Get;
            moonBGS[3].SetActive(false);
        }
    }
    /// <summary>
    /// Makes badge index value the only equipped moon profile badge. It first unequips every other
    /// index whose flag is 1, then marks this one. The PlayerPrefs keys are 1-based, so value 2
    /// writes "moonprofileBabges3" = 1.
    /// </summary>
    private void CommonprofileBabgesMoon(int value)
    {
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


        // Clears equipped badges below value. Each one found goes back to the Equip label, loses
        // its flag and has its transparent box and badge object hidden.
        for (int i = 0; i < value; i++)
        {
            if (PlayerPrefs.GetInt("moonprofileBabges" + (i + 1)) == 1)
            {
                moonCustomizePrice[i].text = Equip;
                PlayerPrefs.SetInt("moonprofileBabges" + (i + 1), 0);
                mooncustomizeunlocklabel[i].gameObject.SetActive(false);
                moonCustomizeTransperntBox[i].gameObject.SetActive(false);
                moonprofilebadges[i].SetActive(false);

                

            }
        }
        // Clears equipped badges above value. Starting at value + 1 skips the chosen index,
        // because it is written just below. For value 2 this loop begins at i = 3, which is key
        // "moonprofileBabges4".
        for (int i = value + 1; i < CustomizePrice.Length; i++)
        {

            if (PlayerPrefs.GetInt("moonprofileBabges" + (i + 1)) == 1)
            {
                moonCustomizePrice[i].text = Equip;
                PlayerPrefs.SetInt("moonprofileBabges" + (i + 1), 0);
                mooncustomizeunlocklabel[i].gameObject.SetActive(false);
                moonCustomizeTransperntBox[i].gameObject.SetActive(false);
                moonprofilebadges[i].SetActive(false);
            }
        }

        // Sets the chosen badge last, so that even if it was already flagged it ends up Equipped,
        // with its box and badge object shown.
        moonCustomizePrice[value].text = Equipped;
        PlayerPrefs.SetInt("moonprofileBabges" + (value + 1), 1);
        mooncustomizeunlocklabel[value].gameObject.SetActive(false);
        moonCustomizeTransperntBox[value].gameObject.SetActive(true);
        moonprofilebadges[value].SetActive(true);


    }
    /// <summary>
    /// Works like CommonprofileBabgesMoon, but on the background arrays and the
    /// "moonprofileBabgesBGs" keys. It leaves exactly one background flag at 1 and shows only that
    /// background object.
    /// </summary>
    private void CommonBGsMoon(int value)
    {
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
        // Unequips flagged backgrounds below the chosen index. Their flags drop to 0, so
        // CustomizeCommonAllMoonBgs will later show them as Equip.
        for (int i = 0; i < value; i++)
        {
            if (PlayerPrefs.GetInt("moonprofileBabgesBGs" + (i + 1)) == 1)
            {
                moonCustomizePriceBGs[i].text = Equip;
                PlayerPrefs.SetInt("moonprofileBabgesBGs" + (i + 1), 0);
                mooncustomizeunlocklabelBGs[i].gameObject.SetActive(false);
                moonCustomizeTransperntBoxBGs[i].gameObject.SetActive(false);
                moonBGS[i].SetActive(false);
            }
        }
        // Unequips flagged backgrounds after the chosen index. The chosen index itself is never
        // visited by either loop.
        for (int i = value + 1; i < CustomizePrice.Length; i++)
        {

            if (PlayerPrefs.GetInt("moonprofileBabgesBGs" + (i + 1)) == 1)
            {
                moonCustomizePriceBGs[i].text = Equip;
                PlayerPrefs.SetInt("moonprofileBabgesBGs" + (i + 1), 0);
                mooncustomizeunlocklabelBGs[i].gameObject.SetActive(false);
                moonCustomizeTransperntBoxBGs[i].gameObject.SetActive(false);
                moonBGS[i].SetActive(false);

            }
        }
        // Marks the chosen background as equipped and shows it. Its 1-based key, for example
        // "moonprofileBabgesBGs1" for value 0, is the flag that CustomizeCommonAllMoonBgs reads.
        moonCustomizePriceBGs[value].text = Equipped;
        PlayerPrefs.SetInt("moonprofileBabgesBGs" + (value + 1), 1);
        mooncustomizeunlocklabelBGs[value].gameObject.SetActive(false);
        moonCustomizeTransperntBoxBGs[value].gameObject.SetActive(true);
        moonBGS[value].SetActive(true);


    }
    #endregion
    #region On Button Click Profile BGs and BGs

    /// <summary>
    /// Badge 1 button: if "mooncurrentlevel1" is 1, equip badge index 0 and then refresh all moon
    /// customization through CustomizemoonCommonAll. Otherwise close customization and open the
    /// store.
    /// </summary>
    public void profileBabges1MoonClick()
    {
        // The equip call must come before the refresh, so the refresh reads the flags this click
        // has just written.
        if (PlayerPrefs.GetInt("mooncurrentlevel1") == 1)
        {
            CommonprofileBabgesMoon(0);

            CustomizemoonCommonAll();
        }
        else
        {
            // Locked path: the customization panel is hidden before the store opens, so the two
            // panels are not active at once.
            mooncustomization.SetActive(false);
            moonstore.SetActive(true);
        }
    }
    /// <summary>
    /// Badge 2 unlocks through "mooncurrentlevel8" and equips index 1.
    /// </summary>
    public void profileBabges2MoonClick()
    {
        if (PlayerPrefs.GetInt("mooncurrentlevel8") == 1)
        {
            CommonprofileBabgesMoon(1);

            CustomizemoonCommonAll();
        }
        else
        {
            mooncustomization.SetActive(false);
            moonstore.SetActive(true);
        }
    }
    /// <summary>
    /// Badge 3 unlocks through "mooncurrentlevel20" and equips index 2.
    /// </summary>
    public void profileBabges3MoonClick()
    {
        if (PlayerPrefs.GetInt("mooncurrentlevel20") == 1)
        {
            CommonprofileBabgesMoon(2);
            CustomizemoonCommonAll();
        }
        else
        {
            mooncustomization.SetActive(false);
            moonstore.SetActive(true);
        }
    }
    /// <summary>
    /// Badge 4 unlocks through "mooncurrentlevel28" and equips index 3.
    /// </summary>
    public void profileBabges4MoonClick()
    {
        if (PlayerPrefs.GetInt("mooncurrentlevel28") == 1)
        {
            CommonprofileBabgesMoon(3);

            CustomizemoonCommonAll();
        }
        else
        {
            mooncustomization.SetActive(false);
            moonstore.SetActive(true);
        }
    }
    /// <summary>
    /// Background 1 button: this gate key is the one CustomizeCommonAllMoonBgs uses for slot 0, so
    /// equip and display agree on what is unlocked.
    /// </summary>
    public void Bgs1MoonClick()
    {
        // CommonBGsMoon rewrites the flags first; CustomizeCommonAllMoonBgs then redraws every
        // slot's label and moves the characters.
        if (PlayerPrefs.GetInt("mooncurrentlevel1") == 1)
        {
            CommonBGsMoon(0);
            CustomizeCommonAllMoonBgs();
        }
        else
        {
            mooncustomization.SetActive(false);
            moonstore.SetActive(true);
        }
    }
    /// <summary>
    /// Background 2 unlocks through "mooncurrentlevel4" and equips index 1.
    /// </summary>
    public void Bgs2MoonClick()
    {
        if (PlayerPrefs.GetInt("mooncurrentlevel4") == 1)
        {
            CommonBGsMoon(1);
            CustomizeCommonAllMoonBgs();
        }
        else
        {
            mooncustomization.SetActive(false);
            moonstore.SetActive(true);
        }
    }
    /// <summary>
    /// Background 3 unlocks through "mooncurrentlevel12" and equips index 2.
    /// </summary>
    public void Bgs3MoonClick()
    {
        if (PlayerPrefs.GetInt("mooncurrentlevel12") == 1)
        {
            CommonBGsMoon(2);
            CustomizeCommonAllMoonBgs();
        }
        else
        {
            mooncustomization.SetActive(false);
            moonstore.SetActive(true);
        }
    }
    /// <summary>
    /// Background 4 unlocks through "mooncurrentlevel17" and equips index 3.
    /// </summary>
    public void Bgs4MoonClick()
    {

        if (PlayerPrefs.GetInt("mooncurrentlevel17") == 1)
        {
            CommonBGsMoon(3);
            CustomizeCommonAllMoonBgs();
        }
        else
        {
            mooncustomization.SetActive(false);
            moonstore.SetActive(true);
        }
    }
    #endregion
    #region On Button Click Reputation Org
    /// <summary>
    /// Opens the reputation organization panel from the main menu and fills its 29 rows from the
    /// "moonreputationPrice", "moonreputationLevel" and "moonreputationBenifit" keys, indexed from
    /// 0.
    /// </summary>
    public void moonReputationOrgClick()
    {
        // The panel opens only when none of the listed moon panels or popups is active. This keeps
        // menu buttons from stacking a second panel over an open one; if any is open, the click
        // does nothing.
        if (moonReputation.activeSelf == false && moonTerritory.activeSelf == false && mooncustomization.activeSelf == false && moonstore.activeSelf == false && moonpopUp.activeSelf == false && customizemoonPopup.activeSelf == false && ClaimGiftmoon.activeSelf == false && commonPopUpMoon.activeSelf == false && moonStorePopUp.activeSelf == false && moonOperations.activeSelf == false && moonStorePopUp.activeSelf == false && moonReputationOrg.activeSelf == false && moonfarm.activeSelf == false && moonfarmUnlockpopup.activeSelf == false && moonfbi.activeSelf == false && moonfbiRed.activeSelf == false && moonfbiGreen.activeSelf == false && moonfbiclaimReward.activeSelf == false && ExchangeObject.activeSelf == false)
        {
            moonReputationOrg.SetActive(true);
            
            // The row count is fixed at 29, so the price, level and benefit arrays need at least
            // 29 entries.
            for (int i = 0; i < 29; i++)
            {
                // The stored price string goes through Calculations before display. The level text
                // is shown exactly as stored.
                moonreputationPriceOrg[i].text = Calculations(PlayerPrefs.GetString("moonreputationPrice" + i));
                moonreputationLevelOrg[i].text = ((PlayerPrefs.GetString("moonreputationLevel" + i)));


                // "moonbongBarValue0" picks a bonus suffix for the benefit text: 4 gives " + 20 %
                // ", 3 gives 15, 2 gives 10, 1 gives 5, and any other value shows the stored text
                // alone. For example, a stored "300" at level 3 displays "300 + 15 % ".
                if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                {
                    // A benefit whose stored text contains "Completed" is shown as just
                    // "Completed", with no bonus suffix.
                    if (PlayerPrefs.GetString("moonreputationBenifit" + i).Contains("Completed"))
                    {
                        moonreputationBenifitOrg[i].text = "Completed";
                    }
                    else
                        moonreputationBenifitOrg[i].text = (PlayerPrefs.GetString("moonreputationBenifit" + i)) + " + 20 % ";
                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit" + i).Contains("Completed"))
                    {
                        moonreputationBenifitOrg[i].text = "Completed";
                    }
                    else
                        moonreputationBenifitOrg[i].text = (PlayerPrefs.GetString("moonreputationBenifit" + i)) + " + 15 % ";

                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit" + i).Contains("Completed"))
                    {
                        moonreputationBenifitOrg[i].text = "Completed";
                    }
                    else
                        moonreputationBenifitOrg[i].text = (PlayerPrefs.GetString("moonreputationBenifit" + i)) + " + 10 % ";

                }
                else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("moonreputationBenifit" + i).Contains("Completed"))
                    {
                        moonreputationBenifitOrg[i].text = "Completed";
                    }
                    else
                        moonreputationBenifitOrg[i].text = (PlayerPrefs.GetString("moonreputationBenifit" + i)) + " + 5 % ";

                }

                else
                    moonreputationBenifitOrg[i].text = ((PlayerPrefs.GetString("moonreputationBenifit" + i)));
            }
            // Unlike the fixed 29 above, this loop runs over the whole lock array. A
            // "moonreputationLockOrgN" value of 1 hides the lock and shows the benefit; any other
            // value, including an unset key, shows the lock and hides the benefit.
            for (int i = 0; i < moonreputationLockOrg.Length; i++)
            {

                if (PlayerPrefs.GetInt("moonreputationLockOrg" + i) == 1)
                {
                    moonreputationLockOrg[i].gameObject.SetActive(false);
                    moonreputationBenifitOrg[i].gameObject.SetActive(true);
                }
                else
                {
                    moonreputationLockOrg[i].gameObject.SetActive(true);
                    moonreputationBenifitOrg[i].gameObject.SetActive(false);
                }
            }
            // Counts menu opens in "moonmenuclickCount" before mooncommonReputation runs.
            PlayerPrefs.SetInt("moonmenuclickCount", PlayerPrefs.GetInt("moonmenuclickCount") + 1);
            mooncommonReputation();
        }
    }
    /// <summary>
    /// Tab switch inside the moon menus. It skips the open-panel guard and directly swaps
    /// Operations and Territory for the reputation panel, then repeats the same row fill as
    /// moonReputationOrgClick.
    /// </summary>
    public void moonReputationOrgTabClick()
    {
        moonOperations.SetActive(false);
        moonReputationOrg.SetActive(true);
        moonTerritory.SetActive(false);

        // This is the same 29-row fill and bonus-suffix rule as in moonReputationOrgClick, so a
        // change to one should be made to the other.
        for (int i = 0; i < 29; i++)
        {
            moonreputationPriceOrg[i].text = Calculations(PlayerPrefs.GetString("moonreputationPrice" + i));
            moonreputationLevelOrg[i].text = ((PlayerPrefs.GetString("moonreputationLevel" + i)));


            if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
            {
                if (PlayerPrefs.GetString("moonreputationBenifit" + i).Contains("Completed"))
                {
                    moonreputationBenifitOrg[i].text = "Completed";
                }
                else
                    moonreputationBenifitOrg[i].text = (PlayerPrefs.GetString("moonreputationBenifit" + i)) + " + 20 % ";
            }
            else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
            {
                if (PlayerPrefs.GetString("moonreputationBenifit" + i).Contains("Completed"))
                {
                    moonreputationBenifitOrg[i].text = "Completed";
                }
                else
                    moonreputationBenifitOrg[i].text = (PlayerPrefs.GetString("moonreputationBenifit" + i)) + " + 15 % ";

            }
            else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
            {
                if (PlayerPrefs.GetString("moonreputationBenifit" + i).Contains("Completed"))
                {
                    moonreputationBenifitOrg[i].text = "Completed";
                }
                else
                    moonreputationBenifitOrg[i].text = (PlayerPrefs.GetString("moonreputationBenifit" + i)) + " + 10 % ";

            }
            else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
            {
                if (PlayerPrefs.GetString("moonreputationBenifit" + i).Contains("Completed"))
                {
                    moonreputationBenifitOrg[i].text = "Completed";
                }
                else
                    moonreputationBenifitOrg[i].text = (PlayerPrefs.GetString("moonreputationBenifit" + i)) + " + 5 % ";

            }

            else
                moonreputationBenifitOrg[i].text = ((PlayerPrefs.GetString("moonreputationBenifit" + i)));
        }
        for (int i = 0; i < moonreputationLockOrg.Length; i++)
        {

            if (PlayerPrefs.GetInt("moonreputationLockOrg" + i) == 1)
            {
                moonreputationLockOrg[i].gameObject.SetActive(false);
                moonreputationBenifitOrg[i].gameObject.SetActive(true);
            }
            else
            {
                moonreputationLockOrg[i].gameObject.SetActive(true);
                moonreputationBenifitOrg[i].gameObject.SetActive(false);
            }
        }

        // The tab path also increments "moonmenuclickCount" and runs mooncommonReputation.
        PlayerPrefs.SetInt("moonmenuclickCount", PlayerPrefs.GetInt("moonmenuclickCount") + 1);
        mooncommonReputation();

    }
    /// <summary>
    /// Closes only the reputation organization panel; nothing is saved here.
    /// </summary>
    public void moonReputationOrgClose()
    {
        moonReputationOrg.SetActive(false);
    }
    #endregion
    #region On Button Click Opertions
    /// <summary>
    /// Opens the operations panel when no other moon panel is open, fills 29 rows and may show an
    /// interstitial ad.
    /// </summary>
    public void moonOperationsClick()
    {

        // Same all-panels-closed guard as the reputation and farm openers. moonFarmClick's own
        // panel, moonfarm, is part of this check.
        if (moonReputation.activeSelf == false && moonTerritory.activeSelf == false && mooncustomization.activeSelf == false && moonstore.activeSelf == false && moonpopUp.activeSelf == false && customizemoonPopup.activeSelf == false && ClaimGiftmoon.activeSelf == false && commonPopUpMoon.activeSelf == false && moonStorePopUp.activeSelf == false && moonOperations.activeSelf == false && moonStorePopUp.activeSelf == false && moonReputationOrg.activeSelf == false && moonfarm.activeSelf == false && moonfarmUnlockpopup.activeSelf == false && moonfbi.activeSelf == false && moonfbiRed.activeSelf == false && moonfbiGreen.activeSelf == false && moonfbiclaimReward.activeSelf == false && ExchangeObject.activeSelf == false)
        {

            moonOperations.SetActive(true);
            // While "moonoperationsunlock" is 0, the farm scroll view is replaced by the unlock
            // view; any nonzero value shows the scroll view.
            if (PlayerPrefs.GetInt("moonoperationsunlock") == 0)
            {
                moonfarmScrollView.SetActive(false);
                moonfarmunlock.SetActive(true);
            }
            else
            {
                moonfarmScrollView.SetActive(true);
                moonfarmunlock.SetActive(false);
            }

            // Price and benefit are both passed through Calculations; the level string is
            // displayed as stored.
            for (int i = 0; i < 29; i++)
            {
                moonOperationsPrice[i].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice" + i));
                moonOperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit" + i));
                moonOperationsLevel[i].text = ((PlayerPrefs.GetString("moonoperationsLevel" + i)));
                
            }
            PlayerPrefs.SetInt("moonmenuclickCount", PlayerPrefs.GetInt("moonmenuclickCount") + 1);
            mooncommonOperations();

            // The ad is tried only if "purchasednoads" is 0, "didtutorialfinish" is 1 and
            // moonadBufferTimer is above 120. The timer is reset to 0 only on the branches that
            // show or request an ad; if every network fails, it stays above 120 and the next open
            // tries again.
            if (PlayerPrefs.GetInt("purchasednoads") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1 && moonadBufferTimer > 120)
            {

                // First choice is the AdMob interstitial through the Prime31 wrapper, shown right
                // away if one is loaded.
                bool IsAdReady = AdMob.isInterstitialReady();

                if (IsAdReady == true)
                {
                    AdMob.displayInterstitial();
                    moonadBufferTimer = 0;
                }
                else
                {
                    // Fallback: a new Audience Network interstitial is created and assigned to the
                    // interstitialAd field, replacing any earlier one. Its handlers are set before
                    // LoadAd, so the load and failure callbacks are in place before the load
                    // starts.
                    interstitialAd = new AudienceNetwork.InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                    interstitialAd.Register(this.gameObject);

                    // Set delegates to get notified on changes or when the user interacts with the ad.
                    interstitialAd.InterstitialAdDidLoad = () =>
                    {
                        // The ad is shown on load, and the buffer timer restarts only at that
                        // point.
                        Debug.Log("Interstitial ad loaded.");
                        interstitialAd.Show();
                        moonadBufferTimer = 0;
                    };
                    // On failure the chain moves on to the Unity Ads placement "dailygiftsmoon",
                    // then to IronSource.
                    interstitialAd.InterstitialAdDidFailWithError = (error) =>
                    {
                        Debug.Log("Interstitial ad failed to load with error: " + error);
                        
                        // Unity Ads is shown only if the placement reports ready. The default
                        // ShowOptions set no result callback.
                        if (UnityEngine.Advertisements.Advertisement.IsReady("dailygiftsmoon"))
                        {
                            ShowOptions options = new ShowOptions();
                            Advertisement.Show("dailygiftsmoon", options);
                            moonadBufferTimer = 0;
                        }
                        else if (IronSource.Agent.isInterstitialReady() == true)
                        {
                            // The IronSource branch sets ISinterOperBool and clears the start and
                            // warp flags, which marks this request as coming from Operations for
                            // any code that reads them later.
                            IronSource.Agent.loadInterstitial();
                            ISinterStartBool = false;
                            ISinterOperBool = true;
                            ISinterWarpBool = false;
                            moonadBufferTimer = 0;
                        }

                    };
                    interstitialAd.InterstitialAdWillLogImpression = () =>
                    {
                        Debug.Log("Interstitial ad logged impression.");
                    };
                    interstitialAd.InterstitialAdDidClick = () =>
                    {
                        Debug.Log("Interstitial ad clicked.");
                    };
                    // Starts the asynchronous load; the panel is already open and does not wait
                    // for the ad.
                    interstitialAd.LoadAd();

                    
                }
            }
        }
    }
    /// <summary>
    /// Tab version of the operations opener: no open-panel guard, it swaps out the reputation and
    /// territory panels and refills the 29 rows. Unlike moonOperationsClick, it does not increment
    /// "moonmenuclickCount".
    /// </summary>
    public void moonOperationsTabClick()
    {
        moonOperations.SetActive(true);
        moonReputationOrg.SetActive(false);
        moonTerritory.SetActive(false);
        if (PlayerPrefs.GetInt("moonoperationsunlock") == 0)
        {
            moonfarmScrollView.SetActive(false);
            moonfarmunlock.SetActive(true);
        }
        else
        {
            moonfarmScrollView.SetActive(true);
            moonfarmunlock.SetActive(false);
        }

        for (int i = 0; i < 29; i++)
        {
            moonOperationsPrice[i].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice" + i));
            moonOperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit" + i));
            moonOperationsLevel[i].text = ((PlayerPrefs.GetString("moonoperationsLevel" + i)));
        }
        // mooncommonOperations runs after the row text is set, as on the menu path.
        mooncommonOperations();
        // Uses the same gate and the same AdMob, Audience Network, Unity Ads and IronSource chain
        // as moonOperationsClick.
        if (PlayerPrefs.GetInt("purchasednoads") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1 && moonadBufferTimer > 120)
        {
            bool IsAdReady = AdMob.isInterstitialReady();

            if (IsAdReady == true)
            {
                AdMob.displayInterstitial();
                moonadBufferTimer = 0;
            }
            else
            {
                interstitialAd = new AudienceNetwork.InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                interstitialAd.Register(this.gameObject);

                // Set delegates to get notified on changes or when the user interacts with the ad.
                interstitialAd.InterstitialAdDidLoad = () =>
                {
                    Debug.Log("Interstitial ad loaded.");
                    interstitialAd.Show();
                    moonadBufferTimer = 0;
                };
                interstitialAd.InterstitialAdDidFailWithError = (error) =>
                {
                    Debug.Log("Interstitial ad failed to load with error: " + error);
                    
                    if (UnityEngine.Advertisements.Advertisement.IsReady("dailygiftsmoon"))
                    {
                        ShowOptions options = new ShowOptions();
                        Advertisement.Show("dailygiftsmoon", options);
                        moonadBufferTimer = 0;
                    }
                    else if (IronSource.Agent.isInterstitialReady() == true)
                    {
                        IronSource.Agent.loadInterstitial();
                        ISinterStartBool = false;
                        ISinterOperBool = true;
                        ISinterWarpBool = false;
                        moonadBufferTimer = 0;
                    }

                };
                interstitialAd.InterstitialAdWillLogImpression = () =>
                {
                    Debug.Log("Interstitial ad logged impression.");
                };
                interstitialAd.InterstitialAdDidClick = () =>
                {
                    Debug.Log("Interstitial ad clicked.");
                };
                interstitialAd.LoadAd();

                
            }
        }

    }
    /// <summary>
    /// Closes only the operations panel.
    /// </summary>
    public void moonOperationsClose()
    {
        moonOperations.SetActive(false);
    }
    /// <summary>
    /// Opens the store and hides the store popup, reputation, customization, territory and
    /// reputation organization panels, so the store is shown alone among these.
    /// </summary>
    public void moonStorePopUPClick()
    {
        moonstore.SetActive(true);
        moonStorePopUp.SetActive(false);
        moonReputation.SetActive(false);
        mooncustomization.SetActive(false);
        moonTerritory.SetActive(false);
        moonReputationOrg.SetActive(false);
    }
    /// <summary>
    /// Dismisses the store popup without opening the store.
    /// </summary>
    public void moonStorePopUPClose()
    {
        moonStorePopUp.SetActive(false);
    }
    #endregion

    #region On Button Click Farm
    /// <summary>
    /// Opens the farm panel and sizes its progress indicator from the stored big-integer strings
    /// "moonearnedvalue", "moontotalcapacity" and "moontotalhrs".
    /// </summary>
    public void moonFarmClick()
    {
        // Same all-closed guard as the other moon menu openers.
        if (moonReputation.activeSelf == false && moonTerritory.activeSelf == false && mooncustomization.activeSelf == false && moonstore.activeSelf == false && moonpopUp.activeSelf == false && customizemoonPopup.activeSelf == false && ClaimGiftmoon.activeSelf == false && commonPopUpMoon.activeSelf == false && moonStorePopUp.activeSelf == false && moonOperations.activeSelf == false && moonStorePopUp.activeSelf == false && moonReputationOrg.activeSelf == false && moonfarm.activeSelf == false && moonfarmUnlockpopup.activeSelf == false && moonfbi.activeSelf == false && moonfbiRed.activeSelf == false && moonfbiGreen.activeSelf == false && moonfbiclaimReward.activeSelf == false && ExchangeObject.activeSelf == false)
        {
            moonfarm.SetActive(true);
            // The indicator and labels are updated only when both capacity and hours are above 0.
            // This also keeps the division below from using a zero capacity. Each of these keys
            // must hold a string that BigInteger.Parse accepts.
            if (BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) > BigInteger.Parse("0"))
            {
                // Width is earned × 125 / capacity using integer division. For example, earned 40
                // and capacity 100 give 5000 / 100 = 50, so the x scale is 50 out of a full width
                // of 125.
                tempindicatevaluemoon = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")), BigInteger.Parse("125"));
                tempindicatevaluemoon1 = BigInteger.Divide(tempindicatevaluemoon, BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")));
                // The quotient goes through int.Parse, so it must fit in an int before the scale
                // is set.
                moonfarmindicator.transform.localScale = new Vector3(int.Parse(tempindicatevaluemoon1.ToString()), 1, 1);
                // When earnings reach capacity, the width is pinned to 125 and the watch-ad and
                // notification objects are shown.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonearnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")))
                {
                    moonfarmindicator.transform.localScale = new Vector3(125, 1, 1);
                    moonwatchAnAdFarm.SetActive(true);
                    // Stored earnings are clamped down to capacity, so a later open computes
                    // exactly 125 instead of a larger width.
                    PlayerPrefs.SetString("moonearnedvalue", PlayerPrefs.GetString("moontotalcapacity"));
                    moonfarmNotification.SetActive(true);
                    commonlabeloperationMoonvalues();
                }
                else
                {
                    // Below capacity, the notification and watch-ad objects are hidden; the labels
                    // are still refreshed through commonlabeloperationMoonvalues.
                    moonfarmNotification.SetActive(false);
                    commonlabeloperationMoonvalues();
                    moonwatchAnAdFarm.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// Closes only the farm panel.
    /// </summary>
    public void moonFarmClose()
    {
        moonfarm.SetActive(false);
    }
    /// <summary>
    /// Leaves the farm for the operations panel.
    /// </summary>
    public void moonincreaseFarmClick()
    {
        // The farm must be closed first, because moonOperationsClick's guard requires moonfarm to
        // be inactive; without this step the operations panel would not open.
        moonfarm.SetActive(false);
        moonOperationsClick();
    }
    #endregion


}
