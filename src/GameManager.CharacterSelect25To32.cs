/*
 * Eight click handlers select character slots 25 through 32, but only when the PlayerPrefs key
 * "unlockAllCharacter" holds 1; any other value sends the click to unlockAllCharacterClick
 * instead. A selecting handler walks many parallel GameObject arrays by index and switches each
 * one off, except its own array, which it switches on. It then zeroes every "char"+i flag and
 * hides both highlight-box arrays, and sets its own flag and box entries. Finally it calls
 * commonCharecter, hides the character object, stores gender 2, shows the tutorial if it has not
 * been finished, and sends an analytics event. All state passes through GameManager fields and
 * PlayerPrefs.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using System.Security.Cryptography;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles slot 25: it shows this handler's model array, leaves PlayerPrefs "char25" as the
	/// only flag at 1 within the box range, and highlights box 25.
	/// </summary>
	public void PewdiepieClick()
    {
        // Only an exact stored 1 passes; GetInt returns 0 for a key that was never written, so a
        // fresh install takes the else branch.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // IOSmales.Length bounds every array used in this loop, so each other character array
            // needs at least that many elements; a shorter one throws IndexOutOfRangeException
            // part way, after some models are already hidden.
            for (int i = 0; i < IOSmales.Length; i++)
            {
                // At each index every listed array's entry is switched off except the selected
                // array's, so after the loop only that array's objects are active among the arrays
                // listed here.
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
				// The single true in this block; together with the slot number and event name, it
				// sets this handler apart from the other seven.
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
			
			// Clears the flags and both box arrays for i below
			// IOSCustomizeTransperntBoxChar.Length; IOSCharacterTransperntBoxChar is indexed with
			// the same bound, so it must be at least as long.
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				// Flags are overwritten with 0 rather than deleted; keys at or past the box array
				// length are not touched here.
				PlayerPrefs.SetInt("char"+i,0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);					
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);		 
			}
	        // This runs after the clearing loop so the flag survives; in the other order the loop
	        // would reset it. With 40 boxes, char0 to char39 end at 0 except char25, which ends at
	        // 1.
	        PlayerPrefs.SetInt("char25",1);
			// Index 25 must be below both box array lengths, or this throws after the flags have
			// already been written.
			IOSCustomizeTransperntBoxChar[25].gameObject.SetActive(true);					
			IOSCharacterTransperntBoxChar[25].gameObject.SetActive(true);		 
			
            // Runs after the model swap and the PlayerPrefs writes, so anything it reads from
            // those already reflects slot 25.
            commonCharecter();
            character.SetActive(false);
            // Every handler in this file stores the same value 2, whatever the slot.
            PlayerPrefs.SetInt("gender", 2);
            // The tutorial is only ever switched on here, never off; an unwritten key reads 0 and
            // also opens it.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // The event name is the slot index plus one, so slot 25 reports "char26".
            Analytics.CustomEvent("char26");
        }
        else
            unlockAllCharacterClick();

    }

		/// <summary>
		/// Handles slot 26 with the same sequence as the slot 25 handler, differing only in the
		/// array switched on, the index and the event name.
		/// </summary>
		public void JarkPolClick()
    {
        // The unlock check guards everything, so none of the models, flags or boxes change when
        // the key is not 1.
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // The loop count comes from IOSmales alone; an empty IOSmales skips every model
            // change, yet the flag and box updates below still run.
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

				// The selected array for this handler, active at every index up to
				// IOSmales.Length.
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
            // Resetting all box entries first means that only the box at index 26 stays visible in
            // either array once this method returns.
            for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i,0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);					
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);		 
			}
	        // A persisted selection: after this write, "char26" is the only "char" key at 1 below
	        // the box array length.
	        PlayerPrefs.SetInt("char26",1);
			IOSCustomizeTransperntBoxChar[26].gameObject.SetActive(true);					
			// Both box arrays take the same index, so they are expected to list the slots in the
			// same order.
			IOSCharacterTransperntBoxChar[26].gameObject.SetActive(true);		 
			
            // Shared follow-up step, called once the selection state for slot 26 has been written.
            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Reports "char27", one above the slot index used for the flag and boxes.
            Analytics.CustomEvent("char27");
        }
        else
            unlockAllCharacterClick();

    }

	/// <summary>
	/// Handles slot 27; if the unlock key is not 1, the click goes to unlockAllCharacterClick and
	/// nothing else changes.
	/// </summary>
	public void LoonganPolClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // Each iteration touches one index in every character array, so a null entry at any
            // index stops the loop with an exception.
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
				// Switched on while every sibling array at the same index is switched off.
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
			
			// The flag keys are built by string concatenation, so index 7 writes the key "char7";
			// the slot number is not zero-padded.
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i,0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);					
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);		 
			}
	        // Written only after the loop has zeroed it along with every other slot flag.
	        PlayerPrefs.SetInt("char27",1);
			IOSCustomizeTransperntBoxChar[27].gameObject.SetActive(true);					
			IOSCharacterTransperntBoxChar[27].gameObject.SetActive(true);		 
			
            // Called in the same position as in the other handlers: after the boxes, before the
            // character object is hidden.
            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // The analytics name "char28" is one above slot 27.
            Analytics.CustomEvent("char28");
        }
        else
            unlockAllCharacterClick();

    }

		/// <summary>
		/// Selects slot 28 once everything is unlocked; otherwise it defers to
		/// unlockAllCharacterClick.
		/// </summary>
		public void GorkuClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // Bounded by IOSmales.Length even for the arrays listed after it, which must match or
            // exceed that length.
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
				// The only array in this loop set to true.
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
			
			// The key string is rebuilt on every pass, so the loop writes one PlayerPrefs entry
			// per box element.
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i,0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);					
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);		 
			}
	        // With 33 boxes, indices 0 to 32, the key "char28" is among those just cleared and now
	        // becomes 1 again.
	        PlayerPrefs.SetInt("char28",1);
			IOSCustomizeTransperntBoxChar[28].gameObject.SetActive(true);					
			IOSCharacterTransperntBoxChar[28].gameObject.SetActive(true);		 
			
            commonCharecter();
            character.SetActive(false);
            // Written after commonCharecter returns, so any gender value that call stores is
            // replaced by 2.
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // The event sent for slot 28 is "char29".
            Analytics.CustomEvent("char29");
        }
        else
            unlockAllCharacterClick();

    }

		/// <summary>
		/// Selects slot 29 with the shared hide, clear, set and notify sequence.
		/// </summary>
		public void MarktiplierClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // Nothing here checks the array lengths, so the sizes set up elsewhere for these
            // fields decide whether the loop completes.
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
				// Turns on the slot 29 models at every index.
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
			
			// A box array length of 30 or less would leave index 29 out of range in the lines
			// after this loop.
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i,0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);					
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);		 
			}
	        // Persists slot 29 as the chosen character.
	        PlayerPrefs.SetInt("char29",1);
			IOSCustomizeTransperntBoxChar[29].gameObject.SetActive(true);					
			IOSCharacterTransperntBoxChar[29].gameObject.SetActive(true);		 
			
            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            // The tutorial opens only while "didtutorialfinish" reads 0; any other stored value
            // skips it.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Reports "char30" for slot 29.
            Analytics.CustomEvent("char30");
        }
        else
            unlockAllCharacterClick();

    }


	/// <summary>
	/// Selects slot 30; the else branch calls unlockAllCharacterClick for every value other than 1.
	/// </summary>
	public void JarkSepticEyeClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // Hides every listed character array at each index below IOSmales.Length, except this
            // handler's own.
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
				// Active here while its siblings are inactive, so at each index only this slot's
				// model shows.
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
			
			// The loop clears every flag and box, including slot 30's, before the set below, which
			// leaves only one highlighted box.
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i,0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);					
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);		 
			}
	        // Marks slot 30 as the chosen character in PlayerPrefs.
	        PlayerPrefs.SetInt("char30",1);
			IOSCustomizeTransperntBoxChar[30].gameObject.SetActive(true);					
			IOSCharacterTransperntBoxChar[30].gameObject.SetActive(true);		 
			
            commonCharecter();
            // The character object is hidden after commonCharecter, whatever state that call
            // leaves it in.
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Sends "char31", one above slot 30.
            Analytics.CustomEvent("char31");
        }
        else
            unlockAllCharacterClick();

    }


	/// <summary>
	/// Selects slot 31 following the same steps as the other seven handlers.
	/// </summary>
	public void AlleenClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // All the per-character arrays are indexed in step, so position i in one array pairs
            // with position i in every other.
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
				// This handler's array, made visible across all indices in the loop.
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
			
			// After this loop, no "char" flag below the box array length is 1 until the next line
			// runs.
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i,0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);					
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);		 
			}
	        // Restores a single selected flag, for slot 31.
	        PlayerPrefs.SetInt("char31",1);
			IOSCustomizeTransperntBoxChar[31].gameObject.SetActive(true);					
			IOSCharacterTransperntBoxChar[31].gameObject.SetActive(true);		 
			
            commonCharecter();
            character.SetActive(false);
            // Stores 2 regardless of which slot was selected before.
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Analytics name "char32" for slot 31.
            Analytics.CustomEvent("char32");
        }
        else
            unlockAllCharacterClick();

    }


	/// <summary>
	/// Selects slot 32, the highest slot handled here, so both box arrays need at least 33
	/// elements.
	/// </summary>
	public void SooperWomanClick()
    {
        if (PlayerPrefs.GetInt("unlockAllCharacter") == 1)
        {
            // An index past the end of any character array stops the loop there, and the flag and
            // box updates below never run.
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
				// The selected array for slot 32.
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
			
			// Zeroes the flag for every box index, slot 32 included, before the single set below.
			for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++)
			{
				PlayerPrefs.SetInt("char"+i,0);
				IOSCustomizeTransperntBoxChar[i].gameObject.SetActive(false);					
				IOSCharacterTransperntBoxChar[i].gameObject.SetActive(false);		 
			}
	        // With exactly 33 boxes, index 32 is the last entry; with fewer, the array accesses on
	        // the next lines throw after the flags are already cleared.
	        PlayerPrefs.SetInt("char32",1);
			IOSCustomizeTransperntBoxChar[32].gameObject.SetActive(true);					
			IOSCharacterTransperntBoxChar[32].gameObject.SetActive(true);		 
			
            // Called once models, flags and boxes all reflect slot 32.
            commonCharecter();
            character.SetActive(false);
            PlayerPrefs.SetInt("gender", 2);
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
            }
            // Reports "char33", so event names for this file run from "char26" to "char33".
            Analytics.CustomEvent("char33");
        }
        else
            unlockAllCharacterClick();

    }
}
