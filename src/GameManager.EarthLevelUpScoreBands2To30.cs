/*
 * Turns stored progress into an Earth level-up for levels 2 to 30 inside GameManager.
 * CommonlevelCalucation parses the progress string under the levelindicate key as a BigInteger. It
 * walks an else-if chain of bands that meet end to end, each gated by its own maincurrentlevelN
 * flag and by autoclickerthree being 0. The matching branch marks levels 1..N as reached, pays a
 * reward, writes gamelevel, resets levelindicate to "0", refreshes the label, sound, gift panels
 * and earth props, and sends a one-time analytics event. All of this state lives in PlayerPrefs,
 * so each call reads what earlier calls wrote.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Performs at most one level-up per call. Each branch resets levelindicate to "0" and sets its
	/// own maincurrentlevelN to 1, so the same progress cannot promote twice. A call changes
	/// nothing when progress is under 10000, when autoclickerthree is not 0, or when the band the
	/// progress falls in has its flag already set. The level reached depends only on which band the
	/// progress lands in, not on the stored gamelevel, so a level can be skipped when progress
	/// first appears in a higher band.
	/// </summary>
	private void CommonlevelCalucation(){
		// Band for level 2 runs from 10000 up to but not including 70000. This is the only band
		// whose top is seven times its bottom rather than eight. levelindicate must hold a decimal
		// integer string, because BigInteger.Parse throws on anything else, and each condition in
		// the chain parses it again until one matches. Example: progress 25000 with
		// maincurrentlevel2 = 0 and autoclickerthree = 0 enters here, while progress 70000 fails
		// this test and goes on to the level 3 test.
		if(PlayerPrefs.GetInt("maincurrentlevel2") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("70000"))){
			// Marks currentlevel1 and currentlevel2 as 1. Lower levels are written again so that a
			// level reached by skipping still leaves every earlier key set.
			for (int preLevel = 1; preLevel <= 2; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			// Setting maincurrentlevel2 to 1 closes this branch's own gate. That keeps later calls
			// whose progress is again between 10000 and 69999 from reaching level 2 a second time.
			for (int preMainLevel = 1; preMainLevel <= 2; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
            // All thirty mainonlyonelevel keys are cleared before the current one is set.
            // Afterwards exactly one of them is 1, whatever earlier level-ups left behind.
            for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			// The single flag left on has the same index as the new level, here 2.
			PlayerPrefs.SetInt("mainonlyonelevel2",1);

			// tempCustBtn0 makes the level 2 reward a one-time payout. It is set only after
			// commonClaimReward returns, and it stays 1 even if maincurrentlevel2 were cleared
			// later. The reward runs before gamelevel and levelindicate are rewritten below, so
			// anything it reads from those keys still sees the values from before this level-up.
			if(PlayerPrefs.GetInt("tempCustBtn0")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn0",1);
			}

			// gamelevel receives the literal level of this branch, not the old value plus one. A
			// skip from level 2 straight to level 4 therefore stores 4.
			PlayerPrefs.SetInt ("gamelevel", 2);
			// Resetting progress to "0" makes the next level count from zero. After this call
			// progress must climb from 0 to 70000 before the level 3 band matches. Values from
			// 10000 to 69999 meanwhile match nothing, because the level 2 gate is now closed and
			// the level 3 test fails on its lower bound.
			PlayerPrefs.SetString ("levelindicate", "0"); 
            // The label is filled from the key just written rather than from the literal, so it
            // shows whatever PlayerPrefs now holds for gamelevel.
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			// Plays the smokeweeed clip once through PlayOneShot, which layers it over anything
			// the audio source is already playing instead of replacing it.
			audio.PlayOneShot (smokeweeed);

			// Every gift label is hidden first so that only the one enabled next stays visible.
			// Swapping the loop and the SetActive(true) line would hide the new label as well.
			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// The claimgiftLabel index is the new level minus 2 in every branch, from 0 here to 28
			// at level 30. The array therefore needs at least 29 entries, or the enabling line
			// throws after the hiding loop has already run.
			claimgiftLabel[0].gameObject.SetActive(true);
			// Benefit labels are cleared in the same way. Unlike the other two arrays, not every
			// level turns one of these back on.
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			// Level 2 shows benefit label 0 and turns the claimgiftbenifit container on. The
			// benefit index skips levels 3 and 7, which show none.
			claimgiftBenifitLabel[0].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			// Gift props follow the same hide-all-then-show-one order. Level 2 uses slot 0, and
			// the sequential slots pass over levels 5, 11 and 21, which use the tail slots 26 to
			// 28.
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[0].SetActive(true);
			
			// earthPropsActivate runs last in every branch, after all PlayerPrefs keys for the new
			// level have been written and the panels switched.
			earthPropsActivate();

			// The analytics event named after the level is sent only once per install. The
			// L2.earth key doubles as the event name and as a PlayerPrefs flag, and it is set
			// right after the first send, which blocks every later one.
			if(PlayerPrefs.GetInt("L2.earth")==0){
				Analytics.CustomEvent("L2.earth");
				PlayerPrefs.SetInt("L2.earth",1);
			}
			
		}
		
		else if(PlayerPrefs.GetInt("maincurrentlevel3") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("560000"))){
			// The loop bounds grow with the level. Here keys 1 to 3 are set for both currentlevel
			// and maincurrentlevel.
			for (int preLevel = 1; preLevel <= 3; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 3; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel3",1);
			// tempCustBtn keys are numbered from 0, so level 3 uses tempCustBtn1. The numbering
			// stays at level minus 2 only up to level 4.
			if(PlayerPrefs.GetInt("tempCustBtn1")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn1",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 3);		
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Gift label 1 follows the level-minus-2 rule.
			claimgiftLabel[1].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			// Level 3 hides the whole claimgiftbenifit container and enables no benefit label, so
			// the benefit index does not advance here. Level 7 does the same.
			claimgiftbenifit.SetActive(false);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Prop slot 1 is used for level 3. It is still sequential, because no tail slot has
			// been used yet.
			claimGiftsProps[1].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L3.earth")==0){
				Analytics.CustomEvent("L3.earth");
				PlayerPrefs.SetInt("L3.earth",1);
			}
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel4") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("560000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4480000"))){
			for (int preLevel = 1; preLevel <= 4; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 4; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel4",1);
			if(PlayerPrefs.GetInt("tempCustBtn2")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn2",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 4);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			// Every fourth level (4, 8, 12 and so on up to 28) also calls CommonprofileBabges with
			// the level divided by 4, here 1, followed by CustomizeCommonAll. Both run after the
			// new gamelevel is stored and progress is reset.
			CommonprofileBabges(1);
			CustomizeCommonAll();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Gift label 2 is shown for level 4.
			claimgiftLabel[2].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			// Benefit label 1 directly follows label 0 from level 2, because level 3 showed none.
			claimgiftBenifitLabel[1].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Prop slot 2 is the last sequential slot before level 5 moves to the tail slots.
			claimGiftsProps[2].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L4.earth")==0){
				Analytics.CustomEvent("L4.earth");
				PlayerPrefs.SetInt("L4.earth",1);
			}
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel5") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("35840000"))){
			for (int preLevel = 1; preLevel <= 5; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 5; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel5",1);

				// Level 5 is one of three levels (5, 11 and 21) that call commonClaimReward with
				// no tempCustBtn guard and also call CommonBGs, here with 1. Only the
				// maincurrentlevel5 gate limits how often this pair runs.
				commonClaimReward();
				CommonBGs(1);
			
			PlayerPrefs.SetInt ("gamelevel", 5);
			PlayerPrefs.SetString ("levelindicate", "0");
			// BGshowBool is set to true only in the three branches that call CommonBGs. The other
			// branches leave it as they found it.
			BGshowBool = true;
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Gift label 3 keeps the level-minus-2 rule, even though the prop slot for this level
			// comes from the tail.
			claimgiftLabel[3].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			// From level 4 to level 6 the benefit index is level minus 3, giving 1, 2 and 3.
			claimgiftBenifitLabel[2].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Levels that call CommonBGs use the tail prop slots: 26 here, 27 at level 11 and 28
			// at level 21. claimGiftsProps therefore needs at least 29 entries.
			claimGiftsProps[26].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L5.earth")==0){
				Analytics.CustomEvent("L5.earth");
				PlayerPrefs.SetInt("L5.earth",1);
			}
			
		}
		
		
		else if(PlayerPrefs.GetInt("maincurrentlevel6") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("35840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("286720000"))){
			for (int preLevel = 1; preLevel <= 6; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 6; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel6",1);



			// Level 5 used no tempCustBtn key, so the numbering shifts. Level 6 takes
			// tempCustBtn3, and from here to level 10 the key index is level minus 3.
			if(PlayerPrefs.GetInt("tempCustBtn3")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn3",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 6);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Gift label 4 is shown for level 6.
			claimgiftLabel[4].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[3].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Sequential prop slots resume at 3 after the tail slot used at level 5. The slot
			// index is level minus 3 through level 10.
			claimGiftsProps[3].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L6.earth")==0){
				Analytics.CustomEvent("L6.earth");
				PlayerPrefs.SetInt("L6.earth",1);
			}
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel7") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2293760000"))){
			for (int preLevel = 1; preLevel <= 7; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 7; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel7",1);
			// tempCustBtn4 guards the level 7 reward under the level-minus-3 numbering.
			if(PlayerPrefs.GetInt("tempCustBtn4")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn4",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 7);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[5].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			// This is the second and last level without a benefit. The container is hidden and
			// none of the benefit labels stays on after the clearing loop.
			claimgiftbenifit.SetActive(false);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Prop slot 4 is used for level 7.
			claimGiftsProps[4].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L7.earth")==0){
				Analytics.CustomEvent("L7.earth");
				PlayerPrefs.SetInt("L7.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel8") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18350080000"))){
			for (int preLevel = 1; preLevel <= 8; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 8; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel8",1);

			// tempCustBtn5 guards the level 8 reward.
			if(PlayerPrefs.GetInt("tempCustBtn5")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn5",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 8);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

			// Second badge step, with argument 2 = 8 / 4.
			CommonprofileBabges(2);
			CustomizeCommonAll();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Gift label 6 is shown for level 8.
			claimgiftLabel[6].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			// Levels 3 and 7 are skipped, so from level 8 to level 30 the benefit index is level
			// minus 4, here 4.
			claimgiftBenifitLabel[4].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[5].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L8.earth")==0){
				Analytics.CustomEvent("L8.earth");
				PlayerPrefs.SetInt("L8.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel9") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("146800640000"))){
			for (int preLevel = 1; preLevel <= 9; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 9; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel9",1);


			// tempCustBtn6 guards the level 9 reward.
			if(PlayerPrefs.GetInt("tempCustBtn6")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn6",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 9);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Gift label 7 is shown for level 9.
			claimgiftLabel[7].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[5].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[6].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L9.earth")==0){
				Analytics.CustomEvent("L9.earth");
				PlayerPrefs.SetInt("L9.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel10") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1174405120000"))){
			for (int preLevel = 1; preLevel <= 10; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 10; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel10",1);
			// tempCustBtn7 is the last key on the level-minus-3 numbering. Level 11 takes none.
			if(PlayerPrefs.GetInt("tempCustBtn7")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn7",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 10);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[8].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[6].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Prop slot 7 is the last sequential slot before level 11 switches to a tail slot.
			claimGiftsProps[7].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L10.earth")==0){
				Analytics.CustomEvent("L10.earth");
				PlayerPrefs.SetInt("L10.earth",1);
			}
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel11") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("9395240960000"))){
			for (int preLevel = 1; preLevel <= 11; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 11; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel11",1);

				// This is the second unguarded reward, paired with CommonBGs(2). It pays again
				// whenever this branch is entered.
				commonClaimReward();
				CommonBGs(2);
			
			PlayerPrefs.SetInt ("gamelevel", 11);
			PlayerPrefs.SetString ("levelindicate", "0");
			// BGshowBool is raised again, as at level 5.
			BGshowBool = true;
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[9].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[7].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Tail prop slot 27 is used here. The sequential slot 8 goes to level 12 instead.
			claimGiftsProps[27].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L11.earth")==0){
				Analytics.CustomEvent("L11.earth");
				PlayerPrefs.SetInt("L11.earth",1);
			}
			
		}
		
		else if(PlayerPrefs.GetInt("maincurrentlevel12") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("75161927680000"))){
			for (int preLevel = 1; preLevel <= 12; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 12; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel12",1);
			// From level 12 to level 20 the tempCustBtn index is level minus 4, here 8.
			if(PlayerPrefs.GetInt("tempCustBtn8")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn8",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 12);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			// Third badge step, with argument 3 = 12 / 4.
			CommonprofileBabges(3);
			CustomizeCommonAll();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[10].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[8].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Prop slot 8 is used here. Sequential slots from level 12 to level 20 are level minus
			// 4.
			claimGiftsProps[8].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L12.earth")==0){
				Analytics.CustomEvent("L12.earth");
				PlayerPrefs.SetInt("L12.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel13") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("601295421440000"))){
			for (int preLevel = 1; preLevel <= 13; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 13; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel13",1);


			// tempCustBtn9 guards the level 13 reward.
			if(PlayerPrefs.GetInt("tempCustBtn9")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn9",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 13);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Gift label 11 is shown for level 13.
			claimgiftLabel[11].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[9].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[9].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L13.earth")==0){
				Analytics.CustomEvent("L13.earth");
				PlayerPrefs.SetInt("L13.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel14") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4810363371520000"))){
			for (int preLevel = 1; preLevel <= 14; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 14; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel14",1);


			// tempCustBtn10 guards the level 14 reward.
			if(PlayerPrefs.GetInt("tempCustBtn10")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn10",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 14);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[12].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			// Benefit label 10 is shown for level 14, under the level-minus-4 rule.
			claimgiftBenifitLabel[10].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[10].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L14.earth")==0){
				Analytics.CustomEvent("L14.earth");
				PlayerPrefs.SetInt("L14.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel15") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("38482906972160000"))){
			for (int preLevel = 1; preLevel <= 15; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 15; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel15",1);


			// tempCustBtn11 guards the level 15 reward.
			if(PlayerPrefs.GetInt("tempCustBtn11")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn11",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 15);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[13].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[11].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Prop slot 11 is used for level 15.
			claimGiftsProps[11].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L15.earth")==0){
				Analytics.CustomEvent("L15.earth");
				PlayerPrefs.SetInt("L15.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel16") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("307863255777280000"))){
			for (int preLevel = 1; preLevel <= 16; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 16; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel16",1);
			if(PlayerPrefs.GetInt("tempCustBtn12")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn12",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 16);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			
			// Fourth badge step, with argument 4 = 16 / 4.
			CommonprofileBabges(4);
			CustomizeCommonAll();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Gift label 14 is shown for level 16.
			claimgiftLabel[14].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[12].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[12].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L16.earth")==0){
				Analytics.CustomEvent("L16.earth");
				PlayerPrefs.SetInt("L16.earth",1);
			}
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel17") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2462906046218240000"))){
			for (int preLevel = 1; preLevel <= 17; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 17; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel17",1);

			// tempCustBtn13 guards the level 17 reward.
			if(PlayerPrefs.GetInt("tempCustBtn13")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn13",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 17);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[15].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[13].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[13].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L17.earth")==0){
				Analytics.CustomEvent("L17.earth");
				PlayerPrefs.SetInt("L17.earth",1);
			}
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel18") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19703248369745920000"))){
			for (int preLevel = 1; preLevel <= 18; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 18; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel18",1);
			// tempCustBtn14 guards the level 18 reward.
			if(PlayerPrefs.GetInt("tempCustBtn14")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn14",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 18);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[16].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[14].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[14].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L18.earth")==0){
				Analytics.CustomEvent("L18.earth");
				PlayerPrefs.SetInt("L18.earth",1);
			}

		}
		else if(PlayerPrefs.GetInt("maincurrentlevel19") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("157625986957967360000"))){
			for (int preLevel = 1; preLevel <= 19; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 19; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel19",1);


			// tempCustBtn15 guards the level 19 reward.
			if(PlayerPrefs.GetInt("tempCustBtn15")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn15",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 19);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[17].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[15].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[15].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L19.earth")==0){
				Analytics.CustomEvent("L19.earth");
				PlayerPrefs.SetInt("L19.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel20") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1261007895663738880000"))){
			for (int preLevel = 1; preLevel <= 20; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 20; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel20",1);
			// tempCustBtn16 is the last key on the level-minus-4 numbering. Level 21 takes none.
			if(PlayerPrefs.GetInt("tempCustBtn16")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn16",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 20);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            

			// Fifth badge step, with argument 5 = 20 / 4.
			CommonprofileBabges(5);
			CustomizeCommonAll();

			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[18].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[16].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[16].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L20.earth")==0){
				Analytics.CustomEvent("L20.earth");
				PlayerPrefs.SetInt("L20.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel21") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("10088063165309911040000"))){
			for (int preLevel = 1; preLevel <= 21; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 21; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel21",1);

				// This is the third and last unguarded reward, with CommonBGs(3).
				commonClaimReward();
				CommonBGs(3);
			
			PlayerPrefs.SetInt ("gamelevel", 21);
			PlayerPrefs.SetString ("levelindicate", "0");
			BGshowBool = true;
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[19].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[17].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Tail prop slot 28 is the highest index written into claimGiftsProps.
			claimGiftsProps[28].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L21.earth")==0){
				Analytics.CustomEvent("L21.earth");
				PlayerPrefs.SetInt("L21.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel22") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("80704505322479288320000"))){
			for (int preLevel = 1; preLevel <= 22; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 22; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel22",1);

			// Level 21 used no key, so from level 22 to level 30 the tempCustBtn index is level
			// minus 5, here 17.
			if(PlayerPrefs.GetInt("tempCustBtn17")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn17",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 22);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[20].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[18].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			// Prop slots from level 22 on are level minus 5, here 17.
			claimGiftsProps[17].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L22.earth")==0){
				Analytics.CustomEvent("L22.earth");
				PlayerPrefs.SetInt("L22.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel23") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("92233720368547758070000"))){
			for (int preLevel = 1; preLevel <= 23; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 23; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel23",1);


			// tempCustBtn18 guards the level 23 reward.
			if(PlayerPrefs.GetInt("tempCustBtn18")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn18",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 23);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[21].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[19].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[18].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L23.earth")==0){
				Analytics.CustomEvent("L23.earth");
				PlayerPrefs.SetInt("L23.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel24") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("737869762948382064560000"))){
			for (int preLevel = 1; preLevel <= 24; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 24; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel24",1);

			if(PlayerPrefs.GetInt("tempCustBtn19")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn19",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 24);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            

			// Sixth badge step, with argument 6 = 24 / 4.
			CommonprofileBabges(6);
			CustomizeCommonAll();
         
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[22].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[20].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[19].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L24.earth")==0){
				Analytics.CustomEvent("L24.earth");
				PlayerPrefs.SetInt("L24.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel25") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("737869762948382064560000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5902958103587056516480000"))){
			for (int preLevel = 1; preLevel <= 25; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 25; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel25",1);

			// tempCustBtn20 guards the level 25 reward.
			if(PlayerPrefs.GetInt("tempCustBtn20")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 25);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[23].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[21].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[20].SetActive(true);
			
			earthPropsActivate();

			if(PlayerPrefs.GetInt("L25.earth")==0){
				Analytics.CustomEvent("L25.earth");
				PlayerPrefs.SetInt("L25.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel26") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("47223664828696452131840000"))){
			for (int preLevel = 1; preLevel <= 26; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 26; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel26",1);
			// tempCustBtn21 guards the level 26 reward.
			if(PlayerPrefs.GetInt("tempCustBtn21")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn21",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 26);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[24].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[22].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[21].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L26.earth")==0){
				Analytics.CustomEvent("L26.earth");
				PlayerPrefs.SetInt("L26.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel27") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("377789318629571617064720000"))){
			for (int preLevel = 1; preLevel <= 27; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 27; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel27",1);
			// tempCustBtn22 guards the level 27 reward.
			if(PlayerPrefs.GetInt("tempCustBtn22")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn22",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 27);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[25].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[23].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[22].SetActive(true);

			earthPropsActivate();

			if(PlayerPrefs.GetInt("L27.earth")==0){
				Analytics.CustomEvent("L27.earth");
				PlayerPrefs.SetInt("L27.earth",1);
			}
			
			
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel28") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("3022314549036572936437760000"))){
			for (int preLevel = 1; preLevel <= 28; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 28; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel28",1);



			if(PlayerPrefs.GetInt("tempCustBtn23")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn23",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 28);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			
			// Last badge step, with argument 7 = 28 / 4.
			CommonprofileBabges(7);
			CustomizeCommonAll();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[26].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[24].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[23].SetActive(true);
			
			earthPropsActivate();

			if(PlayerPrefs.GetInt("L28.earth")==0){
				Analytics.CustomEvent("L28.earth");
				PlayerPrefs.SetInt("L28.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel29") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("24178516392292583491502080000"))){
			for (int preLevel = 1; preLevel <= 29; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 29; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel29",1);
			// tempCustBtn24 guards the level 29 reward.
			if(PlayerPrefs.GetInt("tempCustBtn24")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn24",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 29);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            

			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[27].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[25].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[24].SetActive(true);
			
			earthPropsActivate();

			if(PlayerPrefs.GetInt("L29.earth")==0){
				Analytics.CustomEvent("L29.earth");
				PlayerPrefs.SetInt("L29.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel30") == 0 && PlayerPrefs.GetInt("autoclickerthree")==0 && (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("24178516392292583491502080000"))){
			for (int preLevel = 1; preLevel <= 30; preLevel++) {
                PlayerPrefs.SetInt ("currentlevel" + preLevel, 1);
            }
			for (int preMainLevel = 1; preMainLevel <= 30; preMainLevel++) {
                PlayerPrefs.SetInt ("maincurrentlevel" + preMainLevel, 1);
            }
			for (int i = 1; i<=30;i++){
                PlayerPrefs.SetInt("mainonlyonelevel"+i, 0);
            }
			PlayerPrefs.SetInt("mainonlyonelevel30",1);

			// tempCustBtn25 is the highest key used. The keys 0 to 25 guard the 26 rewards that
			// are not paid unconditionally: 29 levels minus the three CommonBGs levels.
			if(PlayerPrefs.GetInt("tempCustBtn25")==0){
				commonClaimReward();
				PlayerPrefs.SetInt("tempCustBtn25",1);
			}
			PlayerPrefs.SetInt ("gamelevel", 30);
			PlayerPrefs.SetString ("levelindicate", "0"); 
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            
			audio.PlayOneShot (smokeweeed);

			for(int i=0;i<claimgiftLabel.Length;i++){
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// The highest indices are reached here: gift label 28, benefit label 26 and prop slot
			// 25. The tail prop slots 26 to 28 belong to levels 5, 11 and 21.
			claimgiftLabel[28].gameObject.SetActive(true);
			for(int i=0;i<claimgiftBenifitLabel.Length;i++){
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[26].gameObject.SetActive(true);
			claimgiftbenifit.SetActive(true);
			for(int i=0;i<claimGiftsProps.Length;i++){
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[25].SetActive(true);
			
			earthPropsActivate();

			// L30.earth is the last of the per-level events. Like the others, its key is both the
			// event name and the PlayerPrefs flag that stops it from being sent twice.
			if(PlayerPrefs.GetInt("L30.earth")==0){
				Analytics.CustomEvent("L30.earth");
				PlayerPrefs.SetInt("L30.earth",1);
			}
		}
	
	}//common level calucation

}//class
