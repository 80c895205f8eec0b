/*
 * Selects one of character slots 33 through 40 when the "unlockAllCharacter" preference is 1, and
 * otherwise passes control to unlockAllCharacterClick. The eight handlers share one sequence:
 * switch every entry of every character model array off except the handler's own array, which is
 * switched on. Next, reset each "charN" preference and both transparent-box highlights, then mark
 * and highlight the handler's slot. After that each calls commonCharecter, hides character, stores
 * gender 2, shows tutorial while "didtutorialfinish" reads 0, and sends an analytics event. The
 * handlers talk only through these PlayerPrefs keys and GameManager's arrays, so the
 * clear-then-set order in each is what leaves a single slot marked.
 */
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    #region IOS_Hollywod2

    /// <summary>
    /// Selects slot 33. Traced with the flag at 1: every IOSMareeza entry is switched on and all
    /// other model arrays off. "char33" ends at 1 and every other "char" key inside the box range
    /// at 0. Box 33 is shown in both box arrays, and the analytics event is "char34". Any other
    /// flag value goes to unlockAllCharacterClick instead.
    /// </summary>
    public void MareezaClick()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so until
        // "unlockAllCharacter" holds exactly 1 the selection branch is skipped.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {


            // IOSmales.Length bounds the index for all 51 arrays below. Each of them needs at
            // least that many entries, or the loop throws IndexOutOfRangeException partway and
            // leaves some models switched and others not.
            for (int i = 0; i < IOSmales.Length; i++)
            {
                // Every entry of every array is written on each pass, so whatever character was
                // shown before is switched off without the handler needing to know the previous
                // selection.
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
                // IOSMareeza is the only array set true here, so after the loop only this
                // character's objects stay active.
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

            // Clearing must run before the selection below; run after it, it would wipe the
            // "char33" mark. IOSCharacterTransperntBoxChar is read with the same index, so it must
            // be at least as long as IOSCustomizeTransperntBoxChar.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                // Keys written run from "char0" to "char" plus Length minus 1. With 41 boxes that
                // is "char0" through "char40". Any "char" key at or beyond the box count keeps its
                // old value.
                PlayerPrefs.SetInt("char" + i, 0);
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            // Index 33 must fall inside both box arrays, so each needs at least 34 entries.
            // Otherwise this line throws after every "char" key above has already been cleared,
            // leaving no slot marked.
            PlayerPrefs.SetInt("char33", 1);
            IOSCustomizeTransperntBoxChar[33].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[33].gameObject.SetActive(true);

            // commonCharecter runs only after the model, the "char33" mark and the boxes are set,
            // and character is hidden after it returns. Every handler in this range closes with
            // this same pair in this order.
            commonCharecter();
            character.SetActive(false);

            // Every handler in this range writes the same gender value, 2, regardless of which
            // slot it selects.
            PlayerPrefs.SetInt("gender", 2);

            // A missing "didtutorialfinish" key also reads as 0, so tutorial is shown on each
            // selection until that key holds some other value.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }

            // The event name is one above the slot index: slot 33 reports "char34", and the same
            // offset holds in each handler below.
            Analytics.CustomEvent("char34");
        }
        else
        {
            // On this path nothing above runs, so models, "char" keys, boxes, gender and analytics
            // all keep their current state.
            unlockAllCharacterClick();
        }



    }

    /// <summary>
    /// Selects slot 34. It matches MareezaClick except that IOSSooperButtonBuns is switched on,
    /// "char34" is marked, box 34 is shown and "char35" is reported.
    /// </summary>
    public void SooperButtonBunsClick()
    {
        // Same gate as the other handlers; only a stored 1 reaches the selection steps.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {


            // With IOSmales holding n entries, this loop performs n writes in each of the 51
            // arrays, for example 153 SetActive calls when n is 3.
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
                // This true line alone decides which model is visible. The "char34" key and box 34
                // below are set separately, so changing one without the other would show one
                // character while marking another slot.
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

            // Between the end of this loop and the next line no "char" key inside the box range
            // holds 1.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                PlayerPrefs.SetInt("char" + i, 0);
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            // Written after the clear, so "char34" is the single marked key within the box range.
            PlayerPrefs.SetInt("char34", 1);
            // Index 34 requires both box arrays to hold at least 35 entries.
            IOSCustomizeTransperntBoxChar[34].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[34].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);

            PlayerPrefs.SetInt("gender", 2);

            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }

            // Reports "char35" for slot 34.
            Analytics.CustomEvent("char35");
        }
        else
        {
            // Locked path: the handler ends after delegating to unlockAllCharacterClick.
            unlockAllCharacterClick();
        }



    }


    /// <summary>
    /// Selects slot 35. It switches on IOSZoello, marks "char35", shows box 35 in both arrays and
    /// reports "char36".
    /// </summary>
    public void ZoelloClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {


            // If IOSmales is empty this loop does nothing, and every model keeps its previous
            // state while the preference and box steps below still run.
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
                // IOSZoello is the array set true for this slot; all 50 others are set false on
                // the same pass.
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

            // If IOSCustomizeTransperntBoxChar is empty the clear is skipped, and the index 35
            // below then throws.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                PlayerPrefs.SetInt("char" + i, 0);
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            // The mark follows the clear. Both box arrays need at least 36 entries for index 35.
            PlayerPrefs.SetInt("char35", 1);
            IOSCustomizeTransperntBoxChar[35].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[35].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);

            // Gender 2 again, identical to the other handlers here.
            PlayerPrefs.SetInt("gender", 2);

            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }

            // Reports "char36" for slot 35.
            Analytics.CustomEvent("char36");
        }
        else
        {
            // Without the unlock flag, no state in this handler changes before the delegation.
            unlockAllCharacterClick();
        }



    }

    /// <summary>
    /// Selects slot 36. It switches on IOSBlackWindow, marks "char36", shows box 36 and reports
    /// "char37".
    /// </summary>
    public void BlackWindowClick()
    {

        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {


            // The loop index i covers the model arrays only. The slot number 36 is never an index
            // into them; it is used only for the preference key and the two box arrays.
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
                // IOSBlackWindow is the array switched on for this selection.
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

            // Both box arrays are hidden at every index before box 36 is shown, so at most one
            // highlight per array is left active.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                PlayerPrefs.SetInt("char" + i, 0);
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            // Both box arrays need at least 37 entries for index 36.
            PlayerPrefs.SetInt("char36", 1);
            IOSCustomizeTransperntBoxChar[36].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[36].gameObject.SetActive(true);

            // commonCharecter is called after "char36" is stored, so anything it reads from the
            // "char" keys would already see this slot as marked.
            commonCharecter();
            character.SetActive(false);

            PlayerPrefs.SetInt("gender", 2);

            // The tutorial is only ever switched on here, never off, whatever the stored value.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }

            // Reports "char37" for slot 36.
            Analytics.CustomEvent("char37");
        }
        else
        {
            // Locked path: delegates to unlockAllCharacterClick.
            unlockAllCharacterClick();
        }





    }

    /// <summary>
    /// Selects slot 37. It switches on IOSCaptainMerval, marks "char37", shows box 37 and reports
    /// "char38".
    /// </summary>
    public void CaptainMervalClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {


            // Running this handler twice in a row leaves the same objects and preferences, because
            // every write is an absolute set rather than a toggle; only the analytics event is
            // sent again.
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
                // IOSCaptainMerval is the single array set true here.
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

            // Resets each "char" key below the box count to 0, clearing whichever slot another
            // handler marked earlier.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                PlayerPrefs.SetInt("char" + i, 0);
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            // Both box arrays need at least 38 entries for index 37.
            PlayerPrefs.SetInt("char37", 1);
            IOSCustomizeTransperntBoxChar[37].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[37].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);

            PlayerPrefs.SetInt("gender", 2);

            // Shows the tutorial only while the finish flag reads 0.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }

            // Reports "char38" for slot 37.
            Analytics.CustomEvent("char38");
        }
        else
        {
            // Locked path: delegates to unlockAllCharacterClick.
            unlockAllCharacterClick();
        }


    }

    /// <summary>
    /// Selects slot 38. It switches on IOSStartFire, marks "char38", shows box 38 and reports
    /// "char39".
    /// </summary>
    public void StartFireClick()
    {

        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {

            // All arrays share the index bound taken from IOSmales, as in the other handlers.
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
                // IOSStartFire is the array switched on for this slot.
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

            // These PlayerPrefs writes are not followed by PlayerPrefs.Save in this handler, so
            // they persist through Unity's own save, such as the one on application quit.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                PlayerPrefs.SetInt("char" + i, 0);
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            // Both box arrays need at least 39 entries for index 38.
            PlayerPrefs.SetInt("char38", 1);
            IOSCustomizeTransperntBoxChar[38].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[38].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);

            PlayerPrefs.SetInt("gender", 2);

            // A stored value of 1, or anything other than 0, skips this step.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }

            // Reports "char39" for slot 38.
            Analytics.CustomEvent("char39");
        }
        else
        {
            // Locked path: delegates to unlockAllCharacterClick.
            unlockAllCharacterClick();
        }



    }

    /// <summary>
    /// Selects slot 39. It switches on IOSLebron, marks "char39", shows box 39 and reports
    /// "char40".
    /// </summary>
    public void LebronClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {


            // Same visibility reset as the other handlers; only the array set true differs.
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
                // IOSLebron is the single array set true here.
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

            // Clears the marks and the box highlights together, so the "char" keys and the visible
            // boxes stay in step.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                PlayerPrefs.SetInt("char" + i, 0);
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            // Both box arrays need at least 40 entries for index 39.
            PlayerPrefs.SetInt("char39", 1);
            IOSCustomizeTransperntBoxChar[39].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[39].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);

            PlayerPrefs.SetInt("gender", 2);

            // The tutorial is shown on this path too when the finish flag reads 0.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }

            // Reports "char40" for slot 39.
            Analytics.CustomEvent("char40");
        }
        else
        {
            // Locked path: delegates to unlockAllCharacterClick.
            unlockAllCharacterClick();
        }


    }

    /// <summary>
    /// Selects slot 40, the highest slot in this range. It switches on IOSBlackPanther, marks
    /// "char40", shows box 40 and reports "char41".
    /// </summary>
    public void BlackPantherClick()
    {

        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {


            // Every entry of the 51 arrays is written again, with only IOSBlackPanther left on.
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
                // IOSBlackPanther is the array switched on for this selection.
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

            // Both box arrays are walked with the length of IOSCustomizeTransperntBoxChar only.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
            {
                PlayerPrefs.SetInt("char" + i, 0);
                IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);

            }

            // Index 40 is the highest used in this range, so both box arrays need at least 41
            // entries for all eight handlers to complete.
            PlayerPrefs.SetInt("char40", 1);
            IOSCustomizeTransperntBoxChar[40].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[40].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);

            PlayerPrefs.SetInt("gender", 2);

            // Same tutorial check as the other handlers.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Reports "char41" for slot 40, keeping the offset of one.
            Analytics.CustomEvent("char41");
        }
        else
        {
            // Locked path: delegates to unlockAllCharacterClick.
            unlockAllCharacterClick();
        }



    }
    #endregion
}
