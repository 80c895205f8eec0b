/*
 * Eight button handlers on GameManager each switch the displayed character to one fixed slot, from
 * 17 through 24, but only when the stored "unlockAllCharacter" flag equals 1. Each handler runs
 * the same sequence. It hides every variant in all the parallel IOS model arrays except its own,
 * clears all "char" slot flags in PlayerPrefs, and hides both highlight-box arrays. It then sets
 * its own flag and boxes back on, calls commonCharecter, hides character, stores gender 2, shows
 * tutorial if needed and sends an analytics event. When the flag is not 1, control goes to
 * unlockAllCharacterClick instead and nothing else changes.
 */
using UnityEngine;


using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{	
    /// <summary>
    /// Selects slot 17: the PlayerPrefs key is "char17" and both box arrays are indexed at 17, but
    /// the analytics event is "char18". Every handler in this file sends an event one higher than
    /// its slot, so slot 24 sends "char25".
    /// </summary>
    public void HomeoSapienClick()
        {
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so on a fresh install
		// this takes the else branch; any stored value other than exactly 1 does the same.
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
            // The bound comes from IOSmales alone, yet the same i indexes every other model array.
            // Each of those arrays must be at least as long as IOSmales, or an
            // IndexOutOfRangeException stops the handler partway, with some models already hidden
            // and no prefs written. An empty IOSmales skips the loop, so no model is hidden or
            // shown.
            for (int i = 0; i < IOSmales.Length; i++) {

                // Each array holds the variants of one character, one per index. Only this slot's
                // array gets true, so when all arrays share a length, exactly this character's
                // variants end up active.
                IOSmales[i].SetActive(false);
                IOSfemales[i].SetActive(false);
                IOSFatman[i].SetActive(false);
                IOSHarlomQueen[i].SetActive(false);
                IOSLadyMama[i].SetActive(false);
                IOSClown[i].SetActive(false);
                IOSDarkInvader[i].SetActive(false);
				IOSFario [i].SetActive (false);
                IOSPsychoMedusa[i].SetActive(false);
                IOSHobocop[i].SetActive(false);
                IOSWonderfulW[i].SetActive(false);
                IOSdonaltrump[i].SetActive(false);
                IOSsailormoon[i].SetActive(false);
				IOSBlender [i].SetActive (false);
				IOSShoeGorath [i].SetActive (false);
				IOSPrincessPeech [i].SetActive (false);
				IOSWannabie [i].SetActive (false);
				// This is the only true in the block and the only line that differs between the
				// model loops of the eight handlers. A new model array needs a false line in every
				// handler, or it stays visible next to whichever character is picked.
				IOSHomeoSapien [i].SetActive (true);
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
            // The bound is IOSCustomizeTransperntBoxChar.Length while
            // IOSCharacterTransperntBoxChar is indexed with the same j, so the second array must
            // be no shorter than the first.
            for (int j = 0; j< IOSCustomizeTransperntBoxChar.Length; j++)
            {
                // The key is built as "char" + j, so j = 5 writes "char5". After this loop every
                // slot flag from 0 to Length-1 is 0, which leaves a single selected slot once the
                // lines below set one.
                PlayerPrefs.SetInt("char" + j, 0);
                IOSCustomizeTransperntBoxChar[j].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[j].gameObject.SetActive(false);
               
            }
            // This must follow the clearing loop, which also writes "char17" = 0 whenever Length >
            // 17; setting it earlier would be undone. Index 17 needs both box arrays to hold at
            // least 18 entries.
            PlayerPrefs.SetInt("char17", 1);
            IOSCustomizeTransperntBoxChar[17].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[17].gameObject.SetActive(true);

            // Hiding character comes right after this call, so within this handler the last change
            // to that object's active state is false.
            commonCharecter();
            character.SetActive(false);
            // All eight handlers store the same value 2, so the stored gender does not tell slots
            // 17 to 24 apart; only the "char" flags do.
            PlayerPrefs.SetInt("gender", 2);
            // A missing "didtutorialfinish" key also reads as 0, so tutorial is switched on each
            // time a slot is picked until some other code stores a nonzero value. The handler
            // never switches it off.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }

            // Sent only on the unlocked path, after all state changes, so a thrown index error
            // above means no event is sent.
            Analytics.CustomEvent("char18");
        }
        else{ unlockAllCharacterClick(); }
         

    }

    /// <summary>
    /// Selects slot 18 with key "char18", box index 18 and event "char19". The steps match the
    /// slot-17 handler; only the model array set true and the slot number differ.
    /// </summary>
    public void hilaryClick()
    {
		// This is checked before anything changes, so in the locked state every model, pref and
		// box keeps its current state.
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
            // This has the same length precondition as the other handlers: every model array must
            // be at least as long as IOSmales.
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
				// This is the one array left active for slot 18.
				IOShilary [i].SetActive (true);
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
            // Resets every slot flag and hides every box so that the previous pick, whatever slot
            // it was, is cleared before this one is set.
            for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length;j++ ) {
                PlayerPrefs.SetInt("char" + j, 0);
                IOSCustomizeTransperntBoxChar[j].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[j].gameObject.SetActive(false);
                    
            }
            // If the box arrays hold 18 or fewer entries, the next line throws after all flags
            // were already cleared and boxes hidden, leaving no slot marked at all.
            PlayerPrefs.SetInt("char18", 1);
            IOSCustomizeTransperntBoxChar[18].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[18].gameObject.SetActive(true);
         
            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }

            // The event name is one above the slot number, as in the other handlers; no parameter
            // dictionary is passed.
            Analytics.CustomEvent("char19");
        }
        else
        {
            // The else branch only delegates; none of the hiding, pref writes or analytics above
            // run.
            unlockAllCharacterClick();
        }
    }

    /// <summary>
    /// Selects slot 19: key "char19", box index 19, event "char20".
    /// </summary>
    public void LargeSapienClick()
    {
		// Any value but 1, including the 0 read for a missing key, sends control to
		// unlockAllCharacterClick.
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
				// This is the one array left active for slot 19.
				IOSLargeSapien [i].SetActive (true);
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
            for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++)
            {
                PlayerPrefs.SetInt("char" + j, 0);
                IOSCustomizeTransperntBoxChar[j].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[j].gameObject.SetActive(false);

            }
            // Runs after the clearing loop, which writes "char19" = 0 when the array is long
            // enough, so this write is the one that persists.
            PlayerPrefs.SetInt("char19", 1);
            IOSCustomizeTransperntBoxChar[19].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[19].gameObject.SetActive(true);

            // The order here is the same in every handler: commonCharecter, then hide character,
            // then store gender, then check the tutorial.
            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Example: picking slot 19 stores "char19" = 1 but reports "char20".
            Analytics.CustomEvent("char20");
        }
        else
        {
            unlockAllCharacterClick();
        }

    }

	/// <summary>
	/// Selects slot 20: key "char20", box index 20, event "char21".
	/// </summary>
	public void EricFartmanClick()
	{
		// The unlock flag gates the whole slot switch; there is no per-character unlock check
		// here.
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
				// This is the one array left active for slot 20.
				IOSEricFartman [i].SetActive (true);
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
            for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++)
            {
                // For j = 20 this first writes "char20" = 0; the write after the loop sets it back
                // to 1.
                PlayerPrefs.SetInt("char" + j, 0);
                IOSCustomizeTransperntBoxChar[j].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[j].gameObject.SetActive(false);

            }
            // Box index 20 requires both box arrays to hold at least 21 entries.
            PlayerPrefs.SetInt("char20", 1);
            IOSCustomizeTransperntBoxChar[20].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[20].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Event "char21" for slot 20.
            Analytics.CustomEvent("char21");
        }
        else
        {
            // None of the slot-20 state is touched on this path.
            unlockAllCharacterClick();
        }

	}


	/// <summary>
	/// Selects slot 21: key "char21", box index 21, event "char22".
	/// </summary>
	public void  PrincessBubbleGymClick()
	{
		// The same PlayerPrefs gate as the other handlers in this file.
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
				// This is the one array left active for slot 21.
				IOSPrincessBubbleGym [i].SetActive (true);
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
            // Clearing every slot first keeps at most one "char" flag at 1 among indexes 0 to
            // Length-1 after the handler finishes.
            for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++)
            {
                PlayerPrefs.SetInt("char" + j, 0);
                IOSCustomizeTransperntBoxChar[j].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[j].gameObject.SetActive(false);

            }
            // Box index 21 requires both box arrays to hold at least 22 entries.
            PlayerPrefs.SetInt("char21", 1);
            IOSCustomizeTransperntBoxChar[21].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[21].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Event "char22" for slot 21.
            Analytics.CustomEvent("char22");
        }
        else
        {
            // Delegates when the unlock flag is not exactly 1.
            unlockAllCharacterClick();
        }

	}


	/// <summary>
	/// Selects slot 22: key "char22", box index 22, event "char23".
	/// </summary>
	public void SanicClick()
	{
		// The unlocked path below changes models, prefs and boxes; the locked path changes none of
		// them here.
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
				// This is the one array left active for slot 22.
				IOSSanic [i].SetActive (true);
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
            // The bound again comes from the customize box array; the character box array must be
            // at least as long.
            for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++)
            {
                PlayerPrefs.SetInt("char" + j, 0);
                IOSCustomizeTransperntBoxChar[j].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[j].gameObject.SetActive(false);

            }
            // Box index 22 requires both box arrays to hold at least 23 entries.
            PlayerPrefs.SetInt("char22", 1);
            IOSCustomizeTransperntBoxChar[22].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[22].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Event "char23" for slot 22.
            Analytics.CustomEvent("char23");
        }
        else
        {
            // Delegates when the unlock flag is not exactly 1.
            unlockAllCharacterClick();
        }

	}

	/// <summary>
	/// Selects slot 23: key "char23", box index 23, event "char24".
	/// </summary>
	public void StellaClick()
	{
		// The same PlayerPrefs gate as the other handlers; a missing key reads as 0 and is treated
		// as locked.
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
				// This is the one array left active for slot 23.
				IOSStella [i].SetActive (true);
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
            // This clears every flag, including any set by a handler for slots outside 17 to 24,
            // as long as that slot is below the array length.
            for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++)
            {
                PlayerPrefs.SetInt("char" + j, 0);
                IOSCustomizeTransperntBoxChar[j].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[j].gameObject.SetActive(false);

            }
            // Box index 23 requires both box arrays to hold at least 24 entries.
            PlayerPrefs.SetInt("char23", 1);
            IOSCustomizeTransperntBoxChar[23].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[23].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Event "char24" for slot 23.
            Analytics.CustomEvent("char24");
        }
        else
        {
            // Delegates when the unlock flag is not exactly 1.
            unlockAllCharacterClick();
        }

	}

	/// <summary>
	/// Selects slot 24, the highest in this file: key "char24", box index 24, event "char25".
	/// </summary>
	public void DanClick()
	{
		// The same PlayerPrefs gate as the other handlers in this file.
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
				// This is the one array left active for slot 24.
				IOSDan [i].SetActive (true);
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
            // Resets all slot flags and boxes before this slot is marked, as every handler does.
            for (int j = 0; j < IOSCustomizeTransperntBoxChar.Length; j++)
            {
                PlayerPrefs.SetInt("char" + j, 0);
                IOSCustomizeTransperntBoxChar[j].gameObject.SetActive(false);
                IOSCharacterTransperntBoxChar[j].gameObject.SetActive(false);

            }
            // Index 24 is the largest used here, so both box arrays need at least 25 entries for
            // every handler in this file to run without throwing.
            PlayerPrefs.SetInt("char24", 1);
            IOSCustomizeTransperntBoxChar[24].gameObject.SetActive(true);
            IOSCharacterTransperntBoxChar[24].gameObject.SetActive(true);

            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Event "char25" for slot 24.
            Analytics.CustomEvent("char25");
        }
        else
        {
            // Delegates when the unlock flag is not exactly 1.
            unlockAllCharacterClick();
        }

	}

}
