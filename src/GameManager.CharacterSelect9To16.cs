/*
 * Responds to picker clicks for eight characters whose selection slots run from 9 to 16, with one
 * public handler per character. Each handler first reads the "unlockAllCharacter" preference. When
 * it equals 1, the handler hides every model in the parallel IOS arrays except its own character's
 * set, clears all "charN" flags and both highlight boxes, then flags and highlights its own slot,
 * calls commonCharecter, hides character, stores gender 2, may open the tutorial and sends an
 * analytics event. For any other value it calls unlockAllCharacterClick and changes nothing else.
 * The handlers share state only through PlayerPrefs keys and the GameManager fields they toggle.
 */
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Selects slot 9. Every handler here writes the same PlayerPrefs keys and toggles the same
    /// fields, so when two run in a row on the unlocked path, only the last one's slot stays
    /// flagged and only its model set stays visible.
    /// </summary>
    public void HobocopClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install this test is false
        // and the click falls through to unlockAllCharacterClick. Only the exact value 1 opens the
        // selection path.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // The loop bound comes from IOSmales alone, yet every other model array is read with
            // the same x. Each of them must therefore hold at least IOSmales.Length entries, or an
            // IndexOutOfRangeException stops the handler partway with some models already hidden.
            // If IOSmales is empty nothing is hidden, but the rest of the handler still runs.
            for (int x = 0; x < IOSmales.Length; x++)
            {
                IOSmales[x].SetActive(false);
                IOSfemales[x].SetActive(false);
                IOSFatman[x].SetActive(false);
                IOSHarlomQueen[x].SetActive(false);
                IOSLadyMama[x].SetActive(false);
                IOSClown[x].SetActive(false);
                IOSDarkInvader[x].SetActive(false);
                IOSFario[x].SetActive(false);
                IOSPsychoMedusa[x].SetActive(false);
                // This is the single true in the list, and it picks the model set this handler
                // shows. Every other array gets false, so at each index x only this character's
                // object stays active.
                IOSHobocop[x].SetActive(true);
                IOSWonderfulW[x].SetActive(false);
				IOSdonaltrump [x].SetActive (false);
				IOSsailormoon [x].SetActive (false);
				IOSBlender[x].SetActive (false);
				IOSShoeGorath[x].SetActive (false);
				IOSPrincessPeech[x].SetActive (false);
				IOSWannabie[x].SetActive (false);
				IOSHomeoSapien[x].SetActive (false);
				IOShilary[x].SetActive (false);
				IOSLargeSapien[x].SetActive (false);
				IOSEricFartman[x].SetActive (false);
				IOSPrincessBubbleGym[x].SetActive (false);
				IOSSanic[x].SetActive (false);
				IOSStella[x].SetActive (false);
				IOSDan [x].SetActive (false);
				IOSPewdiepie [x].SetActive (false);
				IOSJarkPol [x].SetActive (false);
				IOSLoonganPol [x].SetActive (false);
				IOSGorku [x].SetActive (false);
				IOSMarktiplier [x].SetActive (false);
				IOSJarkSepticEye [x].SetActive (false);
				IOSAlleen [x].SetActive (false);
				IOSSooperWoman [x].SetActive (false);
				IOSMareeza [x].SetActive (false);
				IOSSooperButtonBuns [x].SetActive (false);
				IOSZoello [x].SetActive (false);
				IOSBlackWindow [x].SetActive (false);
				IOSCaptainMerval [x].SetActive (false);
				IOSStartFire [x].SetActive (false);
				IOSLebron [x].SetActive (false);
				IOSBlackPanther [x].SetActive (false);
				IOSGrinch [x].SetActive (false);
				IOSSanta [x].SetActive (false);
				IOSThanos [x].SetActive (false);
				IOSBritebomber [x].SetActive (false);
				IOSSparkleSpecialist [x].SetActive (false);
				IOScodenameelf [x].SetActive (false);
				IOScirquitbreaker [x].SetActive (false);
				IOSRaptor [x].SetActive (false);
				IOSmerrymarudar [x].SetActive (false);
				IOSfunkops [x].SetActive (false);

            }
            // Clears every slot before the chosen one is set. The order matters: if the chosen
            // flag were written first, this loop would reset it to 0.
            // IOSCharacterTransperntBoxChar is read with the same x, so it must be at least as
            // long as IOSCustomizeTransperntBoxChar.
            for (int x = 0; x < IOSCustomizeTransperntBoxChar.Length; x++)
            {
                // Keys are built as "char" plus the index. For example, x = 3 writes "char3" = 0,
                // so after the loop every key from "char0" up to "char" + (Length - 1) reads 0.
                PlayerPrefs.SetInt("char" + x, 0);

                IOSCustomizeTransperntBoxChar[x].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[x].gameObject.SetActive(false);
            }
            // Once the loop is done, "char9" is the only slot key at 1, provided 9 is below the
            // box array length. Both box arrays need at least 10 entries for the two index-9 lines
            // that follow.
            PlayerPrefs.SetInt("char9", 1);
            IOSCustomizeTransperntBoxChar[9].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[9].gameObject.SetActive(true);
			// commonCharecter runs after the slot flag and highlight boxes are updated, so
			// anything it reads from them already reflects slot 9.
			commonCharecter ();
            // character is switched off on every unlocked selection, whichever slot is chosen.
            character.SetActive(false);
            // Every handler in this group writes the same value 2 to "gender", whichever of the
            // eight slots is chosen.
            PlayerPrefs.SetInt("gender", 2);
            // A missing "didtutorialfinish" key also reads 0, so the tutorial opens on each
            // unlocked selection until some other code stores a nonzero value.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.gameObject.SetActive(true);
            }

            // The event name is one above the slot index, so slot 9 reports "char10". The same +1
            // offset holds for each handler here, ending with slot 16 reporting "char17".
            Analytics.CustomEvent("char10");
        }
        else
        {
            // On the locked path no models, prefs, boxes or analytics are touched in this method.
            // Control passes wholly to unlockAllCharacterClick.
            unlockAllCharacterClick();
        }
    }

    /// <summary>
    /// Runs the same sequence as HobocopClick, but for slot 10. The only differences are which
    /// model array gets true, the slot index used for the flag and boxes, and the event name.
    /// </summary>
    public void WonderfulWClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            for (int x = 0; x < IOSmales.Length; x++)
            {
                IOSmales[x].SetActive(false);
                IOSfemales[x].SetActive(false);
                IOSFatman[x].SetActive(false);
                IOSHarlomQueen[x].SetActive(false);
                IOSLadyMama[x].SetActive(false);
                IOSClown[x].SetActive(false);
                IOSDarkInvader[x].SetActive(false);
                IOSFario[x].SetActive(false);
                IOSPsychoMedusa[x].SetActive(false);
                IOSHobocop[x].SetActive(false);
                // IOSWonderfulW is the one array left active. IOSHobocop, which the previous
                // handler may have turned on, is switched off here, and that is how changing
                // characters hides the old choice.
                IOSWonderfulW[x].SetActive(true);
				IOSdonaltrump [x].SetActive (false);
				IOSsailormoon [x].SetActive (false);
				IOSBlender[x].SetActive (false);
				IOSShoeGorath[x].SetActive (false);
				IOSPrincessPeech[x].SetActive (false);
				IOSWannabie[x].SetActive (false);
				IOSHomeoSapien[x].SetActive (false);
				IOShilary[x].SetActive (false);
				IOSLargeSapien[x].SetActive (false);
				IOSEricFartman[x].SetActive (false);
				IOSPrincessBubbleGym[x].SetActive (false);
				IOSSanic[x].SetActive (false);
				IOSStella[x].SetActive (false);
				IOSDan [x].SetActive (false);
				IOSPewdiepie [x].SetActive (false);
				IOSJarkPol [x].SetActive (false);
				IOSLoonganPol [x].SetActive (false);
				IOSGorku [x].SetActive (false);
				IOSMarktiplier [x].SetActive (false);
				IOSJarkSepticEye [x].SetActive (false);
				IOSAlleen [x].SetActive (false);
				IOSSooperWoman [x].SetActive (false);
				IOSMareeza [x].SetActive (false);
				IOSSooperButtonBuns [x].SetActive (false);
				IOSZoello [x].SetActive (false);
				IOSBlackWindow [x].SetActive (false);
				IOSCaptainMerval [x].SetActive (false);
				IOSStartFire [x].SetActive (false);
				IOSLebron [x].SetActive (false);
				IOSBlackPanther [x].SetActive (false);
				IOSGrinch [x].SetActive (false);
				IOSSanta [x].SetActive (false);
				IOSThanos [x].SetActive (false);
				IOSBritebomber [x].SetActive (false);
				IOSSparkleSpecialist [x].SetActive (false);
				IOScodenameelf [x].SetActive (false);
				IOScirquitbreaker [x].SetActive (false);
				IOSRaptor [x].SetActive (false);
				IOSmerrymarudar [x].SetActive (false);
				IOSfunkops [x].SetActive (false);

            }
            // The reset covers the whole box array, not just the neighbouring slots, so a stale
            // flag from any earlier choice in any slot is cleared.
            for (int x = 0; x < IOSCustomizeTransperntBoxChar.Length; x++)
            {
                PlayerPrefs.SetInt("char" + x, 0);

                IOSCustomizeTransperntBoxChar[x].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[x].gameObject.SetActive(false);
            }
			// Writing "char10" = 1 and showing the boxes at index 10 requires both box arrays to
			// have at least 11 entries.
			PlayerPrefs.SetInt("char10", 1);
            IOSCustomizeTransperntBoxChar[10].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[10].gameObject.SetActive(true);
			commonCharecter ();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.gameObject.SetActive(true);
            }

            // Slot 10 is reported as "char11", following the +1 offset.
            Analytics.CustomEvent("char11");
        }
        else
        {
            // Same locked fallback as the other handlers. Nothing above this else branch has run.
            unlockAllCharacterClick();
        }
    }

	/// <summary>
	/// Handles slot 11 with the same steps. Within the hiding loop, the only difference is which
	/// array is set true.
	/// </summary>
	public void donaltrumpClick()
	{
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			for (int x = 0; x < IOSmales.Length; x++) {
				IOSmales [x].SetActive (false);
				IOSfemales [x].SetActive (false);
				IOSFatman [x].SetActive (false);
				IOSHarlomQueen [x].SetActive (false);
				IOSLadyMama [x].SetActive (false);
				IOSClown [x].SetActive (false);
				IOSDarkInvader [x].SetActive (false);
				IOSFario [x].SetActive (false);
				IOSPsychoMedusa [x].SetActive (false);
				IOSHobocop [x].SetActive (false);
				IOSWonderfulW [x].SetActive (false);
				// The single true for this handler. Because all arrays are walked at every index,
				// each index x shows this character's object and no other.
				IOSdonaltrump [x].SetActive (true);
				IOSsailormoon [x].SetActive (false);
				IOSBlender[x].SetActive (false);
				IOSShoeGorath[x].SetActive (false);
				IOSPrincessPeech[x].SetActive (false);
				IOSWannabie[x].SetActive (false);
				IOSHomeoSapien[x].SetActive (false);
				IOShilary[x].SetActive (false);
				IOSLargeSapien[x].SetActive (false);
				IOSEricFartman[x].SetActive (false);
				IOSPrincessBubbleGym[x].SetActive (false);
				IOSSanic[x].SetActive (false);
				IOSStella[x].SetActive (false);
				IOSDan [x].SetActive (false);
				IOSPewdiepie [x].SetActive (false);
				IOSJarkPol [x].SetActive (false);
				IOSLoonganPol [x].SetActive (false);
				IOSGorku [x].SetActive (false);
				IOSMarktiplier [x].SetActive (false);
				IOSJarkSepticEye [x].SetActive (false);
				IOSAlleen [x].SetActive (false);
				IOSSooperWoman [x].SetActive (false);
				IOSMareeza [x].SetActive (false);
				IOSSooperButtonBuns [x].SetActive (false);
				IOSZoello [x].SetActive (false);
				IOSBlackWindow [x].SetActive (false);
				IOSCaptainMerval [x].SetActive (false);
				IOSStartFire [x].SetActive (false);
				IOSLebron [x].SetActive (false);
				IOSBlackPanther [x].SetActive (false);
				IOSGrinch [x].SetActive (false);
				IOSSanta [x].SetActive (false);
				IOSThanos [x].SetActive (false);
				IOSBritebomber [x].SetActive (false);
				IOSSparkleSpecialist [x].SetActive (false);
				IOScodenameelf [x].SetActive (false);
				IOScirquitbreaker [x].SetActive (false);
				IOSRaptor [x].SetActive (false);
				IOSmerrymarudar [x].SetActive (false);
				IOSfunkops [x].SetActive (false);

			}
			for (int x = 0; x < IOSCustomizeTransperntBoxChar.Length; x++) {
				PlayerPrefs.SetInt ("char" + x, 0);

				IOSCustomizeTransperntBoxChar [x].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [x].gameObject.SetActive (false);
			}
			// The flag for slot 11 is written after the clearing loop. Both box arrays need at
			// least 12 entries for the index-11 highlight lines.
			PlayerPrefs.SetInt ("char11", 1);
			IOSCustomizeTransperntBoxChar [11].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [11].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0)
			{
				tutorial.gameObject.SetActive(true);
			}

			// Slot 11 is reported as "char12".
			Analytics.CustomEvent ("char12");
		} else
		{
			unlockAllCharacterClick ();
		}
	}
	/// <summary>
	/// Slot 12 handler. It is identical to the others apart from the visible array, slot index 12
	/// and event "char13".
	/// </summary>
	public void sailormoonClick()
	{
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			for (int x = 0; x < IOSmales.Length; x++) {
				IOSmales [x].SetActive (false);
				IOSfemales [x].SetActive (false);
				IOSFatman [x].SetActive (false);
				IOSHarlomQueen [x].SetActive (false);
				IOSLadyMama [x].SetActive (false);
				IOSClown [x].SetActive (false);
				IOSDarkInvader [x].SetActive (false);
				IOSFario [x].SetActive (false);
				IOSPsychoMedusa [x].SetActive (false);
				IOSHobocop [x].SetActive (false);
				IOSWonderfulW [x].SetActive (false);
				IOSdonaltrump [x].SetActive (false);
				// Only this array is activated here. Any model array missing from this list keeps
				// whatever state an earlier handler gave it, so a newly added character array
				// stays visible after switching unless it is listed in every handler.
				IOSsailormoon [x].SetActive (true);
				IOSBlender[x].SetActive (false);
				IOSShoeGorath[x].SetActive (false);
				IOSPrincessPeech[x].SetActive (false);
				IOSWannabie[x].SetActive (false);
				IOSHomeoSapien[x].SetActive (false);
				IOShilary[x].SetActive (false);
				IOSLargeSapien[x].SetActive (false);
				IOSEricFartman[x].SetActive (false);
				IOSPrincessBubbleGym[x].SetActive (false);
				IOSSanic[x].SetActive (false);
				IOSStella[x].SetActive (false);
				IOSDan [x].SetActive (false);
				IOSPewdiepie [x].SetActive (false);
				IOSJarkPol [x].SetActive (false);
				IOSLoonganPol [x].SetActive (false);
				IOSGorku [x].SetActive (false);
				IOSMarktiplier [x].SetActive (false);
				IOSJarkSepticEye [x].SetActive (false);
				IOSAlleen [x].SetActive (false);
				IOSSooperWoman [x].SetActive (false);
				IOSMareeza [x].SetActive (false);
				IOSSooperButtonBuns [x].SetActive (false);
				IOSZoello [x].SetActive (false);
				IOSBlackWindow [x].SetActive (false);
				IOSCaptainMerval [x].SetActive (false);
				IOSStartFire [x].SetActive (false);
				IOSLebron [x].SetActive (false);
				IOSBlackPanther [x].SetActive (false);
				IOSGrinch [x].SetActive (false);
				IOSSanta [x].SetActive (false);
				IOSThanos [x].SetActive (false);
				IOSBritebomber [x].SetActive (false);
				IOSSparkleSpecialist [x].SetActive (false);
				IOScodenameelf [x].SetActive (false);
				IOScirquitbreaker [x].SetActive (false);
				IOSRaptor [x].SetActive (false);
				IOSmerrymarudar [x].SetActive (false);
				IOSfunkops [x].SetActive (false);

			}
			for (int x = 0; x < IOSCustomizeTransperntBoxChar.Length; x++) {
				PlayerPrefs.SetInt ("char" + x, 0);

				IOSCustomizeTransperntBoxChar [x].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [x].gameObject.SetActive (false);
			}
			// Index 12 needs box arrays of length at least 13. Saving "char12" = 1 after the loop
			// makes it the only set slot.
			PlayerPrefs.SetInt ("char12", 1);
			IOSCustomizeTransperntBoxChar [12].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [12].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0)
			{
				tutorial.gameObject.SetActive(true);
			}

			// Slot 12 is reported as "char13".
			Analytics.CustomEvent ("char13");
		} else
		{
			unlockAllCharacterClick ();
		}
	}
	/// <summary>
	/// Slot 13 handler, with the same gate, hiding loop, slot reset and follow-up calls as the
	/// others.
	/// </summary>
	public void BlenderClick()
	{
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			for (int x = 0; x < IOSmales.Length; x++) {
				IOSmales [x].SetActive (false);
				IOSfemales [x].SetActive (false);
				IOSFatman [x].SetActive (false);
				IOSHarlomQueen [x].SetActive (false);
				IOSLadyMama [x].SetActive (false);
				IOSClown [x].SetActive (false);
				IOSDarkInvader [x].SetActive (false);
				IOSFario [x].SetActive (false);
				IOSPsychoMedusa [x].SetActive (false);
				IOSHobocop [x].SetActive (false);
				IOSWonderfulW [x].SetActive (false);
				IOSdonaltrump [x].SetActive (false);
				IOSsailormoon [x].SetActive (false);
				// IOSBlender is the array turned on. Every index x gets the same true, so all of
				// its objects become active together.
				IOSBlender[x].SetActive (true);
				IOSShoeGorath[x].SetActive (false);
				IOSPrincessPeech[x].SetActive (false);
				IOSWannabie[x].SetActive (false);
				IOSHomeoSapien[x].SetActive (false);
				IOShilary[x].SetActive (false);
				IOSLargeSapien[x].SetActive (false);
				IOSEricFartman[x].SetActive (false);
				IOSPrincessBubbleGym[x].SetActive (false);
				IOSSanic[x].SetActive (false);
				IOSStella[x].SetActive (false);
				IOSDan [x].SetActive (false);
				IOSPewdiepie [x].SetActive (false);
				IOSJarkPol [x].SetActive (false);
				IOSLoonganPol [x].SetActive (false);
				IOSGorku [x].SetActive (false);
				IOSMarktiplier [x].SetActive (false);
				IOSJarkSepticEye [x].SetActive (false);
				IOSAlleen [x].SetActive (false);
				IOSSooperWoman [x].SetActive (false);
				IOSMareeza [x].SetActive (false);
				IOSSooperButtonBuns [x].SetActive (false);
				IOSZoello [x].SetActive (false);
				IOSBlackWindow [x].SetActive (false);
				IOSCaptainMerval [x].SetActive (false);
				IOSStartFire [x].SetActive (false);
				IOSLebron [x].SetActive (false);
				IOSBlackPanther [x].SetActive (false);
				IOSGrinch [x].SetActive (false);
				IOSSanta [x].SetActive (false);
				IOSThanos [x].SetActive (false);
				IOSBritebomber [x].SetActive (false);
				IOSSparkleSpecialist [x].SetActive (false);
				IOScodenameelf [x].SetActive (false);
				IOScirquitbreaker [x].SetActive (false);
				IOSRaptor [x].SetActive (false);
				IOSmerrymarudar [x].SetActive (false);
				IOSfunkops [x].SetActive (false);

			}
			for (int x = 0; x < IOSCustomizeTransperntBoxChar.Length; x++) {
				PlayerPrefs.SetInt ("char" + x, 0);

				IOSCustomizeTransperntBoxChar [x].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [x].gameObject.SetActive (false);
			}
			// Worked example: with 17 boxes, the loop writes "char0" through "char16" to 0. This
			// line then raises "char13" back to 1, and only the boxes at index 13 become visible.
			PlayerPrefs.SetInt ("char13", 1);
			IOSCustomizeTransperntBoxChar [13].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [13].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0)
			{
				tutorial.gameObject.SetActive(true);
			}

			// Slot 13 is reported as "char14".
			Analytics.CustomEvent ("char14");
		} else
		{
			unlockAllCharacterClick ();
		}
	}
	/// <summary>
	/// Slot 14 handler, following the same order of steps.
	/// </summary>
	public void ShoeGorathClick()
	{
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			for (int x = 0; x < IOSmales.Length; x++) {
				IOSmales [x].SetActive (false);
				IOSfemales [x].SetActive (false);
				IOSFatman [x].SetActive (false);
				IOSHarlomQueen [x].SetActive (false);
				IOSLadyMama [x].SetActive (false);
				IOSClown [x].SetActive (false);
				IOSDarkInvader [x].SetActive (false);
				IOSFario [x].SetActive (false);
				IOSPsychoMedusa [x].SetActive (false);
				IOSHobocop [x].SetActive (false);
				IOSWonderfulW [x].SetActive (false);
				IOSdonaltrump [x].SetActive (false);
				IOSsailormoon [x].SetActive (false);
				IOSBlender[x].SetActive (false);
				// IOSShoeGorath is the only array set true. The arrays before and after it in the
				// list are all set false at the same index.
				IOSShoeGorath[x].SetActive (true);
				IOSPrincessPeech[x].SetActive (false);
				IOSWannabie[x].SetActive (false);
				IOSHomeoSapien[x].SetActive (false);
				IOShilary[x].SetActive (false);
				IOSLargeSapien[x].SetActive (false);
				IOSEricFartman[x].SetActive (false);
				IOSPrincessBubbleGym[x].SetActive (false);
				IOSSanic[x].SetActive (false);
				IOSStella[x].SetActive (false);
				IOSDan [x].SetActive (false);
				IOSPewdiepie [x].SetActive (false);
				IOSJarkPol [x].SetActive (false);
				IOSLoonganPol [x].SetActive (false);
				IOSGorku [x].SetActive (false);
				IOSMarktiplier [x].SetActive (false);
				IOSJarkSepticEye [x].SetActive (false);
				IOSAlleen [x].SetActive (false);
				IOSSooperWoman [x].SetActive (false);
				IOSMareeza [x].SetActive (false);
				IOSSooperButtonBuns [x].SetActive (false);
				IOSZoello [x].SetActive (false);
				IOSBlackWindow [x].SetActive (false);
				IOSCaptainMerval [x].SetActive (false);
				IOSStartFire [x].SetActive (false);
				IOSLebron [x].SetActive (false);
				IOSBlackPanther [x].SetActive (false);
				IOSGrinch [x].SetActive (false);
				IOSSanta [x].SetActive (false);
				IOSThanos [x].SetActive (false);
				IOSBritebomber [x].SetActive (false);
				IOSSparkleSpecialist [x].SetActive (false);
				IOScodenameelf [x].SetActive (false);
				IOScirquitbreaker [x].SetActive (false);
				IOSRaptor [x].SetActive (false);
				IOSmerrymarudar [x].SetActive (false);
				IOSfunkops [x].SetActive (false);

			}
			for (int x = 0; x < IOSCustomizeTransperntBoxChar.Length; x++) {
				PlayerPrefs.SetInt ("char" + x, 0);

				IOSCustomizeTransperntBoxChar [x].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [x].gameObject.SetActive (false);
			}
			// The highlight lines for index 14 need both box arrays to hold at least 15 entries.
			// The flag is written last so the reset loop cannot clear it.
			PlayerPrefs.SetInt ("char14", 1);
			IOSCustomizeTransperntBoxChar [14].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [14].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0)
			{
				tutorial.gameObject.SetActive(true);
			}

			// Slot 14 is reported as "char15".
			Analytics.CustomEvent ("char15");
		} else
		{
			unlockAllCharacterClick ();
		}
	}
	/// <summary>
	/// Slot 15 handler, with the same sequence as the others.
	/// </summary>
	public void PrincessPeechClick()
	{
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			for (int x = 0; x < IOSmales.Length; x++) {
				IOSmales [x].SetActive (false);
				IOSfemales [x].SetActive (false);
				IOSFatman [x].SetActive (false);
				IOSHarlomQueen [x].SetActive (false);
				IOSLadyMama [x].SetActive (false);
				IOSClown [x].SetActive (false);
				IOSDarkInvader [x].SetActive (false);
				IOSFario [x].SetActive (false);
				IOSPsychoMedusa [x].SetActive (false);
				IOSHobocop [x].SetActive (false);
				IOSWonderfulW [x].SetActive (false);
				IOSdonaltrump [x].SetActive (false);
				IOSsailormoon [x].SetActive (false);
				IOSBlender[x].SetActive (false);
				IOSShoeGorath[x].SetActive (false);
				// IOSPrincessPeech is the array kept active at every index. All other listed
				// arrays are switched off.
				IOSPrincessPeech[x].SetActive (true);
				IOSWannabie[x].SetActive (false);
				IOSHomeoSapien[x].SetActive (false);
				IOShilary[x].SetActive (false);
				IOSLargeSapien[x].SetActive (false);
				IOSEricFartman[x].SetActive (false);
				IOSPrincessBubbleGym[x].SetActive (false);
				IOSSanic[x].SetActive (false);
				IOSStella[x].SetActive (false);
				IOSDan [x].SetActive (false);
				IOSPewdiepie [x].SetActive (false);
				IOSJarkPol [x].SetActive (false);
				IOSLoonganPol [x].SetActive (false);
				IOSGorku [x].SetActive (false);
				IOSMarktiplier [x].SetActive (false);
				IOSJarkSepticEye [x].SetActive (false);
				IOSAlleen [x].SetActive (false);
				IOSSooperWoman [x].SetActive (false);
				IOSMareeza [x].SetActive (false);
				IOSSooperButtonBuns [x].SetActive (false);
				IOSZoello [x].SetActive (false);
				IOSBlackWindow [x].SetActive (false);
				IOSCaptainMerval [x].SetActive (false);
				IOSStartFire [x].SetActive (false);
				IOSLebron [x].SetActive (false);
				IOSBlackPanther [x].SetActive (false);
				IOSGrinch [x].SetActive (false);
				IOSSanta [x].SetActive (false);
				IOSThanos [x].SetActive (false);
				IOSBritebomber [x].SetActive (false);
				IOSSparkleSpecialist [x].SetActive (false);
				IOScodenameelf [x].SetActive (false);
				IOScirquitbreaker [x].SetActive (false);
				IOSRaptor [x].SetActive (false);
				IOSmerrymarudar [x].SetActive (false);
				IOSfunkops [x].SetActive (false);

			}
			for (int x = 0; x < IOSCustomizeTransperntBoxChar.Length; x++) {
				PlayerPrefs.SetInt ("char" + x, 0);

				IOSCustomizeTransperntBoxChar [x].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [x].gameObject.SetActive (false);
			}
			// "char15" becomes the only slot key at 1. Both box arrays need at least 16 entries
			// for these index-15 lines.
			PlayerPrefs.SetInt ("char15", 1);
			IOSCustomizeTransperntBoxChar [15].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [15].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0)
			{
				tutorial.gameObject.SetActive(true);
			}

			// Slot 15 is reported as "char16".
			Analytics.CustomEvent ("char16");
		} else
		{
			unlockAllCharacterClick ();
		}
	}
	/// <summary>
	/// Slot 16 is the highest in this group, so this handler needs the largest box arrays, with at
	/// least 17 entries, to reach its highlight lines without throwing.
	/// </summary>
	public void WannabieClick()
	{
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			for (int x = 0; x < IOSmales.Length; x++) {
				IOSmales [x].SetActive (false);
				IOSfemales [x].SetActive (false);
				IOSFatman [x].SetActive (false);
				IOSHarlomQueen [x].SetActive (false);
				IOSLadyMama [x].SetActive (false);
				IOSClown [x].SetActive (false);
				IOSDarkInvader [x].SetActive (false);
				IOSFario [x].SetActive (false);
				IOSPsychoMedusa [x].SetActive (false);
				IOSHobocop [x].SetActive (false);
				IOSWonderfulW [x].SetActive (false);
				IOSdonaltrump [x].SetActive (false);
				IOSsailormoon [x].SetActive (false);
				IOSBlender[x].SetActive (false);
				IOSShoeGorath[x].SetActive (false);
				IOSPrincessPeech[x].SetActive (false);
				// IOSWannabie is the array set true here, which leaves every other listed
				// character hidden at each index.
				IOSWannabie[x].SetActive (true);
				IOSHomeoSapien[x].SetActive (false);
				IOShilary[x].SetActive (false);
				IOSLargeSapien[x].SetActive (false);
				IOSEricFartman[x].SetActive (false);
				IOSPrincessBubbleGym[x].SetActive (false);
				IOSSanic[x].SetActive (false);
				IOSStella[x].SetActive (false);
				IOSDan [x].SetActive (false);
				IOSPewdiepie [x].SetActive (false);
				IOSJarkPol [x].SetActive (false);
				IOSLoonganPol [x].SetActive (false);
				IOSGorku [x].SetActive (false);
				IOSMarktiplier [x].SetActive (false);
				IOSJarkSepticEye [x].SetActive (false);
				IOSAlleen [x].SetActive (false);
				IOSSooperWoman [x].SetActive (false);
				IOSMareeza [x].SetActive (false);
				IOSSooperButtonBuns [x].SetActive (false);
				IOSZoello [x].SetActive (false);
				IOSBlackWindow [x].SetActive (false);
				IOSCaptainMerval [x].SetActive (false);
				IOSStartFire [x].SetActive (false);
				IOSLebron [x].SetActive (false);
				IOSBlackPanther [x].SetActive (false);
				IOSGrinch [x].SetActive (false);
				IOSSanta [x].SetActive (false);
				IOSThanos [x].SetActive (false);
				IOSBritebomber [x].SetActive (false);
				IOSSparkleSpecialist [x].SetActive (false);
				IOScodenameelf [x].SetActive (false);
				IOScirquitbreaker [x].SetActive (false);
				IOSRaptor [x].SetActive (false);
				IOSmerrymarudar [x].SetActive (false);
				IOSfunkops [x].SetActive (false);

			}
			for (int x = 0; x < IOSCustomizeTransperntBoxChar.Length; x++) {
				PlayerPrefs.SetInt ("char" + x, 0);

				IOSCustomizeTransperntBoxChar [x].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [x].gameObject.SetActive (false);
			}
			// After the reset, "char16" is raised to 1, and the boxes at index 16 are the only
			// ones shown.
			PlayerPrefs.SetInt ("char16", 1);
			IOSCustomizeTransperntBoxChar [16].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [16].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0)
			{
				tutorial.gameObject.SetActive(true);
			}

			// Slot 16 is reported as "char17", the last event name this group sends.
			Analytics.CustomEvent ("char17");
		} else
		{
			// As in every handler here, the locked path only calls unlockAllCharacterClick.
			unlockAllCharacterClick ();
		}
	}
}
