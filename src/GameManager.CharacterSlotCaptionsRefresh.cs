/*
 * Rebuilds the captions, character models and highlight boxes of a character selection screen from
 * saved PlayerPrefs flags and the current I2.Loc language. The single method first loads four
 * caption strings (Equipped, Equip, Get, WatchAd) for one of eight language codes. It then visits
 * character slots 0 through 50 in ascending order, reading a per-slot equipped flag and, from slot
 * 2 on, an unlock flag. An equipped slot makes its model visible in every entry of its own array,
 * hides the other 50 model arrays and moves the highlight box to itself; every other slot only
 * gets an Equip, Get or WatchAd caption. Because later blocks overwrite the models and boxes set
 * by earlier ones, the highest-numbered equipped slot decides what ends up visible, while captions
 * stay per slot.
 */
using UnityEngine;
using I2.Loc;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing. It reads LocalizationManager.CurrentLanguageCode and
    /// PlayerPrefs and writes only the caption fields, label texts and active states, so it can be
    /// called again at any time to rebuild the whole screen. Every slot's pair of labels is
    /// rewritten on each call. Preconditions: both price label arrays and both box arrays need at
    /// least 51 entries, and each of the 51 model arrays needs at least IOSmales.Length entries. If
    /// any is shorter, an IndexOutOfRangeException stops the refresh partway, leaving earlier slots
    /// updated and later ones stale.
    /// </summary>
    private void commonCharecter()
    {
        // The codes are tested with separate if statements, and the comparison is exact and
        // case-sensitive, so at most one branch runs. A code such as "en-US" or "EN" matches none
        // of them. In that case none of the four caption fields is assigned here, and they keep
        // whatever they held before the call.
        if (LocalizationManager.CurrentLanguageCode == "en")
        {
            // Each slot block below picks exactly one of these four fields per label. Equipped
            // marks a slot whose char flag is 1, and Equip marks an unlocked slot that is not
            // chosen. Get marks a slot still behind unlockAllCharacter, and WatchAd marks one of
            // slots 2 to 5 still behind its watchad flag.
            Equipped = "Equipped";
            Equip = "Equip";
            Get = "Get";
            WatchAd = "watch ad";
        }

        // Every language block assigns all four fields, so switching language and calling the
        // method again replaces every caption rather than mixing two languages.
        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            Equipped = "Equipado";
            Equip = "Equipar";
            Get = "Obtener";
            WatchAd = "ad reloj";
        }

        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            Equipped = "Ausgestattet";
            Equip = "Ausrüsten";
            Get = "Bekommen";
            WatchAd = "Uhranzeige";
        }

        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            Equipped = "Équipé";
            Equip = "Équiper";
            Get = "Obtenez";
            WatchAd = "montre ad";
        }

        // Under zh, Equipped and Equip hold the same text. An equipped slot and an unlocked but
        // unselected slot therefore get identical captions, and only the highlight box tells them
        // apart.
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            Equipped = "装备";
            Equip = "装备";
            Get = "得到";
            WatchAd = "手表广告";
        }

        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            Equipped = "Оборудованный";
            Equip = "Оборудовать";
            Get = "Получить";
            // The embedded \n puts a line break into the Russian watch-ad caption, so a label that
            // honours line breaks shows it on two lines.
            WatchAd = "смотреть \nобъявление";
        }

        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            Equipped = "Wyposażony";
            Equip = "Wyposażyć";
            Get = "Otrzymać";
            WatchAd = "ad zegarek";
        }

        // The pt branch reuses the same Equipped and Equip words as the es branch; only Get and
        // WatchAd differ between the two.
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            Equipped = "Equipado";
            Equip = "Equipar";
            Get = "Obter";
            WatchAd = "ad relógio";
        }

        // Slot 0 has no unlock gate; only char0 is read. PlayerPrefs.GetInt returns 0 for a
        // missing key, and the test is == 1. So an absent key, or any other stored number such as
        // 2, leaves slot 0 unequipped and captioned Equip.
        if (PlayerPrefs.GetInt("char0") == 1)
        {
            // Every model array is indexed with the same i, bounded by IOSmales.Length. Entry i
            // across the 51 arrays is treated as one display position holding all character
            // variants, and after this loop exactly one of them is active at each position.
            for (int i = 0; i < IOSmales.Length; i++)
            {
                // Slot 0 switches on the IOSmales entries and switches off all 50 other arrays. A
                // model left active by an earlier call is hidden whichever character it was.
                IOSmales[i].SetActive(true);
                IOSfemales[i].SetActive(false);
                IOSFatman[i].SetActive(false);
                IOSHarlomQueen[i].SetActive(false);
                IOSLadyMama[i].SetActive(false);
                IOSClown[i].SetActive(false);
                IOSDarkInvader[i].SetActive(false);
                IOSFario[i].SetActive(false);
                IOSPsychoMedusa[i].SetActive(false);
                IOSHobocop[i].SetActive(false);
                IOSWonderfulW[i].SetActive(false);
                IOSdonaltrump[i].SetActive(false);
                IOSsailormoon[i].SetActive(false);
                IOSBlender[i].SetActive(false);
                IOSShoeGorath[i].SetActive(false);
                IOSPrincessPeech[i].SetActive(false);
                IOSWannabie[i].SetActive(false);
                IOSHomeoSapien[i].SetActive(false);
                IOShilary[i].SetActive(false);
                IOSLargeSapien[i].SetActive(false);
                IOSEricFartman[i].SetActive(false);
                IOSPrincessBubbleGym[i].SetActive(false);
                IOSSanic[i].SetActive(false);
                IOSStella[i].SetActive(false);
                IOSDan[i].SetActive(false);
                IOSPewdiepie[i].SetActive(false);
                IOSJarkPol[i].SetActive(false);
                IOSLoonganPol[i].SetActive(false);
                IOSGorku[i].SetActive(false);
                IOSMarktiplier[i].SetActive(false);
                IOSJarkSepticEye[i].SetActive(false);
                IOSAlleen[i].SetActive(false);
                IOSSooperWoman[i].SetActive(false);
                IOSMareeza[i].SetActive(false);
                IOSSooperButtonBuns[i].SetActive(false);
                IOSZoello[i].SetActive(false);
                IOSBlackWindow[i].SetActive(false);
                IOSCaptainMerval[i].SetActive(false);
                IOSStartFire[i].SetActive(false);
                IOSLebron[i].SetActive(false);
                IOSBlackPanther[i].SetActive(false);
                IOSGrinch[i].SetActive(false);
                IOSSanta[i].SetActive(false);
                IOSThanos[i].SetActive(false);
                IOSBritebomber[i].SetActive(false);
                IOSSparkleSpecialist[i].SetActive(false);
                IOScodenameelf[i].SetActive(false);
                IOScirquitbreaker[i].SetActive(false);
                IOSRaptor[i].SetActive(false);
                IOSmerrymarudar[i].SetActive(false);
                IOSfunkops[i].SetActive(false);
            }

            // Only label 0 of each price array is written here; every other slot's labels are set
            // by that slot's own block. A slot equipped earlier in this call therefore keeps its
            // Equipped caption even when a later block also finds its flag at 1.
            IOSCustomizePriceChar[0].text = Equipped;
            IOSCharacterPriceChar[0].text = Equipped;
            // The loop bound comes from IOSCustomizeTransperntBoxChar alone and indexes
            // IOSCharacterTransperntBoxChar with the same i. The second array must be at least as
            // long as the first, and both must reach index 50 for the last slot.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
            }

            // Clearing every box before showing one leaves box 0 as the only visible box in both
            // arrays at this point. A later equipped slot repeats the clear and moves the
            // highlight away.
            IOSCustomizeTransperntBoxChar[0].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[0].gameObject.SetActive(true);
        }
        else
        {
            // The unequipped branch touches only the two captions. Models and boxes keep the state
            // left by earlier blocks in this call or by a previous call.
            IOSCustomizePriceChar[0].text = Equip;
            IOSCharacterPriceChar[0].text = Equip;
        }

        // Slot 1 follows the same ungated rule as slot 0, with key char1. Example: char0 = 1 and
        // char1 = 1 give labels 0 and 1 the text Equipped. This block runs second, though, so its
        // loop hides the IOSmales models and its box loop hides box 0, leaving the IOSfemales
        // models and box 1 visible.
        if (PlayerPrefs.GetInt("char1") == 1)
        {
            for (int i = 0; i < IOSmales.Length; i++)
            {
                IOSmales[i].SetActive(false);
                // The single true argument always sits at the array whose position in the list
                // matches the slot number, counting IOSmales as 0. Slot 1 is IOSfemales, the
                // second array.
                IOSfemales[i].SetActive(true);
                IOSFatman[i].SetActive(false);
                IOSHarlomQueen[i].SetActive(false);
                IOSLadyMama[i].SetActive(false);
                IOSClown[i].SetActive(false);
                IOSDarkInvader[i].SetActive(false);
                IOSFario[i].SetActive(false);
                IOSPsychoMedusa[i].SetActive(false);
                IOSHobocop[i].SetActive(false);
                IOSWonderfulW[i].SetActive(false);
                IOSdonaltrump[i].SetActive(false);
                IOSsailormoon[i].SetActive(false);
                IOSBlender[i].SetActive(false);
                IOSShoeGorath[i].SetActive(false);
                IOSPrincessPeech[i].SetActive(false);
                IOSWannabie[i].SetActive(false);
                IOSHomeoSapien[i].SetActive(false);
                IOShilary[i].SetActive(false);
                IOSLargeSapien[i].SetActive(false);
                IOSEricFartman[i].SetActive(false);
                IOSPrincessBubbleGym[i].SetActive(false);
                IOSSanic[i].SetActive(false);
                IOSStella[i].SetActive(false);
                IOSDan[i].SetActive(false);
                IOSPewdiepie[i].SetActive(false);
                IOSJarkPol[i].SetActive(false);
                IOSLoonganPol[i].SetActive(false);
                IOSGorku[i].SetActive(false);
                IOSMarktiplier[i].SetActive(false);
                IOSJarkSepticEye[i].SetActive(false);
                IOSAlleen[i].SetActive(false);
                IOSSooperWoman[i].SetActive(false);
                IOSMareeza[i].SetActive(false);
                IOSSooperButtonBuns[i].SetActive(false);
                IOSZoello[i].SetActive(false);
                IOSBlackWindow[i].SetActive(false);
                IOSCaptainMerval[i].SetActive(false);
                IOSStartFire[i].SetActive(false);
                IOSLebron[i].SetActive(false);
                IOSBlackPanther[i].SetActive(false);
                IOSGrinch[i].SetActive(false);
                IOSSanta[i].SetActive(false);
                IOSThanos[i].SetActive(false);
                IOSBritebomber[i].SetActive(false);
                IOSSparkleSpecialist[i].SetActive(false);
                IOScodenameelf[i].SetActive(false);
                IOScirquitbreaker[i].SetActive(false);
                IOSRaptor[i].SetActive(false);
                IOSmerrymarudar[i].SetActive(false);
                IOSfunkops[i].SetActive(false);
            }

            // In every block, the label index, the char flag suffix and the box index all equal
            // the slot number. Keeping these three numbers and the position of the true argument
            // in step is what ties a caption to its model.
            IOSCustomizePriceChar[1].text = Equipped;
            IOSCharacterPriceChar[1].text = Equipped;
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
            }

            // Box 1 in both arrays is now the only visible highlight, replacing box 0 if slot 0
            // had set it just before.
            IOSCustomizeTransperntBoxChar[1].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[1].gameObject.SetActive(true);
        }
        else
        {
            // With char1 not 1, both slot 1 labels read Equip; slot 1 is always unlocked because
            // no gate is checked.
            IOSCustomizePriceChar[1].text = Equip;
            IOSCharacterPriceChar[1].text = Equip;
        }

        // Slots 2 through 5 are gated by a watch-ad flag numbered one below the slot. Slot 2 reads
        // watchad1, slot 3 watchad2, slot 4 watchad3 and slot 5 watchad4. Until that flag is 1 the
        // char flag is never read.
        if (PlayerPrefs.GetInt("watchad1") == 1)
        {
            // char2 is consulted only after watchad1 is 1. With watchad1 = 0 the slot shows
            // WatchAd even if char2 was saved as 1, and the IOSFatman models are not switched on.
            if (PlayerPrefs.GetInt("char2") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    // Slot 2 switches on IOSFatman, the third array in the list, and switches
                    // every other array off at each of the IOSmales.Length positions.
                    IOSFatman[i].SetActive(true);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Slot 2's own two labels get Equipped. Labels 0 and 1 keep whatever this call
                // already wrote, so they may also read Equipped if their flags were 1.
                IOSCustomizePriceChar[2].text = Equipped;
                IOSCharacterPriceChar[2].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // The highlight moves to box 2. A later slot with its char flag at 1 hides it
                // again through its own clear loop.
                IOSCustomizeTransperntBoxChar[2].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[2].gameObject.SetActive(true);
            }
            else
            {
                // The ad has been watched but the slot is not selected: Equip, with models and
                // boxes left untouched.
                IOSCustomizePriceChar[2].text = Equip;
                IOSCharacterPriceChar[2].text = Equip;
            }
        }
        else
        {
            // Locked caption for slot 2. WatchAd is the field filled by the language block, so
            // with an unmatched language code it shows whatever value the field held before.
            IOSCustomizePriceChar[2].text = WatchAd;
            IOSCharacterPriceChar[2].text = WatchAd;
        }

        // Slot 3 pairs watchad2 with char3. Example: watchad2 = 1 and char3 = 0 give both labels 3
        // the Equip text, while watchad2 = 0 gives WatchAd whatever char3 holds.
        if (PlayerPrefs.GetInt("watchad2") == 1)
        {
            if (PlayerPrefs.GetInt("char3") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    // IOSHarlomQueen is the fourth array in the list, matching slot 3; it is the
                    // only one left active at each position.
                    IOSHarlomQueen[i].SetActive(true);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                IOSCustomizePriceChar[3].text = Equipped;
                IOSCharacterPriceChar[3].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 3 becomes the single visible highlight in both box arrays after the
                // preceding clear loop.
                IOSCustomizeTransperntBoxChar[3].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[3].gameObject.SetActive(true);
            }
            else
            {
                // Unlocked by watchad2 but not selected, so Equip is shown and no model state
                // changes.
                IOSCustomizePriceChar[3].text = Equip;
                IOSCharacterPriceChar[3].text = Equip;
            }
        }
        else
        {
            // watchad2 not 1: slot 3 shows WatchAd and its char3 flag is ignored on this call.
            IOSCustomizePriceChar[3].text = WatchAd;
            IOSCharacterPriceChar[3].text = WatchAd;
        }

        // Slot 4 reads watchad3 and then char4, keeping the one-below numbering between the ad key
        // and the slot.
        if (PlayerPrefs.GetInt("watchad3") == 1)
        {
            if (PlayerPrefs.GetInt("char4") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    // IOSLadyMama, the fifth array, is switched on for slot 4; the other 50
                    // arrays, including IOSFatman and IOSHarlomQueen from the two slots before,
                    // are switched off.
                    IOSLadyMama[i].SetActive(true);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Example: watchad3 = 1 and char4 = 1, with no higher slot equipped, leave labels
                // 4 reading Equipped, IOSLadyMama visible and box 4 highlighted when the method
                // returns.
                IOSCustomizePriceChar[4].text = Equipped;
                IOSCharacterPriceChar[4].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 4 is shown last, so it stays visible only if no later block runs its own
                // equipped branch.
                IOSCustomizeTransperntBoxChar[4].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[4].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 4 once watchad3 is 1 and char4 is not.
                IOSCustomizePriceChar[4].text = Equip;
                IOSCharacterPriceChar[4].text = Equip;
            }
        }
        else
        {
            // WatchAd for slot 4 while watchad3 is not 1.
            IOSCustomizePriceChar[4].text = WatchAd;
            IOSCharacterPriceChar[4].text = WatchAd;
        }


        // Slot 5 is the last ad-gated slot and reads watchad4 before char5; from slot 6 on, the
        // gate changes to a shared flag.
        if (PlayerPrefs.GetInt("watchad4") == 1)
        {
            if (PlayerPrefs.GetInt("char5") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    // IOSClown, the sixth array, is the one activated for slot 5.
                    IOSClown[i].SetActive(true);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                IOSCustomizePriceChar[5].text = Equipped;
                IOSCharacterPriceChar[5].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 5 becomes the only highlighted box at this point of the call.
                IOSCustomizeTransperntBoxChar[5].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[5].gameObject.SetActive(true);
            }
            else
            {
                // watchad4 = 1 and char5 not 1 give the Equip caption for slot 5.
                IOSCustomizePriceChar[5].text = Equip;
                IOSCharacterPriceChar[5].text = Equip;
            }
        }
        else
        {
            // watchad4 not 1: WatchAd for slot 5, regardless of char5.
            IOSCustomizePriceChar[5].text = WatchAd;
            IOSCharacterPriceChar[5].text = WatchAd;
        }


        // From slot 6 to slot 50, every block is gated by the one shared unlockAllCharacter flag
        // instead of a per-slot key. Setting it to 1 unlocks all 45 of these slots at once, and
        // leaving it at 0 makes all 45 show Get. The flag is read again in each block, but this
        // method writes no PlayerPrefs, so every read in one call sees the same value.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // char6 matters only once unlockAllCharacter is 1. With the shared flag at 0, a stored
            // char6 = 1 has no effect on models or boxes.
            if (PlayerPrefs.GetInt("char6") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    // Slot 6 switches on IOSDarkInvader, the seventh array.
                    IOSDarkInvader[i].SetActive(true);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Example: unlockAllCharacter = 1, char1 = 1 and char6 = 1 give labels 1 and 6 the
                // text Equipped. This block runs after slot 1, though, so IOSDarkInvader and box 6
                // are what remain visible.
                IOSCustomizePriceChar[6].text = Equipped;
                IOSCharacterPriceChar[6].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 6 is set after every box was cleared, so at most one box is visible from
                // this point until another equipped block runs.
                IOSCustomizeTransperntBoxChar[6].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[6].gameObject.SetActive(true);
            }
            else
            {
                // Unlocked by the shared flag but not selected: Equip for slot 6.
                IOSCustomizePriceChar[6].text = Equip;
                IOSCharacterPriceChar[6].text = Equip;
            }
        }
        else
        {
            // Get is the locked caption for every slot from 6 to 50, unlike the WatchAd caption
            // used by slots 2 to 5.
            IOSCustomizePriceChar[6].text = Get;
            IOSCharacterPriceChar[6].text = Get;
        }

        // Slot 7 reads the same unlockAllCharacter flag again, then char7.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char7") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    // IOSFario, the eighth array, is activated for slot 7.
                    IOSFario[i].SetActive(true);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Slot 7's labels read Equipped. If char6 was also 1, labels 6 keep their Equipped
                // text from the block above even though slot 6's model and box are hidden again
                // here.
                IOSCustomizePriceChar[7].text = Equipped;
                IOSCharacterPriceChar[7].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 7 replaces any box shown by slots 0 to 6 in this call.
                IOSCustomizeTransperntBoxChar[7].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[7].gameObject.SetActive(true);
            }
            else
            {
                // Unlocked, not selected: Equip for slot 7.
                IOSCustomizePriceChar[7].text = Equip;
                IOSCharacterPriceChar[7].text = Equip;
            }
        }
        else
        {
            // Shared flag not 1: Get for slot 7, with char7 ignored.
            IOSCustomizePriceChar[7].text = Get;
            IOSCharacterPriceChar[7].text = Get;
        }

        // Slot 8: unlockAllCharacter, then char8.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char8") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    // IOSPsychoMedusa, the ninth array, is activated for slot 8.
                    IOSPsychoMedusa[i].SetActive(true);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Labels 8 read Equipped; no other label is changed by this branch.
                IOSCustomizePriceChar[8].text = Equipped;
                IOSCharacterPriceChar[8].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 8 becomes the visible highlight in both box arrays.
                IOSCustomizeTransperntBoxChar[8].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[8].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 8 when unlocked but char8 is not 1.
                IOSCustomizePriceChar[8].text = Equip;
                IOSCharacterPriceChar[8].text = Equip;
            }
        }
        else
        {
            // Get for slot 8 while the shared flag is not 1.
            IOSCustomizePriceChar[8].text = Get;
            IOSCharacterPriceChar[8].text = Get;
        }

        // Slot 9: unlockAllCharacter, then char9. Any char9 value other than exactly 1 counts as
        // not selected.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char9") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    // IOSHobocop, the tenth array, is activated for slot 9.
                    IOSHobocop[i].SetActive(true);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped captions for slot 9 only.
                IOSCustomizePriceChar[9].text = Equipped;
                IOSCharacterPriceChar[9].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 9 is shown after the clear loop hides all others.
                IOSCustomizeTransperntBoxChar[9].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[9].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 9 when unlocked and not selected.
                IOSCustomizePriceChar[9].text = Equip;
                IOSCharacterPriceChar[9].text = Equip;
            }
        }
        else
        {
            // Get for slot 9 when the shared flag is not 1.
            IOSCustomizePriceChar[9].text = Get;
            IOSCharacterPriceChar[9].text = Get;
        }

        // Slot 10: unlockAllCharacter, then char10.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char10") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    // IOSWonderfulW, the eleventh array, is activated for slot 10.
                    IOSWonderfulW[i].SetActive(true);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Example: unlockAllCharacter = 1 and only char10 = 1 end the call with labels 10
                // reading Equipped, IOSWonderfulW visible and box 10 highlighted. Every other
                // gated label reads Equip, and slots 0 and 1 read Equip as well.
                IOSCustomizePriceChar[10].text = Equipped;
                IOSCharacterPriceChar[10].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 10 becomes the only visible box in both arrays at this point.
                IOSCustomizeTransperntBoxChar[10].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[10].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 10.
                IOSCustomizePriceChar[10].text = Equip;
                IOSCharacterPriceChar[10].text = Equip;
            }
        }
        else
        {
            // Get for slot 10 when locked.
            IOSCustomizePriceChar[10].text = Get;
            IOSCharacterPriceChar[10].text = Get;
        }

        // Slot 11: unlockAllCharacter, then char11.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char11") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    // IOSdonaltrump, the twelfth array, is activated for slot 11.
                    IOSdonaltrump[i].SetActive(true);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 11's labels.
                IOSCustomizePriceChar[11].text = Equipped;
                IOSCharacterPriceChar[11].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 11 is shown.
                IOSCustomizeTransperntBoxChar[11].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[11].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 11.
                IOSCustomizePriceChar[11].text = Equip;
                IOSCharacterPriceChar[11].text = Equip;
            }
        }
        else
        {
            // Get for slot 11.
            IOSCustomizePriceChar[11].text = Get;
            IOSCharacterPriceChar[11].text = Get;
        }

        // Slot 12: unlockAllCharacter, then char12.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char12") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    // IOSsailormoon, the thirteenth array, is activated for slot 12.
                    IOSsailormoon[i].SetActive(true);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 12's labels.
                IOSCustomizePriceChar[12].text = Equipped;
                IOSCharacterPriceChar[12].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 12 becomes the highlight.
                IOSCustomizeTransperntBoxChar[12].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[12].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 12.
                IOSCustomizePriceChar[12].text = Equip;
                IOSCharacterPriceChar[12].text = Equip;
            }
        }
        else
        {
            // Get for slot 12.
            IOSCustomizePriceChar[12].text = Get;
            IOSCharacterPriceChar[12].text = Get;
        }

        // Slot 13: unlockAllCharacter, then char13.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char13") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    // IOSBlender, the fourteenth array, is activated for slot 13.
                    IOSBlender[i].SetActive(true);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 13.
                IOSCustomizePriceChar[13].text = Equipped;
                IOSCharacterPriceChar[13].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 13 is shown after all boxes are hidden.
                IOSCustomizeTransperntBoxChar[13].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[13].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 13.
                IOSCustomizePriceChar[13].text = Equip;
                IOSCharacterPriceChar[13].text = Equip;
            }
        }
        else
        {
            // Get for slot 13.
            IOSCustomizePriceChar[13].text = Get;
            IOSCharacterPriceChar[13].text = Get;
        }

        // Slot 14: unlockAllCharacter, then char14.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char14") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    // IOSShoeGorath, the fifteenth array, is activated for slot 14.
                    IOSShoeGorath[i].SetActive(true);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 14.
                IOSCustomizePriceChar[14].text = Equipped;
                IOSCharacterPriceChar[14].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 14 becomes the highlight.
                IOSCustomizeTransperntBoxChar[14].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[14].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 14.
                IOSCustomizePriceChar[14].text = Equip;
                IOSCharacterPriceChar[14].text = Equip;
            }
        }
        else
        {
            // Get for slot 14.
            IOSCustomizePriceChar[14].text = Get;
            IOSCharacterPriceChar[14].text = Get;
        }

        // Slot 15: unlockAllCharacter, then char15.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char15") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    // IOSPrincessPeech, the sixteenth array, is activated for slot 15.
                    IOSPrincessPeech[i].SetActive(true);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 15.
                IOSCustomizePriceChar[15].text = Equipped;
                IOSCharacterPriceChar[15].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 15 is shown.
                IOSCustomizeTransperntBoxChar[15].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[15].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 15.
                IOSCustomizePriceChar[15].text = Equip;
                IOSCharacterPriceChar[15].text = Equip;
            }
        }
        else
        {
            // Get for slot 15.
            IOSCustomizePriceChar[15].text = Get;
            IOSCharacterPriceChar[15].text = Get;
        }

        // Slot 16: unlockAllCharacter, then char16.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char16") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    // IOSWannabie, the seventeenth array, is activated for slot 16.
                    IOSWannabie[i].SetActive(true);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 16.
                IOSCustomizePriceChar[16].text = Equipped;
                IOSCharacterPriceChar[16].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 16 becomes the highlight.
                IOSCustomizeTransperntBoxChar[16].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[16].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 16.
                IOSCustomizePriceChar[16].text = Equip;
                IOSCharacterPriceChar[16].text = Equip;
            }
        }
        else
        {
            // Get for slot 16.
            IOSCustomizePriceChar[16].text = Get;
            IOSCharacterPriceChar[16].text = Get;
        }

        // Slot 17: unlockAllCharacter, then char17.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char17") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    // IOSHomeoSapien, the eighteenth array, is activated for slot 17.
                    IOSHomeoSapien[i].SetActive(true);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 17.
                IOSCustomizePriceChar[17].text = Equipped;
                IOSCharacterPriceChar[17].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 17 is shown.
                IOSCustomizeTransperntBoxChar[17].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[17].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 17.
                IOSCustomizePriceChar[17].text = Equip;
                IOSCharacterPriceChar[17].text = Equip;
            }
        }
        else
        {
            // Get for slot 17.
            IOSCustomizePriceChar[17].text = Get;
            IOSCharacterPriceChar[17].text = Get;
        }

        // Slot 18: unlockAllCharacter, then char18.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char18") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    // IOShilary, the nineteenth array, is activated for slot 18.
                    IOShilary[i].SetActive(true);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 18.
                IOSCustomizePriceChar[18].text = Equipped;
                IOSCharacterPriceChar[18].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 18 becomes the highlight.
                IOSCustomizeTransperntBoxChar[18].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[18].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 18.
                IOSCustomizePriceChar[18].text = Equip;
                IOSCharacterPriceChar[18].text = Equip;
            }
        }
        else
        {
            // Get for slot 18.
            IOSCustomizePriceChar[18].text = Get;
            IOSCharacterPriceChar[18].text = Get;
        }

        // Slot 19: unlockAllCharacter, then char19.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char19") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    // IOSLargeSapien, the twentieth array, is activated for slot 19.
                    IOSLargeSapien[i].SetActive(true);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 19.
                IOSCustomizePriceChar[19].text = Equipped;
                IOSCharacterPriceChar[19].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 19 is shown.
                IOSCustomizeTransperntBoxChar[19].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[19].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 19.
                IOSCustomizePriceChar[19].text = Equip;
                IOSCharacterPriceChar[19].text = Equip;
            }
        }
        else
        {
            // Get for slot 19.
            IOSCustomizePriceChar[19].text = Get;
            IOSCharacterPriceChar[19].text = Get;
        }

        // Slot 20: unlockAllCharacter, then char20.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char20") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    // IOSEricFartman, the twenty-first array, is activated for slot 20.
                    IOSEricFartman[i].SetActive(true);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Example: char3 = 1 with watchad2 = 1, and char20 = 1 with unlockAllCharacter =
                // 1. Labels 3 and 20 both read Equipped, and slot 20 runs later, so IOSEricFartman
                // and box 20 are what remain visible.
                IOSCustomizePriceChar[20].text = Equipped;
                IOSCharacterPriceChar[20].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 20 is shown.
                IOSCustomizeTransperntBoxChar[20].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[20].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 20.
                IOSCustomizePriceChar[20].text = Equip;
                IOSCharacterPriceChar[20].text = Equip;
            }
        }
        else
        {
            // Get for slot 20.
            IOSCustomizePriceChar[20].text = Get;
            IOSCharacterPriceChar[20].text = Get;
        }

        // Slot 21: unlockAllCharacter, then char21.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char21") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    // IOSPrincessBubbleGym, the twenty-second array, is activated for slot 21.
                    IOSPrincessBubbleGym[i].SetActive(true);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 21.
                IOSCustomizePriceChar[21].text = Equipped;
                IOSCharacterPriceChar[21].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 21 becomes the highlight.
                IOSCustomizeTransperntBoxChar[21].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[21].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 21.
                IOSCustomizePriceChar[21].text = Equip;
                IOSCharacterPriceChar[21].text = Equip;
            }
        }
        else
        {
            // Get for slot 21.
            IOSCustomizePriceChar[21].text = Get;
            IOSCharacterPriceChar[21].text = Get;
        }

        // Slot 22: unlockAllCharacter, then char22.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char22") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    // IOSSanic, the twenty-third array, is activated for slot 22.
                    IOSSanic[i].SetActive(true);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 22.
                IOSCustomizePriceChar[22].text = Equipped;
                IOSCharacterPriceChar[22].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 22 is shown.
                IOSCustomizeTransperntBoxChar[22].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[22].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 22.
                IOSCustomizePriceChar[22].text = Equip;
                IOSCharacterPriceChar[22].text = Equip;
            }
        }
        else
        {
            // Get for slot 22.
            IOSCustomizePriceChar[22].text = Get;
            IOSCharacterPriceChar[22].text = Get;
        }

        // Slot 23: unlockAllCharacter, then char23.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char23") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    // IOSStella, the twenty-fourth array, is activated for slot 23.
                    IOSStella[i].SetActive(true);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 23.
                IOSCustomizePriceChar[23].text = Equipped;
                IOSCharacterPriceChar[23].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 23 becomes the highlight.
                IOSCustomizeTransperntBoxChar[23].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[23].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 23.
                IOSCustomizePriceChar[23].text = Equip;
                IOSCharacterPriceChar[23].text = Equip;
            }
        }
        else
        {
            // Get for slot 23.
            IOSCustomizePriceChar[23].text = Get;
            IOSCharacterPriceChar[23].text = Get;
        }

        // Slot 24: unlockAllCharacter, then char24.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char24") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    // IOSDan, the twenty-fifth array, is activated for slot 24.
                    IOSDan[i].SetActive(true);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 24.
                IOSCustomizePriceChar[24].text = Equipped;
                IOSCharacterPriceChar[24].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 24 is shown.
                IOSCustomizeTransperntBoxChar[24].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[24].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 24.
                IOSCustomizePriceChar[24].text = Equip;
                IOSCharacterPriceChar[24].text = Equip;
            }
        }
        else
        {
            // Get for slot 24.
            IOSCustomizePriceChar[24].text = Get;
            IOSCharacterPriceChar[24].text = Get;
        }

        // Slot 25: unlockAllCharacter, then char25.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char25") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    // IOSPewdiepie, the twenty-sixth array, is activated for slot 25.
                    IOSPewdiepie[i].SetActive(true);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 25.
                IOSCustomizePriceChar[25].text = Equipped;
                IOSCharacterPriceChar[25].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 25 becomes the highlight.
                IOSCustomizeTransperntBoxChar[25].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[25].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 25.
                IOSCustomizePriceChar[25].text = Equip;
                IOSCharacterPriceChar[25].text = Equip;
            }
        }
        else
        {
            // Get for slot 25.
            IOSCustomizePriceChar[25].text = Get;
            IOSCharacterPriceChar[25].text = Get;
        }

        // Slot 26: unlockAllCharacter, then char26.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char26") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    // IOSJarkPol, the twenty-seventh array, is activated for slot 26.
                    IOSJarkPol[i].SetActive(true);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 26.
                IOSCustomizePriceChar[26].text = Equipped;
                IOSCharacterPriceChar[26].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 26 is shown.
                IOSCustomizeTransperntBoxChar[26].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[26].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 26.
                IOSCustomizePriceChar[26].text = Equip;
                IOSCharacterPriceChar[26].text = Equip;
            }
        }
        else
        {
            // Get for slot 26.
            IOSCustomizePriceChar[26].text = Get;
            IOSCharacterPriceChar[26].text = Get;
        }

        // Slot 27: unlockAllCharacter, then char27.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char27") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    // IOSLoonganPol, the twenty-eighth array, is activated for slot 27.
                    IOSLoonganPol[i].SetActive(true);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 27.
                IOSCustomizePriceChar[27].text = Equipped;
                IOSCharacterPriceChar[27].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 27 becomes the highlight.
                IOSCustomizeTransperntBoxChar[27].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[27].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 27.
                IOSCustomizePriceChar[27].text = Equip;
                IOSCharacterPriceChar[27].text = Equip;
            }
        }
        else
        {
            // Get for slot 27.
            IOSCustomizePriceChar[27].text = Get;
            IOSCharacterPriceChar[27].text = Get;
        }

        // Slot 28: unlockAllCharacter, then char28.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char28") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    // IOSGorku, the twenty-ninth array, is activated for slot 28.
                    IOSGorku[i].SetActive(true);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 28.
                IOSCustomizePriceChar[28].text = Equipped;
                IOSCharacterPriceChar[28].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 28 is shown.
                IOSCustomizeTransperntBoxChar[28].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[28].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 28.
                IOSCustomizePriceChar[28].text = Equip;
                IOSCharacterPriceChar[28].text = Equip;
            }
        }
        else
        {
            // Get for slot 28.
            IOSCustomizePriceChar[28].text = Get;
            IOSCharacterPriceChar[28].text = Get;
        }

        // Slot 29: unlockAllCharacter, then char29.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char29") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    // IOSMarktiplier, the thirtieth array, is activated for slot 29.
                    IOSMarktiplier[i].SetActive(true);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 29.
                IOSCustomizePriceChar[29].text = Equipped;
                IOSCharacterPriceChar[29].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 29 becomes the highlight.
                IOSCustomizeTransperntBoxChar[29].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[29].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 29.
                IOSCustomizePriceChar[29].text = Equip;
                IOSCharacterPriceChar[29].text = Equip;
            }
        }
        else
        {
            // Get for slot 29.
            IOSCustomizePriceChar[29].text = Get;
            IOSCharacterPriceChar[29].text = Get;
        }

        // Slot 30: unlockAllCharacter, then char30.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char30") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    // IOSJarkSepticEye, the thirty-first array, is activated for slot 30.
                    IOSJarkSepticEye[i].SetActive(true);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 30.
                IOSCustomizePriceChar[30].text = Equipped;
                IOSCharacterPriceChar[30].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 30 is shown.
                IOSCustomizeTransperntBoxChar[30].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[30].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 30.
                IOSCustomizePriceChar[30].text = Equip;
                IOSCharacterPriceChar[30].text = Equip;
            }
        }
        else
        {
            // Get for slot 30.
            IOSCustomizePriceChar[30].text = Get;
            IOSCharacterPriceChar[30].text = Get;
        }

        // Slot 31: unlockAllCharacter, then char31.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char31") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    // IOSAlleen, the thirty-second array, is activated for slot 31.
                    IOSAlleen[i].SetActive(true);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 31.
                IOSCustomizePriceChar[31].text = Equipped;
                IOSCharacterPriceChar[31].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 31 becomes the highlight.
                IOSCustomizeTransperntBoxChar[31].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[31].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 31.
                IOSCustomizePriceChar[31].text = Equip;
                IOSCharacterPriceChar[31].text = Equip;
            }
        }
        else
        {
            // Get for slot 31.
            IOSCustomizePriceChar[31].text = Get;
            IOSCharacterPriceChar[31].text = Get;
        }

        // Slot 32: unlockAllCharacter, then char32.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char32") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    // IOSSooperWoman, the thirty-third array, is activated for slot 32.
                    IOSSooperWoman[i].SetActive(true);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 32.
                IOSCustomizePriceChar[32].text = Equipped;
                IOSCharacterPriceChar[32].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 32 is shown.
                IOSCustomizeTransperntBoxChar[32].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[32].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 32.
                IOSCustomizePriceChar[32].text = Equip;
                IOSCharacterPriceChar[32].text = Equip;
            }
        }
        else
        {
            // Get for slot 32.
            IOSCustomizePriceChar[32].text = Get;
            IOSCharacterPriceChar[32].text = Get;
        }

        // Slot 33: unlockAllCharacter, then char33.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char33") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    // IOSMareeza, the thirty-fourth array, is activated for slot 33.
                    IOSMareeza[i].SetActive(true);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 33.
                IOSCustomizePriceChar[33].text = Equipped;
                IOSCharacterPriceChar[33].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 33 becomes the highlight.
                IOSCustomizeTransperntBoxChar[33].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[33].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 33.
                IOSCustomizePriceChar[33].text = Equip;
                IOSCharacterPriceChar[33].text = Equip;
            }
        }
        else
        {
            // Get for slot 33.
            IOSCustomizePriceChar[33].text = Get;
            IOSCharacterPriceChar[33].text = Get;
        }

        // Slot 34: unlockAllCharacter, then char34.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char34") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    // IOSSooperButtonBuns, the thirty-fifth array, is activated for slot 34.
                    IOSSooperButtonBuns[i].SetActive(true);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 34.
                IOSCustomizePriceChar[34].text = Equipped;
                IOSCharacterPriceChar[34].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 34 is shown.
                IOSCustomizeTransperntBoxChar[34].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[34].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 34.
                IOSCustomizePriceChar[34].text = Equip;
                IOSCharacterPriceChar[34].text = Equip;
            }
        }
        else
        {
            // Get for slot 34.
            IOSCustomizePriceChar[34].text = Get;
            IOSCharacterPriceChar[34].text = Get;
        }

        // Slot 35: unlockAllCharacter, then char35.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char35") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    // IOSZoello, the thirty-sixth array, is activated for slot 35.
                    IOSZoello[i].SetActive(true);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 35.
                IOSCustomizePriceChar[35].text = Equipped;
                IOSCharacterPriceChar[35].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 35 becomes the highlight.
                IOSCustomizeTransperntBoxChar[35].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[35].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 35.
                IOSCustomizePriceChar[35].text = Equip;
                IOSCharacterPriceChar[35].text = Equip;
            }
        }
        else
        {
            // Get for slot 35.
            IOSCustomizePriceChar[35].text = Get;
            IOSCharacterPriceChar[35].text = Get;
        }

        // Slot 36: unlockAllCharacter, then char36.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char36") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    // IOSBlackWindow, the thirty-seventh array, is activated for slot 36.
                    IOSBlackWindow[i].SetActive(true);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 36.
                IOSCustomizePriceChar[36].text = Equipped;
                IOSCharacterPriceChar[36].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 36 is shown.
                IOSCustomizeTransperntBoxChar[36].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[36].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 36.
                IOSCustomizePriceChar[36].text = Equip;
                IOSCharacterPriceChar[36].text = Equip;
            }
        }
        else
        {
            // Get for slot 36.
            IOSCustomizePriceChar[36].text = Get;
            IOSCharacterPriceChar[36].text = Get;
        }

        // Slot 37: unlockAllCharacter, then char37.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char37") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    // IOSCaptainMerval, the thirty-eighth array, is activated for slot 37.
                    IOSCaptainMerval[i].SetActive(true);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 37.
                IOSCustomizePriceChar[37].text = Equipped;
                IOSCharacterPriceChar[37].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 37 becomes the highlight.
                IOSCustomizeTransperntBoxChar[37].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[37].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 37.
                IOSCustomizePriceChar[37].text = Equip;
                IOSCharacterPriceChar[37].text = Equip;
            }
        }
        else
        {
            // Get for slot 37.
            IOSCustomizePriceChar[37].text = Get;
            IOSCharacterPriceChar[37].text = Get;
        }

        // Slot 38: unlockAllCharacter, then char38.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char38") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    // IOSStartFire, the thirty-ninth array, is activated for slot 38.
                    IOSStartFire[i].SetActive(true);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 38.
                IOSCustomizePriceChar[38].text = Equipped;
                IOSCharacterPriceChar[38].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 38 is shown.
                IOSCustomizeTransperntBoxChar[38].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[38].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 38.
                IOSCustomizePriceChar[38].text = Equip;
                IOSCharacterPriceChar[38].text = Equip;
            }
        }
        else
        {
            // Get for slot 38.
            IOSCustomizePriceChar[38].text = Get;
            IOSCharacterPriceChar[38].text = Get;
        }

        // Slot 39: unlockAllCharacter, then char39.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char39") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    // IOSLebron, the fortieth array, is activated for slot 39.
                    IOSLebron[i].SetActive(true);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 39.
                IOSCustomizePriceChar[39].text = Equipped;
                IOSCharacterPriceChar[39].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 39 becomes the highlight.
                IOSCustomizeTransperntBoxChar[39].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[39].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 39.
                IOSCustomizePriceChar[39].text = Equip;
                IOSCharacterPriceChar[39].text = Equip;
            }
        }
        else
        {
            // Get for slot 39.
            IOSCustomizePriceChar[39].text = Get;
            IOSCharacterPriceChar[39].text = Get;
        }

        // Slot 40: unlockAllCharacter, then char40.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char40") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    // IOSBlackPanther, the forty-first array, is activated for slot 40.
                    IOSBlackPanther[i].SetActive(true);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 40.
                IOSCustomizePriceChar[40].text = Equipped;
                IOSCharacterPriceChar[40].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 40 is shown.
                IOSCustomizeTransperntBoxChar[40].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[40].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 40.
                IOSCustomizePriceChar[40].text = Equip;
                IOSCharacterPriceChar[40].text = Equip;
            }
        }
        else
        {
            // Get for slot 40.
            IOSCustomizePriceChar[40].text = Get;
            IOSCharacterPriceChar[40].text = Get;
        }

        // Slot 41: unlockAllCharacter, then char41.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char41") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    // IOSGrinch, the forty-second array, is activated for slot 41.
                    IOSGrinch[i].SetActive(true);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 41.
                IOSCustomizePriceChar[41].text = Equipped;
                IOSCharacterPriceChar[41].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 41 becomes the highlight.
                IOSCustomizeTransperntBoxChar[41].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[41].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 41.
                IOSCustomizePriceChar[41].text = Equip;
                IOSCharacterPriceChar[41].text = Equip;
            }
        }
        else
        {
            // Get for slot 41.
            IOSCustomizePriceChar[41].text = Get;
            IOSCharacterPriceChar[41].text = Get;
        }

        // Slot 42: unlockAllCharacter, then char42.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char42") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    // IOSSanta, the forty-third array, is activated for slot 42.
                    IOSSanta[i].SetActive(true);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 42.
                IOSCustomizePriceChar[42].text = Equipped;
                IOSCharacterPriceChar[42].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 42 is shown.
                IOSCustomizeTransperntBoxChar[42].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[42].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 42.
                IOSCustomizePriceChar[42].text = Equip;
                IOSCharacterPriceChar[42].text = Equip;
            }
        }
        else
        {
            // Get for slot 42.
            IOSCustomizePriceChar[42].text = Get;
            IOSCharacterPriceChar[42].text = Get;
        }

        // Slot 43: unlockAllCharacter, then char43.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char43") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    // IOSThanos, the forty-fourth array, is activated for slot 43.
                    IOSThanos[i].SetActive(true);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 43.
                IOSCustomizePriceChar[43].text = Equipped;
                IOSCharacterPriceChar[43].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 43 becomes the highlight.
                IOSCustomizeTransperntBoxChar[43].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[43].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 43.
                IOSCustomizePriceChar[43].text = Equip;
                IOSCharacterPriceChar[43].text = Equip;
            }
        }
        else
        {
            // Get for slot 43.
            IOSCustomizePriceChar[43].text = Get;
            IOSCharacterPriceChar[43].text = Get;
        }

        // Slot 44: unlockAllCharacter, then char44.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char44") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    // IOSBritebomber, the forty-fifth array, is activated for slot 44.
                    IOSBritebomber[i].SetActive(true);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 44.
                IOSCustomizePriceChar[44].text = Equipped;
                IOSCharacterPriceChar[44].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 44 is shown.
                IOSCustomizeTransperntBoxChar[44].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[44].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 44.
                IOSCustomizePriceChar[44].text = Equip;
                IOSCharacterPriceChar[44].text = Equip;
            }
        }
        else
        {
            // Get for slot 44.
            IOSCustomizePriceChar[44].text = Get;
            IOSCharacterPriceChar[44].text = Get;
        }

        // Slot 45: unlockAllCharacter, then char45.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char45") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    // IOSSparkleSpecialist, the forty-sixth array, is activated for slot 45.
                    IOSSparkleSpecialist[i].SetActive(true);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 45.
                IOSCustomizePriceChar[45].text = Equipped;
                IOSCharacterPriceChar[45].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 45 becomes the highlight.
                IOSCustomizeTransperntBoxChar[45].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[45].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 45.
                IOSCustomizePriceChar[45].text = Equip;
                IOSCharacterPriceChar[45].text = Equip;
            }
        }
        else
        {
            // Get for slot 45.
            IOSCustomizePriceChar[45].text = Get;
            IOSCharacterPriceChar[45].text = Get;
        }

        // Slot 46: unlockAllCharacter, then char46.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char46") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    // IOScodenameelf, the forty-seventh array, is activated for slot 46.
                    IOScodenameelf[i].SetActive(true);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 46.
                IOSCustomizePriceChar[46].text = Equipped;
                IOSCharacterPriceChar[46].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 46 is shown.
                IOSCustomizeTransperntBoxChar[46].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[46].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 46.
                IOSCustomizePriceChar[46].text = Equip;
                IOSCharacterPriceChar[46].text = Equip;
            }
        }
        else
        {
            // Get for slot 46.
            IOSCustomizePriceChar[46].text = Get;
            IOSCharacterPriceChar[46].text = Get;
        }

        // Slot 47: unlockAllCharacter, then char47.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char47") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    // IOScirquitbreaker, the forty-eighth array, is activated for slot 47.
                    IOScirquitbreaker[i].SetActive(true);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 47.
                IOSCustomizePriceChar[47].text = Equipped;
                IOSCharacterPriceChar[47].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 47 becomes the highlight.
                IOSCustomizeTransperntBoxChar[47].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[47].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 47.
                IOSCustomizePriceChar[47].text = Equip;
                IOSCharacterPriceChar[47].text = Equip;
            }
        }
        else
        {
            // Get for slot 47.
            IOSCustomizePriceChar[47].text = Get;
            IOSCharacterPriceChar[47].text = Get;
        }

        // Slot 48: unlockAllCharacter, then char48.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char48") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    // IOSRaptor, the forty-ninth array, is activated for slot 48.
                    IOSRaptor[i].SetActive(true);
                    IOSmerrymarudar[i].SetActive(false);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 48.
                IOSCustomizePriceChar[48].text = Equipped;
                IOSCharacterPriceChar[48].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 48 is shown.
                IOSCustomizeTransperntBoxChar[48].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[48].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 48.
                IOSCustomizePriceChar[48].text = Equip;
                IOSCharacterPriceChar[48].text = Equip;
            }
        }
        else
        {
            // Get for slot 48.
            IOSCustomizePriceChar[48].text = Get;
            IOSCharacterPriceChar[48].text = Get;
        }

        // Slot 49: unlockAllCharacter, then char49.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char49") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    // IOSmerrymarudar, the fiftieth array, is activated for slot 49.
                    IOSmerrymarudar[i].SetActive(true);
                    IOSfunkops[i].SetActive(false);
                }

                // Equipped for slot 49.
                IOSCustomizePriceChar[49].text = Equipped;
                IOSCharacterPriceChar[49].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Box 49 becomes the highlight.
                IOSCustomizeTransperntBoxChar[49].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[49].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 49.
                IOSCustomizePriceChar[49].text = Equip;
                IOSCharacterPriceChar[49].text = Equip;
            }
        }
        else
        {
            // Get for slot 49.
            IOSCustomizePriceChar[49].text = Get;
            IOSCharacterPriceChar[49].text = Get;
        }

        // Slot 50 is the last block, so if unlockAllCharacter and char50 are both 1, its model and
        // box win over every other equipped slot in this call.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            if (PlayerPrefs.GetInt("char50") == 1)
            {
                for (int i = 0; i < IOSmales.Length; i++)
                {
                    IOSmales[i].SetActive(false);
                    IOSfemales[i].SetActive(false);
                    IOSFatman[i].SetActive(false);
                    IOSHarlomQueen[i].SetActive(false);
                    IOSLadyMama[i].SetActive(false);
                    IOSClown[i].SetActive(false);
                    IOSDarkInvader[i].SetActive(false);
                    IOSFario[i].SetActive(false);
                    IOSPsychoMedusa[i].SetActive(false);
                    IOSHobocop[i].SetActive(false);
                    IOSWonderfulW[i].SetActive(false);
                    IOSdonaltrump[i].SetActive(false);
                    IOSsailormoon[i].SetActive(false);
                    IOSBlender[i].SetActive(false);
                    IOSShoeGorath[i].SetActive(false);
                    IOSPrincessPeech[i].SetActive(false);
                    IOSWannabie[i].SetActive(false);
                    IOSHomeoSapien[i].SetActive(false);
                    IOShilary[i].SetActive(false);
                    IOSLargeSapien[i].SetActive(false);
                    IOSEricFartman[i].SetActive(false);
                    IOSPrincessBubbleGym[i].SetActive(false);
                    IOSSanic[i].SetActive(false);
                    IOSStella[i].SetActive(false);
                    IOSDan[i].SetActive(false);
                    IOSPewdiepie[i].SetActive(false);
                    IOSJarkPol[i].SetActive(false);
                    IOSLoonganPol[i].SetActive(false);
                    IOSGorku[i].SetActive(false);
                    IOSMarktiplier[i].SetActive(false);
                    IOSJarkSepticEye[i].SetActive(false);
                    IOSAlleen[i].SetActive(false);
                    IOSSooperWoman[i].SetActive(false);
                    IOSMareeza[i].SetActive(false);
                    IOSSooperButtonBuns[i].SetActive(false);
                    IOSZoello[i].SetActive(false);
                    IOSBlackWindow[i].SetActive(false);
                    IOSCaptainMerval[i].SetActive(false);
                    IOSStartFire[i].SetActive(false);
                    IOSLebron[i].SetActive(false);
                    IOSBlackPanther[i].SetActive(false);
                    IOSGrinch[i].SetActive(false);
                    IOSSanta[i].SetActive(false);
                    IOSThanos[i].SetActive(false);
                    IOSBritebomber[i].SetActive(false);
                    IOSSparkleSpecialist[i].SetActive(false);
                    IOScodenameelf[i].SetActive(false);
                    IOScirquitbreaker[i].SetActive(false);
                    IOSRaptor[i].SetActive(false);
                    IOSmerrymarudar[i].SetActive(false);
                    // IOSfunkops, the fifty-first and last array in the list, is activated for
                    // slot 50.
                    IOSfunkops[i].SetActive(true);
                }

                // Index 50 is the highest label index written, which is why both price label
                // arrays need at least 51 entries.
                IOSCustomizePriceChar[50].text = Equipped;
                IOSCharacterPriceChar[50].text = Equipped;
                for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
                {
                    IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                    IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);
                }

                // Index 50 is also the highest box index used, so both box arrays must hold at
                // least 51 entries for this line to run.
                IOSCustomizeTransperntBoxChar[50].gameObject.SetActive(true);
                IOSCharacterTransperntBoxChar[50].gameObject.SetActive(true);
            }
            else
            {
                // Equip for slot 50 when unlocked but char50 is not 1.
                IOSCustomizePriceChar[50].text = Equip;
                IOSCharacterPriceChar[50].text = Equip;
            }
        }
        else
        {
            // Get for slot 50 when the shared flag is not 1. This is the final write of the
            // method, and nothing after it changes captions, models or boxes.
            IOSCustomizePriceChar[50].text = Get;
            IOSCharacterPriceChar[50].text = Get;
        }
    }
}
