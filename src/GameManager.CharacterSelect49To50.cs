/*
 * Selects one playable character from a button click when the "unlockAllCharacter" preference is
 * 1, and otherwise hands the click to unlockAllCharacterClick. Each handler hides that character
 * slot in every per-character GameObject array, shows only its own, then clears every "char" + i
 * preference flag and both transparent boxes before setting the flag and boxes for its own index.
 * Both then call commonCharecter, hide character, store 2 under "gender", show tutorial while
 * "didtutorialfinish" reads 0, and log an analytics event. The two methods differ only in the
 * array they turn on and the index they use.
 */
using UnityEngine;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour {








    /// <summary>
    /// Selects the character at index 49; its analytics event is named "char50" because event names
    /// count from 1 while the preference keys and box arrays count from 0.
    /// </summary>
    public void merrymarudarClick() {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install this test fails
        // and the click goes to the unlock path.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1) {
            // The bound comes from IOSmales, so every other array indexed here must hold at least
            // as many entries or the loop throws IndexOutOfRangeException.
            for (int i = 0; i < IOSmales.Length; i++) {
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
                // Only this array is switched on, so after the loop it is the one character active
                // in each slot i.
                IOSmerrymarudar[i].SetActive(true);
                IOSfunkops[i].SetActive(false);

            }

            // Clearing runs before the chosen flag is set; reversing the order would reset the new
            // choice to 0. The bound is taken from IOSCustomizeTransperntBoxChar, so
            // IOSCharacterTransperntBoxChar needs at least the same length.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++) {

                // Keys are built by concatenation, e.g. i = 49 gives "char49", the same key the
                // selection below sets to 1.
                PlayerPrefs.SetInt("char" + i, 0);

                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            PlayerPrefs.SetInt("char49", 1);
            // Index 49 is fixed, so both box arrays need at least 50 entries.
            IOSCustomizeTransperntBoxChar[49].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[49].gameObject.SetActive(true);

            commonCharecter();

            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);

            // A missing "didtutorialfinish" key also reads as 0, so the tutorial shows until some
            // code stores a nonzero value.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0) {
                tutorial.SetActive(true);
            }

            Analytics.CustomEvent("char50");
        }else {
            // Without the unlock flag nothing on screen or in preferences changes here; the whole
            // choice is left to unlockAllCharacterClick.
            unlockAllCharacterClick();
        }

    }
    /// <summary>
    /// Same steps as merrymarudarClick, but for index 50: IOSfunkops is the only array turned on,
    /// "char50" is the flag set, and "char51" is the event sent.
    /// </summary>
    public void funkopsClick() {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1) {
            for (int i = 0; i < IOSmales.Length; i++) {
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
                // Unlike merrymarudarClick, IOSmerrymarudar is hidden here so a previous selection
                // of index 49 does not stay visible.
                IOSmerrymarudar[i].SetActive(false);
                IOSfunkops[i].SetActive(true);

            }

            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++) {

                PlayerPrefs.SetInt("char" + i, 0);

                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            // Index 50 is fixed, so both box arrays need at least 51 entries.
            PlayerPrefs.SetInt("char50", 1);
            IOSCustomizeTransperntBoxChar[50].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[50].gameObject.SetActive(true);

            commonCharecter();

            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);

            if (PlayerPrefs.GetInt("didtutorialfinish") == 0) {
                tutorial.SetActive(true);
            }

            // The event name is the index plus one, 50 + 1 giving "char51"; it is sent only on the
            // unlocked path.
            Analytics.CustomEvent("char51");
        } else {
            unlockAllCharacterClick();
        }

    }

}
