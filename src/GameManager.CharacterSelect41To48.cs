/*
 * Switches the selected character to one of slots 41 through 48, one public click handler per
 * slot. Every handler has the same shape. When the stored unlock flag equals 1, it hides all 51
 * parallel model arrays except its own, clears every per-slot "char" preference key and both
 * highlight boxes, and then marks its own slot. It then calls commonCharecter, hides the character
 * object, stores gender 2, shows the tutorial if it is unfinished, and sends an analytics event.
 * Otherwise it only calls unlockAllCharacterClick. All handlers write the same GameObjects and
 * PlayerPrefs keys, so whichever handler ran last decides the stored selection.
 */
using UnityEngine;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Selects slot 41, with IOSGrinch as its model array and "char42" as its analytics event.
	/// </summary>
	public void GrinchClick() {

		// PlayerPrefs.GetInt returns 0 for a key that was never written. Until something stores 1
		// under this key, the handler reaches only unlockAllCharacterClick in the else branch and
		// changes nothing else.
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			
			// The loop bound comes from IOSmales alone, but index i is used on all 51 arrays
			// below. Each of them must hold at least as many elements as IOSmales, otherwise an
			// IndexOutOfRangeException stops the loop partway and leaves some models hidden and
			// others still showing.
			for (int i = 0; i < IOSmales.Length; i++) {


				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				IOSFatman [i].SetActive (false);
				IOSHarlomQueen [i].SetActive (false);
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
				// This is the only true in the block, so every element of IOSGrinch becomes active
				// while the same index in the other 50 arrays is hidden.
				IOSGrinch [i].SetActive (true);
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

			// Resets the flags char0 up to charN-1, where N is the length of
			// IOSCustomizeTransperntBoxChar, and hides both boxes for each slot.
			// IOSCharacterTransperntBoxChar uses the same j, so it must be at least N long.
			for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++) {
				PlayerPrefs.SetInt ("char" + j, 0);
				IOSCustomizeTransperntBoxChar [j].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [j].gameObject.SetActive (false);
			}

			// This must come after the clearing loop, which has just set this key to 0.
			// Concatenation builds the key "char41". Indexing 41 requires both box arrays to hold
			// at least 42 elements.
			PlayerPrefs.SetInt ("char" + 41, 1);
			IOSCustomizeTransperntBoxChar [41].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [41].gameObject.SetActive (true);





			// Runs only after the model, the slot flag and the boxes are set, so any of that state
			// it reads already shows slot 41.
			commonCharecter ();

			character.SetActive (false);

			// Each handler in this group stores the same value 2, whichever model it picked.
			PlayerPrefs.SetInt ("gender", 2);

			// A tutorial flag that was never written also reads as 0, so on a first run the
			// tutorial object is switched on here.
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {

				tutorial.SetActive (true);

			} 

			// Event names are the slot number plus one: slot 41 reports "char42".
			UnityEngine.Analytics.Analytics.CustomEvent ("char42");

		}
		else{

			// Reached for any stored value other than 1, not only 0. None of the selection steps
			// above run in that case.
			unlockAllCharacterClick ();
		}




	}

	/// <summary>
	/// Selects slot 42 through the same steps as GrinchClick, with IOSSanta as the one active array
	/// and "char43" as the event.
	/// </summary>
	public void SantaClick() {
		
		// The unlock check happens before any change, so a locked state leaves the previous
		// selection fully intact.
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
				// Only IOSSanta is enabled. Every other array, including IOSGrinch, is set false,
				// so switching from slot 41 to 42 leaves no model from slot 41 visible.
				IOSSanta [i].SetActive (true);
				IOSThanos [i].SetActive (false);
				IOSBritebomber [i].SetActive (false);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}

			// Clearing every slot first means at most one "char" key holds 1 after this handler
			// finishes, no matter which slot was set before.
			for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++) {
				PlayerPrefs.SetInt ("char" + j, 0);
				IOSCustomizeTransperntBoxChar [j].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [j].gameObject.SetActive (false);
			}

			// Sets "char42" to 1 after the loop above set it to 0. If these two steps were
			// swapped, no slot would remain marked.
			PlayerPrefs.SetInt ("char" + 42, 1);
			IOSCustomizeTransperntBoxChar [42].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [42].gameObject.SetActive (true);





			// Same order as in each handler: the shared call runs after the slot is stored and
			// before the character object is hidden.
			commonCharecter ();

			character.SetActive (false);

			PlayerPrefs.SetInt ("gender", 2);

			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {


				tutorial.SetActive (true);
			} 
			// Slot 42 reports "char43".
			UnityEngine.Analytics.Analytics.CustomEvent ("char43");
		}
		else{

			// Only this call runs while the unlock flag is not 1.
			unlockAllCharacterClick ();
		}


	}
	/// <summary>
	/// Selects slot 43, with IOSThanos as its model array and "char44" as its event.
	/// </summary>
	public void ThanosClick() {
		
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			// The arrays are walked in parallel by position, so element i of each array belongs to
			// the same variant, and all variants of slot 43 are switched on together.
			for (int i = 0; i < IOSmales.Length; i++) {


				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				IOSFatman [i].SetActive (false);
				IOSHarlomQueen [i].SetActive (false);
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
				// IOSThanos is the only array set true in this loop.
				IOSThanos [i].SetActive (true);
				IOSBritebomber [i].SetActive (false);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}


			// Worked case: if IOSCustomizeTransperntBoxChar has 49 elements, this loop writes
			// char0 through char48 as 0 and hides 98 boxes before slot 43 is marked.
			for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++) {
				PlayerPrefs.SetInt ("char" + j, 0);
				IOSCustomizeTransperntBoxChar [j].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [j].gameObject.SetActive (false);
			}

			// The key "char43" is the slot's only persisted mark. Its box index must exist in both
			// arrays, which therefore need at least 44 elements.
			PlayerPrefs.SetInt ("char" + 43, 1);
			IOSCustomizeTransperntBoxChar [43].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [43].gameObject.SetActive (true);


			commonCharecter ();

			character.SetActive (false);

			PlayerPrefs.SetInt ("gender", 2);

			// The tutorial is only ever switched on here, never off. If it is already active, this
			// line leaves it active.
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {


				tutorial.SetActive (true);
			} 

			// Slot 43 reports "char44".
			UnityEngine.Analytics.Analytics.CustomEvent ("char44");
		}
		else{

			// When this branch runs, PlayerPrefs and the model arrays are not touched by this
			// method.
			unlockAllCharacterClick ();
		}

	}
	/// <summary>
	/// Selects slot 44, with IOSBritebomber as its model array and "char45" as its event.
	/// </summary>
	public void BritebomberClick() {
		
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			// The loop has no early exit, so every array is visited for each i even when an
			// element is already in the requested state.
			for (int i = 0; i < IOSmales.Length; i++) {


				IOSmales [i].SetActive (false);
				IOSfemales [i].SetActive (false);
				IOSFatman [i].SetActive (false);
				IOSHarlomQueen [i].SetActive (false);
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
				// IOSBritebomber is the only array set true.
				IOSBritebomber [i].SetActive (true);
				IOSSparkleSpecialist [i].SetActive (false);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}


			// The boxes are hidden as each flag is cleared, so the visible highlight and the
			// stored flag change together for every slot.
			for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++) {
				PlayerPrefs.SetInt ("char" + j, 0);
				IOSCustomizeTransperntBoxChar [j].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [j].gameObject.SetActive (false);
			}

			// Marks "char44" and shows index 44 in both box arrays. The arrays need at least 45
			// elements.
			PlayerPrefs.SetInt ("char" + 44, 1);
			IOSCustomizeTransperntBoxChar [44].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [44].gameObject.SetActive (true);







			commonCharecter ();

			character.SetActive (false);

			// The stored gender is 2 for this slot as well, overwriting any value from an earlier
			// selection.
			PlayerPrefs.SetInt ("gender", 2);

			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {


				tutorial.SetActive (true);
			} 

			// Slot 44 reports "char45".
			UnityEngine.Analytics.Analytics.CustomEvent ("char45");
		}
		else{

			unlockAllCharacterClick ();
		}

	}
	/// <summary>
	/// Selects slot 45, with IOSSparkleSpecialist as its model array and "char46" as its event.
	/// </summary>
	public void SparkleSpecialistClick() {
		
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
				// IOSSparkleSpecialist is the only array set true.
				IOSSparkleSpecialist [i].SetActive (true);
				IOScodenameelf [i].SetActive (false);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}


			// This loop is bounded by the box array length, not by IOSmales.Length, because slot
			// keys and boxes are counted per slot rather than per model variant.
			for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++) {
				PlayerPrefs.SetInt ("char" + j, 0);
				IOSCustomizeTransperntBoxChar [j].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [j].gameObject.SetActive (false);
			}

			// Marks "char45" and shows box 45 in both arrays, which need 46 or more elements.
			PlayerPrefs.SetInt ("char" + 45, 1);
			IOSCustomizeTransperntBoxChar [45].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [45].gameObject.SetActive (true);


			commonCharecter ();

			// Hiding the character object comes after commonCharecter, so that call still sees the
			// object in whatever state it had before.
			character.SetActive (false);

			PlayerPrefs.SetInt ("gender", 2);

			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {


				tutorial.SetActive (true);
			} 
			// Slot 45 reports "char46".
			UnityEngine.Analytics.Analytics.CustomEvent ("char46");
		}
		else{

			unlockAllCharacterClick ();
		}

	}
	/// <summary>
	/// Selects slot 46, with IOScodenameelf as its model array and "char47" as its event.
	/// </summary>
	public void codenameelfClick() {
		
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
				// IOScodenameelf is the only array set true.
				IOScodenameelf [i].SetActive (true);
				IOScirquitbreaker [i].SetActive (false);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}


			// Resets all slots, including slots 41 to 48 handled in this file, so choosing slot 46
			// clears a previous choice of slot 41 or 48.
			for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++) {
				PlayerPrefs.SetInt ("char" + j, 0);
				IOSCustomizeTransperntBoxChar [j].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [j].gameObject.SetActive (false);
			}

			// Marks "char46" and shows box 46, which needs both arrays to have at least 47
			// elements.
			PlayerPrefs.SetInt ("char" + 46, 1);
			IOSCustomizeTransperntBoxChar [46].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [46].gameObject.SetActive (true);



			commonCharecter ();

			character.SetActive (false);

			PlayerPrefs.SetInt ("gender", 2);

			// The tutorial check reads the stored flag on every click, so the tutorial keeps being
			// shown on each selection until that flag holds a value other than 0.
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {


				tutorial.SetActive (true);
			} 
			// Slot 46 reports "char47".
			UnityEngine.Analytics.Analytics.CustomEvent ("char47");
		}
		else{

			unlockAllCharacterClick ();
		}

	}
	/// <summary>
	/// Selects slot 47, with IOScirquitbreaker as its model array and "char48" as its event.
	/// </summary>
	public void cirquitbreakerClick() {
		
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
				// IOScirquitbreaker is the only array set true.
				IOScirquitbreaker [i].SetActive (true);
				IOSRaptor [i].SetActive (false);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}


			for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++) {
				PlayerPrefs.SetInt ("char" + j, 0);
				IOSCustomizeTransperntBoxChar [j].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [j].gameObject.SetActive (false);
			}

			// Marks "char47" and shows box 47; both box arrays need at least 48 elements.
			PlayerPrefs.SetInt ("char" + 47, 1);
			IOSCustomizeTransperntBoxChar [47].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [47].gameObject.SetActive (true);




			commonCharecter ();

			character.SetActive (false);

			PlayerPrefs.SetInt ("gender", 2);

			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {


				tutorial.SetActive (true);
			} 
			// Slot 47 reports "char48". The event name matches the PlayerPrefs key of slot 48, not
			// this slot's key.
			UnityEngine.Analytics.Analytics.CustomEvent ("char48");
		}
		else{

			unlockAllCharacterClick ();
		}
			
	}
	/// <summary>
	/// Selects slot 48, the highest slot in this group, with IOSRaptor as its model array and
	/// "char49" as its event.
	/// </summary>
	public void RaptorClick() {
		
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
				// IOSRaptor is the only array set true.
				IOSRaptor [i].SetActive (true);
				IOSmerrymarudar [i].SetActive (false);
				IOSfunkops [i].SetActive (false);
			}


			// With a box array length of exactly 49, slot 48 is the last valid index, so this loop
			// clears char0 to char48 and the line after it sets char48 back to 1.
			for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++) {
				PlayerPrefs.SetInt ("char" + j, 0);
				IOSCustomizeTransperntBoxChar [j].gameObject.SetActive (false);
				IOSCharacterTransperntBoxChar [j].gameObject.SetActive (false);
			}

			// Marks "char48" and shows box 48. This is the largest index used in this file, so
			// both box arrays must hold at least 49 elements for any handler here to finish.
			PlayerPrefs.SetInt ("char" + 48, 1);
			IOSCustomizeTransperntBoxChar [48].gameObject.SetActive (true);
			IOSCharacterTransperntBoxChar [48].gameObject.SetActive (true);


			commonCharecter ();

			character.SetActive (false);

			PlayerPrefs.SetInt ("gender", 2);

			if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {


				tutorial.SetActive (true);
			} 
			// Slot 48 reports "char49".
			UnityEngine.Analytics.Analytics.CustomEvent ("char49");
		}
		else{

			// Same fallback as the other handlers: a locked state leads only to this call.
			unlockAllCharacterClick ();
		}
	}
}
