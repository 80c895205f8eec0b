/*
 * Button handlers that switch the player's character among slots 1 to 8, each either applying the
 * choice or, when the slot is locked, sending the player down an unlock path. An applying handler
 * walks the per-character object arrays over the index range of IOSmales, leaving only its own
 * character's objects active. It then clears every "char"+i flag and hides every highlight box
 * before setting its own flag and box, so one slot is marked afterwards. It then calls
 * commonCharecter, hides character, stores gender 2, shows tutorial while the tutorial flag is 0,
 * and logs a custom analytics event. Slot 1 has no gate, slots 2 to 5 each check their own
 * "watchad" PlayerPrefs flag, and slots 6 to 8 share the "unlockAllCharacter" flag.
 */
using UnityEngine;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Selects slot 1 with no check at all; it is the only handler in this group without an unlock
	/// gate, so it can always be used to fall back to the IOSfemales character.
	/// </summary>
	public void defaultfemale(){
		// Index i runs over IOSmales.Length but also indexes every other character array, so each
		// of those arrays must be at least as long as IOSmales; a shorter one throws
		// IndexOutOfRangeException partway through, after some objects have already been toggled.
		for (int i = 0; i < IOSmales.Length; i++)
		{
			IOSmales[i].SetActive(false);
			// Only the IOSfemales entry is switched on and every other array at index i is
			// switched off, so after the loop one character's objects are visible at each index.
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

		// Zeroes keys "char0" up to "char"+(Length-1) and hides both highlight boxes for each
		// slot; IOSCharacterTransperntBoxChar is read with the same i, so it must be no shorter
		// than IOSCustomizeTransperntBoxChar.
		for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
		{
			PlayerPrefs.SetInt("char"+i, 0);
			IOSCustomizeTransperntBoxChar[i].gameObject.SetActive (false);
			IOSCharacterTransperntBoxChar[i].gameObject.SetActive (false);
		}

		// Marks slot 1 after the reset, so the stored selection is one-hot: among the keys the
		// loop just cleared, only "char1" reads 1. Index 1 needs at least two entries in each box
		// array.
		PlayerPrefs.SetInt ("char1", 1);
		IOSCustomizeTransperntBoxChar [1].gameObject.SetActive (true);
		IOSCharacterTransperntBoxChar [1].gameObject.SetActive (true);
		// commonCharecter runs before character is hidden, so the SetActive(false) below is the
		// last change made to that object here, whatever the call does to it.
		commonCharecter ();
		character.SetActive (false);
		// Every handler in this group stores gender as 2, whichever character is picked.
		PlayerPrefs.SetInt ("gender", 2);
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run with no
		// "didtutorialfinish" saved the tutorial object is shown; these handlers only ever turn it
		// on, never off.
		if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
			tutorial.SetActive (true);
		}
		// The event name is one above the slot number: slot 1 logs "char2", and in general slot n
		// logs "char"+(n+1). The returned AnalyticsResult is discarded.
		Analytics.CustomEvent ("char2");
	}

	/// <summary>
	/// Slot 2, gated on "watchad1"; the gate suffix is one below the slot number, as it is for
	/// slots 3 to 5 with "watchad2" to "watchad4".
	/// </summary>
	public void FatmanClick(){
		
		// A missing "watchad1" reads 0, so a fresh install takes the else branch; any stored value
		// other than exactly 1 also counts as locked.
		if (PlayerPrefs.GetInt ("watchad1") == 1) {
			// Same length rule as in defaultfemale: every character array must be at least as long
			// as IOSmales.
			for (int i = 0; i < IOSmales.Length; i++) {
				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				// IOSFatman is the only array switched on in this loop.
				IOSFatman [i].SetActive (true);
				IOSHarlomQueen[i].SetActive(false);
				IOSLadyMama[i].SetActive(false);
				IOSClown [i].SetActive (false);
				IOSDarkInvader [i].SetActive (false);
				IOSFario [i].SetActive (false);
				IOSPsychoMedusa [i].SetActive (false);
				IOSHobocop [i].SetActive (false);
				IOSWonderfulW [i].SetActive (false);
				IOSdonaltrump [i].SetActive (false);
				IOSsailormoon [i].SetActive (false);
				IOSBlender [i].SetActive (false);
				IOSShoeGorath [i].SetActive (false);
				IOSPrincessPeech [i].SetActive (false);
				IOSWannabie [i].SetActive (false);
				IOSHomeoSapien [i].SetActive (false);
				IOShilary [i].SetActive (false);
				IOSLargeSapien [i].SetActive (false);
				IOSEricFartman [i].SetActive (false);
				IOSPrincessBubbleGym [i].SetActive (false);
				IOSSanic [i].SetActive (false);
				IOSStella [i].SetActive (false);
				IOSDan [i].SetActive (false);
				IOSPewdiepie [i].SetActive (false);
				IOSJarkPol [i].SetActive (false);
				IOSLoonganPol [i].SetActive (false);
				IOSGorku [i].SetActive (false);
				IOSMarktiplier [i].SetActive (false);
				IOSJarkSepticEye [i].SetActive (false);
				IOSAlleen [i].SetActive (false);
				IOSSooperWoman [i].SetActive (false);
				IOSMareeza [i].SetActive (false);
				IOSSooperButtonBuns [i].SetActive (false);
				IOSZoello [i].SetActive (false);
				IOSBlackWindow [i].SetActive (false);
				IOSCaptainMerval [i].SetActive (false);
				IOSStartFire [i].SetActive (false);
				IOSLebron [i].SetActive (false);
				IOSBlackPanther [i].SetActive (false);
				IOSGrinch [i].SetActive (false);
				IOSSanta [i].SetActive (false);
				IOSThanos [i].SetActive (false);
				IOSBritebomber [i].SetActive (false);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}

			// Clears the stored selection and both highlight boxes for every slot before the new
			// one is set.
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i, 0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive (false);
			}

			// Marks slot 2: "char2" becomes 1 and box index 2 is shown, which needs at least three
			// entries in each box array.
			PlayerPrefs.SetInt ("char2", 1);
			IOSCustomizeTransperntBoxChar [2].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [2].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
				tutorial.SetActive (true);
			}
			// Slot 2 logs "char3", following the n+1 naming.
			Analytics.CustomEvent ("char3");
		}
		else{
			// On the locked path the selection, gender, tutorial and analytics stay as they were;
			// only "tempwatchad1" is written, and it is set before CharVideoClick is called, so
			// the value is already in PlayerPrefs during that call.
			PlayerPrefs.SetInt ("tempwatchad1", 1);
			CharVideoClick ();
		}
	}
	/// <summary>
	/// Slot 3, gated on "watchad2"; it runs the same steps as FatmanClick with IOSHarlomQueen
	/// active and box index 3.
	/// </summary>
	public void HarlomQueenClick(){

		if (PlayerPrefs.GetInt ("watchad2") == 1) {
			// Only one array is set true at each index, so the order in which the arrays are
			// toggled does not change the final state.
			for (int i = 0; i < IOSmales.Length; i++) {
				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				IOSFatman [i].SetActive (false);
				IOSHarlomQueen [i].SetActive (true);
				IOSLadyMama [i].SetActive (false);
				IOSClown [i].SetActive (false);
				IOSDarkInvader [i].SetActive (false);
				IOSFario [i].SetActive (false);
				IOSPsychoMedusa [i].SetActive (false);
				IOSHobocop [i].SetActive (false);
				IOSWonderfulW [i].SetActive (false);
				IOSdonaltrump [i].SetActive (false);
				IOSsailormoon [i].SetActive (false);
				IOSBlender [i].SetActive (false);
				IOSShoeGorath [i].SetActive (false);
				IOSPrincessPeech [i].SetActive (false);
				IOSWannabie [i].SetActive (false);
				IOSHomeoSapien [i].SetActive (false);
				IOShilary [i].SetActive (false);
				IOSLargeSapien [i].SetActive (false);
				IOSEricFartman [i].SetActive (false);
				IOSPrincessBubbleGym [i].SetActive (false);
				IOSSanic [i].SetActive (false);
				IOSStella [i].SetActive (false);
				IOSDan [i].SetActive (false);
				IOSPewdiepie [i].SetActive (false);
				IOSJarkPol [i].SetActive (false);
				IOSLoonganPol [i].SetActive (false);
				IOSGorku [i].SetActive (false);
				IOSMarktiplier [i].SetActive (false);
				IOSJarkSepticEye [i].SetActive (false);
				IOSAlleen [i].SetActive (false);
				IOSSooperWoman [i].SetActive (false);
				IOSMareeza [i].SetActive (false);
				IOSSooperButtonBuns [i].SetActive (false);
				IOSZoello [i].SetActive (false);
				IOSBlackWindow [i].SetActive (false);
				IOSCaptainMerval [i].SetActive (false);
				IOSStartFire [i].SetActive (false);
				IOSLebron [i].SetActive (false);
				IOSBlackPanther [i].SetActive (false);
				IOSGrinch [i].SetActive (false);
				IOSSanta [i].SetActive (false);
				IOSThanos [i].SetActive (false);
				IOSBritebomber [i].SetActive (false);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}

			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i, 0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive (false);
			}

			// Needs at least four entries in each box array for index 3.
			PlayerPrefs.SetInt ("char3", 1);
			IOSCustomizeTransperntBoxChar [3].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [3].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
				tutorial.SetActive (true);
			}
			// Slot 3 logs "char4".
			Analytics.CustomEvent ("char4");
		} else {
			// The temp key carries the same suffix as the gate key checked above, so slot 3 writes
			// "tempwatchad2".
			PlayerPrefs.SetInt ("tempwatchad2", 1);
			CharVideoClick ();
		}
	}
	/// <summary>
	/// Slot 4, gated on "watchad3", with IOSLadyMama active and box index 4; a locked tap writes
	/// "tempwatchad3".
	/// </summary>
	public void LadyMamaClick(){

		if (PlayerPrefs.GetInt ("watchad3") == 1) {
			for (int i = 0; i < IOSmales.Length; i++) {
				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				IOSFatman [i].SetActive (false);
				IOSHarlomQueen [i].SetActive (false);
				IOSLadyMama [i].SetActive (true);
				IOSClown [i].SetActive (false);
				IOSDarkInvader [i].SetActive (false);
				IOSFario [i].SetActive (false);
				IOSPsychoMedusa [i].SetActive (false);
				IOSHobocop [i].SetActive (false);
				IOSWonderfulW [i].SetActive (false);
				IOSdonaltrump [i].SetActive (false);
				IOSsailormoon [i].SetActive (false);
				IOSBlender [i].SetActive (false);
				IOSShoeGorath [i].SetActive (false);
				IOSPrincessPeech [i].SetActive (false);
				IOSWannabie [i].SetActive (false);
				IOSHomeoSapien [i].SetActive (false);
				IOShilary [i].SetActive (false);
				IOSLargeSapien [i].SetActive (false);
				IOSEricFartman [i].SetActive (false);
				IOSPrincessBubbleGym [i].SetActive (false);
				IOSSanic [i].SetActive (false);
				IOSStella [i].SetActive (false);
				IOSDan [i].SetActive (false);
				IOSPewdiepie [i].SetActive (false);
				IOSJarkPol [i].SetActive (false);
				IOSLoonganPol [i].SetActive (false);
				IOSGorku [i].SetActive (false);
				IOSMarktiplier [i].SetActive (false);
				IOSJarkSepticEye [i].SetActive (false);
				IOSAlleen [i].SetActive (false);
				IOSSooperWoman [i].SetActive (false);
				IOSMareeza [i].SetActive (false);
				IOSSooperButtonBuns [i].SetActive (false);
				IOSZoello [i].SetActive (false);
				IOSBlackWindow [i].SetActive (false);
				IOSCaptainMerval [i].SetActive (false);
				IOSStartFire [i].SetActive (false);
				IOSLebron [i].SetActive (false);
				IOSBlackPanther [i].SetActive (false);
				IOSGrinch [i].SetActive (false);
				IOSSanta [i].SetActive (false);
				IOSThanos [i].SetActive (false);
				IOSBritebomber [i].SetActive (false);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}

			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i, 0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive (false);
			}

			// Index 4 needs at least five entries in each box array.
			PlayerPrefs.SetInt ("char4", 1);
			IOSCustomizeTransperntBoxChar [4].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [4].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
				tutorial.SetActive (true);
			}
			// Slot 4 logs "char5".
			Analytics.CustomEvent ("char5");
		} else {
			PlayerPrefs.SetInt ("tempwatchad3", 1);
			CharVideoClick ();
		}
	}
	/// <summary>
	/// Slot 5, gated on "watchad4", with IOSClown active; it is the last slot here with its own
	/// per-character flag.
	/// </summary>
	public void ClownClick(){

		if (PlayerPrefs.GetInt ("watchad4") == 1) {
			for (int i = 0; i < IOSmales.Length; i++) {
				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				IOSFatman [i].SetActive (false);
				IOSHarlomQueen [i].SetActive (false);
				IOSLadyMama [i].SetActive (false);
				IOSClown [i].SetActive (true);
				IOSDarkInvader [i].SetActive (false);
				IOSFario [i].SetActive (false);
				IOSPsychoMedusa [i].SetActive (false);
				IOSHobocop [i].SetActive (false);
				IOSWonderfulW [i].SetActive (false);
				IOSdonaltrump [i].SetActive (false);
				IOSsailormoon [i].SetActive (false);
				IOSBlender [i].SetActive (false);
				IOSShoeGorath [i].SetActive (false);
				IOSPrincessPeech [i].SetActive (false);
				IOSWannabie [i].SetActive (false);
				IOSHomeoSapien [i].SetActive (false);
				IOShilary [i].SetActive (false);
				IOSLargeSapien [i].SetActive (false);
				IOSEricFartman [i].SetActive (false);
				IOSPrincessBubbleGym [i].SetActive (false);
				IOSSanic [i].SetActive (false);
				IOSStella [i].SetActive (false);
				IOSDan [i].SetActive (false);
				IOSPewdiepie [i].SetActive (false);
				IOSJarkPol [i].SetActive (false);
				IOSLoonganPol [i].SetActive (false);
				IOSGorku [i].SetActive (false);
				IOSMarktiplier [i].SetActive (false);
				IOSJarkSepticEye [i].SetActive (false);
				IOSAlleen [i].SetActive (false);
				IOSSooperWoman [i].SetActive (false);
				IOSMareeza [i].SetActive (false);
				IOSSooperButtonBuns [i].SetActive (false);
				IOSZoello [i].SetActive (false);
				IOSBlackWindow [i].SetActive (false);
				IOSCaptainMerval [i].SetActive (false);
				IOSStartFire [i].SetActive (false);
				IOSLebron [i].SetActive (false);
				IOSBlackPanther [i].SetActive (false);
				IOSGrinch [i].SetActive (false);
				IOSSanta [i].SetActive (false);
				IOSThanos [i].SetActive (false);
				IOSBritebomber [i].SetActive (false);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i, 0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive (false);
			}

			// Index 5 needs at least six entries in each box array.
			PlayerPrefs.SetInt ("char5", 1);
			IOSCustomizeTransperntBoxChar [5].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [5].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
				tutorial.SetActive (true);
			}
			// Slot 5 logs "char6".
			Analytics.CustomEvent ("char6");
		} else {
			// Writes "tempwatchad4", matching the "watchad4" gate, before CharVideoClick runs.
			PlayerPrefs.SetInt ("tempwatchad4", 1);
			CharVideoClick ();
		}
	}
	/// <summary>
	/// Slot 6 is the first slot that shares the single flag "unlockAllCharacter": a value of 1
	/// opens slots 6, 7 and 8 together, and a missing or non-1 value locks all three.
	/// </summary>
	public void DarkInvaderClick(){
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {

			// IOSDarkInvader is the only array switched on; the same IOSmales length rule applies.
			for (int i = 0; i < IOSmales.Length; i++) {
				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				IOSFatman [i].SetActive (false);
				IOSHarlomQueen [i].SetActive (false);
				IOSLadyMama [i].SetActive (false);
				IOSClown [i].SetActive (false);
				IOSDarkInvader [i].SetActive (true);
				IOSFario [i].SetActive (false);
				IOSPsychoMedusa [i].SetActive (false);
				IOSHobocop [i].SetActive (false);
				IOSWonderfulW [i].SetActive (false);
				IOSdonaltrump [i].SetActive (false);
				IOSsailormoon [i].SetActive (false);
				IOSBlender [i].SetActive (false);
				IOSShoeGorath [i].SetActive (false);
				IOSPrincessPeech [i].SetActive (false);
				IOSWannabie [i].SetActive (false);
				IOSHomeoSapien [i].SetActive (false);
				IOShilary [i].SetActive (false);
				IOSLargeSapien [i].SetActive (false);
				IOSEricFartman [i].SetActive (false);
				IOSPrincessBubbleGym [i].SetActive (false);
				IOSSanic [i].SetActive (false);
				IOSStella [i].SetActive (false);
				IOSDan [i].SetActive (false);
				IOSPewdiepie [i].SetActive (false);
				IOSJarkPol [i].SetActive (false);
				IOSLoonganPol [i].SetActive (false);
				IOSGorku [i].SetActive (false);
				IOSMarktiplier [i].SetActive (false);
				IOSJarkSepticEye [i].SetActive (false);
				IOSAlleen [i].SetActive (false);
				IOSSooperWoman [i].SetActive (false);
				IOSMareeza [i].SetActive (false);
				IOSSooperButtonBuns [i].SetActive (false);
				IOSZoello [i].SetActive (false);
				IOSBlackWindow [i].SetActive (false);
				IOSCaptainMerval [i].SetActive (false);
				IOSStartFire [i].SetActive (false);
				IOSLebron [i].SetActive (false);
				IOSBlackPanther [i].SetActive (false);
				IOSGrinch [i].SetActive (false);
				IOSSanta [i].SetActive (false);
				IOSThanos [i].SetActive (false);
				IOSBritebomber [i].SetActive (false);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i, 0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive (false);
			}

			// Index 6 needs at least seven entries in each box array.
			PlayerPrefs.SetInt ("char6", 1);
			IOSCustomizeTransperntBoxChar [6].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [6].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
				tutorial.SetActive (true);
			}
			// Slot 6 logs "char7".
			Analytics.CustomEvent ("char7");
		}else{
			// Locked slots 6 to 8 call unlockAllCharacterClick with no per-slot key written first,
			// unlike slots 2 to 5, so PlayerPrefs holds no record of which of the three was
			// tapped.
			unlockAllCharacterClick ();
		}
	}
	
	/// <summary>
	/// Slot 7 uses the same shared gate as DarkInvaderClick, with IOSFario active and box index 7.
	/// </summary>
	public void FarioClick(){
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			for (int i = 0; i < IOSmales.Length; i++) {
				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				IOSFatman [i].SetActive (false);
				IOSHarlomQueen [i].SetActive (false);
				IOSLadyMama [i].SetActive (false);
				IOSClown [i].SetActive (false);
				IOSDarkInvader [i].SetActive (false);
				IOSFario [i].SetActive (true);
				IOSPsychoMedusa [i].SetActive (false);
				IOSHobocop [i].SetActive (false);
				IOSWonderfulW [i].SetActive (false);
				IOSdonaltrump [i].SetActive (false);
				IOSsailormoon [i].SetActive (false);
				IOSBlender [i].SetActive (false);
				IOSShoeGorath [i].SetActive (false);
				IOSPrincessPeech [i].SetActive (false);
				IOSWannabie [i].SetActive (false);
				IOSHomeoSapien [i].SetActive (false);
				IOShilary [i].SetActive (false);
				IOSLargeSapien [i].SetActive (false);
				IOSEricFartman [i].SetActive (false);
				IOSPrincessBubbleGym [i].SetActive (false);
				IOSSanic [i].SetActive (false);
				IOSStella [i].SetActive (false);
				IOSDan [i].SetActive (false);
				IOSPewdiepie [i].SetActive (false);
				IOSJarkPol [i].SetActive (false);
				IOSLoonganPol [i].SetActive (false);
				IOSGorku [i].SetActive (false);
				IOSMarktiplier [i].SetActive (false);
				IOSJarkSepticEye [i].SetActive (false);
				IOSAlleen [i].SetActive (false);
				IOSSooperWoman [i].SetActive (false);
				IOSMareeza [i].SetActive (false);
				IOSSooperButtonBuns [i].SetActive (false);
				IOSZoello [i].SetActive (false);
				IOSBlackWindow [i].SetActive (false);
				IOSCaptainMerval [i].SetActive (false);
				IOSStartFire [i].SetActive (false);
				IOSLebron [i].SetActive (false);
				IOSBlackPanther [i].SetActive (false);
				IOSGrinch [i].SetActive (false);
				IOSSanta [i].SetActive (false);
				IOSThanos [i].SetActive (false);
				IOSBritebomber [i].SetActive (false);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}

			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i, 0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive (false);
			}

			// Index 7 needs at least eight entries in each box array.
			PlayerPrefs.SetInt ("char7", 1);
			IOSCustomizeTransperntBoxChar [7].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [7].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
				tutorial.SetActive (true);
			}
			// Slot 7 logs "char8".
			Analytics.CustomEvent ("char8");
		}else{
			unlockAllCharacterClick ();
		}
	}
	/// <summary>
	/// Slot 8, the highest in this group: IOSPsychoMedusa active, key "char8", box index 8 and
	/// event "char9", behind the shared "unlockAllCharacter" gate.
	/// </summary>
	public void PsychoMedusaClick(){
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			for (int i = 0; i < IOSmales.Length; i++) {
				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				IOSFatman [i].SetActive (false);
				IOSHarlomQueen [i].SetActive (false);
				IOSLadyMama [i].SetActive (false);
				IOSClown [i].SetActive (false);
				IOSDarkInvader [i].SetActive (false);
				IOSFario [i].SetActive (false);
				IOSPsychoMedusa [i].SetActive (true);
				IOSHobocop [i].SetActive (false);
				IOSWonderfulW [i].SetActive (false);
				IOSdonaltrump [i].SetActive (false);
				IOSsailormoon [i].SetActive (false);
				IOSBlender [i].SetActive (false);
				IOSShoeGorath [i].SetActive (false);
				IOSPrincessPeech [i].SetActive (false);
				IOSWannabie [i].SetActive (false);
				IOSHomeoSapien [i].SetActive (false);
				IOShilary [i].SetActive (false);
				IOSLargeSapien [i].SetActive (false);
				IOSEricFartman [i].SetActive (false);
				IOSPrincessBubbleGym [i].SetActive (false);
				IOSSanic [i].SetActive (false);
				IOSStella [i].SetActive (false);
				IOSDan [i].SetActive (false);
				IOSPewdiepie [i].SetActive (false);
				IOSJarkPol [i].SetActive (false);
				IOSLoonganPol [i].SetActive (false);
				IOSGorku [i].SetActive (false);
				IOSMarktiplier [i].SetActive (false);
				IOSJarkSepticEye [i].SetActive (false);
				IOSAlleen [i].SetActive (false);
				IOSSooperWoman [i].SetActive (false);
				IOSMareeza [i].SetActive (false);
				IOSSooperButtonBuns [i].SetActive (false);
				IOSZoello [i].SetActive (false);
				IOSBlackWindow [i].SetActive (false);
				IOSCaptainMerval [i].SetActive (false);
				IOSStartFire [i].SetActive (false);
				IOSLebron [i].SetActive (false);
				IOSBlackPanther [i].SetActive (false);
				IOSGrinch [i].SetActive (false);
				IOSSanta [i].SetActive (false);
				IOSThanos [i].SetActive (false);
				IOSBritebomber [i].SetActive (false);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i, 0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive (false);
			}

			// Index 8 is the largest used in this group, so this handler needs both box arrays to
			// hold nine or more entries.
			PlayerPrefs.SetInt ("char8", 1);
			IOSCustomizeTransperntBoxChar [8].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [8].gameObject.SetActive (true);
			commonCharecter ();
			character.SetActive (false);
			PlayerPrefs.SetInt ("gender", 2);
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
				tutorial.SetActive (true);
			}
			Analytics.CustomEvent ("char9");
		}else{
			// Same unlock path as the other shared-gate slots; the current selection is left
			// unchanged.
			unlockAllCharacterClick ();
		}
	}
}
