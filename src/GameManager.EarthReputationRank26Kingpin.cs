/*
 * Handles purchases for reputation tier 26, which moves through three paid stages tracked by the
 * PlayerPrefs key "KingpinClick" (0, 1, 2, then 3). Each stage checks that the money in
 * "gamescore" covers "reputationPrice26", subtracts it, redraws the score label, stores the new
 * level and price, and writes a benefit string. The benefit label is then redrawn with a
 * percentage suffix picked by "bongBarValue0". All lasting state is kept in PlayerPrefs as strings
 * or ints, and the fields and UI arrays are refreshed from it. The third stage finishes tier 26
 * and unlocks and sets up tier 27. When money is short, the store popup opens and nothing is
 * stored.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Nothing happens unless "reputationlock26" is 1. Once "KingpinClick" reaches 3, none of the
	/// branches below match, so further clicks do nothing.
	/// </summary>
	public void KingpinClick(){  
		if(PlayerPrefs.GetInt("reputationlock26")==1){//26
			if(PlayerPrefs.GetInt("KingpinClick")==0){//26
				// Money and prices are stored as decimal strings and parsed to BigInteger, because
				// values such as the 27-digit totals below do not fit in a long. BigInteger.Parse
				// throws on text that is not a number, so both keys must hold digits at this
				// stage.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"))){
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					// The subtraction follows a >= check, so the result is never negative and its
					// length is its digit count. For example, "999999" (6 chars) goes to
					// CalculationBelow and "1000000" (7 chars) goes to Calculations.
					if(PlayerPrefs.GetString("gamescore").Length<=6){
						gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));					
					}
					// The level is kept as a string and copied straight into the label for slot
					// 26.
					PlayerPrefs.SetString("reputationLevel26","1");
					reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

					// The flag is set right after the event is sent, so each level event is
					// reported at most once per device.
					if(PlayerPrefs.GetInt("R27.earth.lvl_1") == 0){
						UnityEngine.Analytics.Analytics.CustomEvent ("R27.earth.lvl_1");
						PlayerPrefs.SetInt("R27.earth.lvl_1",1);
					}
					// After the first purchase the price doubles, for example 1000 becomes 2000.
					BigInteger p2 = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))*2;
					PlayerPrefs.SetString("reputationPrice26",p2.ToString());
					reputationPrice[26].text=Calculations(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("reputationBenifit26","200ad");

					//bong bar value checks:
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						// bongBarValue0 values 4, 3, 2 and 1 add " + 20 % ", " + 15 % ", " + 10 %
						// " and " + 5 % " to the benefit text. Any other value shows the stored
						// text alone. A stored value containing "Completed" is shown as just
						// "Completed".
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 5 % ";
						}
					}else{
						reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
					}

					// Turns off boxes 0 to 28, so the array needs at least 29 entries. Only box 26
					// is then turned back on.
					for(int i=0;i<29;i++){//29
						reputationTransperntBox[i].gameObject.SetActive(false);                    
					}
					reputationTransperntBox[26].gameObject.SetActive(true); 
					// The total is overwritten with a fixed value for each stage (1, 2 and then 5
					// followed by 26 zeros). It is not added to the previous value.
					PlayerPrefs.SetString("tatalreput","100000000000000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// Raising the stage counter after all other writes sends the next click into
					// the stage-two branch.
					PlayerPrefs.SetInt("KingpinClick",1);
					updateExtra();
					commonlabelterrotriesvalues();

					// "completed104" makes this block run at most once. The task flag is set
					// whether or not the popup appears, and "completed104" is set even when the
					// popup conditions fail.
					if(PlayerPrefs.GetInt("completed104")==0){//ach
						PlayerPrefs.SetInt("completedmission35task3",1);
						// The popup needs missions 1 to 34 done, mission 35 not yet marked done,
						// and "missionNexttimerbuffer" at zero or below.
						if(PlayerPrefs.GetInt("completedmission35")==0&&PlayerPrefs.GetInt("completedmission34")==1&&PlayerPrefs.GetInt("completedmission33")==1&&PlayerPrefs.GetInt("completedmission32")==1
                            &&PlayerPrefs.GetInt("completedmission31")==1&&PlayerPrefs.GetInt("completedmission30")==1&&PlayerPrefs.GetInt("completedmission29")==1
                            &&PlayerPrefs.GetInt("completedmission28")==1&&PlayerPrefs.GetInt("completedmission27")==1&&PlayerPrefs.GetInt("completedmission26")==1
                            &&PlayerPrefs.GetInt("completedmission25")==1&&PlayerPrefs.GetInt("completedmission24")==1&&PlayerPrefs.GetInt("completedmission23")==1
                            &&PlayerPrefs.GetInt("completedmission22")==1&&PlayerPrefs.GetInt("completedmission21")==1&&PlayerPrefs.GetInt("completedmission20")==1
                            &&PlayerPrefs.GetInt("completedmission19")==1&&PlayerPrefs.GetInt("completedmission18")==1&&PlayerPrefs.GetInt("completedmission17")==1
                            &&PlayerPrefs.GetInt("completedmission16")==1&&PlayerPrefs.GetInt("completedmission15")==1&&PlayerPrefs.GetInt("completedmission14")==1
                            &&PlayerPrefs.GetInt("completedmission13")==1&&PlayerPrefs.GetInt("completedmission12")==1&&PlayerPrefs.GetInt("completedmission11")==1
                            &&PlayerPrefs.GetInt("completedmission10")==1&&PlayerPrefs.GetInt("completedmission9")==1&&PlayerPrefs.GetInt("completedmission8")==1
                            &&PlayerPrefs.GetInt("completedmission7")==1&&PlayerPrefs.GetInt("completedmission6")==1&&PlayerPrefs.GetInt("completedmission5")==1
                            &&PlayerPrefs.GetInt("completedmission4")==1&&PlayerPrefs.GetInt("completedmission3")==1&&PlayerPrefs.GetInt("completedmission2")==1
                            &&PlayerPrefs.GetInt("completedmission1")==1&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.text = mission35task3;
							// The coroutine receives 3 and is started right after the popup is
							// shown.
							StartCoroutine(missionPopupClose(3));
						}
						PlayerPrefs.SetInt("completed104",1);
					}  
				}else{
					// Money is short, so score, level and stage are left as they were and only the
					// store popup opens.
					storePopUp.SetActive(true);
				}
			}else if(PlayerPrefs.GetInt("KingpinClick")==1){//26
				// Stage two repeats stage one's steps with a different price rule, benefit text
				// and total, and it has no mission check.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"))){
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6){
						gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));					
					}
					PlayerPrefs.SetString("reputationLevel26","2");
					reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
					if(PlayerPrefs.GetInt("R27.earth.lvl_2") == 0){
						UnityEngine.Analytics.Analytics.CustomEvent ("R27.earth.lvl_2");
						PlayerPrefs.SetInt("R27.earth.lvl_2",1);
					}			
					// Multiplying by 25 and then integer-dividing by 10 raises the price by 2.5
					// times and drops any fraction. For example, 2000 becomes 50000 / 10 = 5000,
					// and 2001 becomes 50025 / 10 = 5002.
					BigInteger p2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")),BigInteger.Parse("25"));//extra
					BigInteger p1 = BigInteger.Divide(p2,BigInteger.Parse("10"));//extra
					PlayerPrefs.SetString("reputationPrice26",p1.ToString());
					reputationPrice[26].text=Calculations(PlayerPrefs.GetString("reputationPrice26"));
					// The new benefit text for level 2 replaces the level-1 text.
					PlayerPrefs.SetString("reputationBenifit26","500ad");

					//bong bar value checks:
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 5 % ";
						}
					}else{
						reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
					}



					for(int i=0;i<29;i++){//29
						reputationTransperntBox[i].gameObject.SetActive(false);                    
					}
					reputationTransperntBox[26].gameObject.SetActive(true); 
					PlayerPrefs.SetString("tatalreput","200000000000000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// Moves to the final stage, so the next affordable click completes the tier.
					PlayerPrefs.SetInt("KingpinClick",2);
					updateExtra();
					commonlabelterrotriesvalues();
				}else{
					storePopUp.SetActive(true);
				}
			}else if(PlayerPrefs.GetInt("KingpinClick")==2){
				// The final stage still parses "reputationPrice26" here, so the key must still be
				// numeric at this point.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"))){
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6){
						gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));					
					}

					PlayerPrefs.SetString("reputationLevel26","3");
					reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
					if(PlayerPrefs.GetInt("R27.earth.lvl_3") == 0){
						UnityEngine.Analytics.Analytics.CustomEvent ("R27.earth.lvl_3");
						PlayerPrefs.SetInt("R27.earth.lvl_3",1);
					}					
					// The price becomes the non-numeric "-" and is shown as it is, without
					// Calculations. Later clicks never reach a Parse of this key, because stage 3
					// matches no branch.
					PlayerPrefs.SetString("reputationPrice26","-");
					reputationPrice[26].text=PlayerPrefs.GetString("reputationPrice26");
					// With the benefit set to "Completed", the label below reads "Completed" for
					// every bongBarValue0.
					PlayerPrefs.SetString("reputationBenifit26","Completed");

					//bong bar value checks:
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed")){
							reputationBenifit[26].text =  "Completed";
						}
						else{
							reputationBenifit[26].text =  PlayerPrefs.GetString("reputationBenifit26")+" + 5 % ";
						}
					}else{
						reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
					}




					for(int i=0;i<29;i++){//29
						reputationTransperntBox[i].gameObject.SetActive(false);                    
					}
					// Box 27 is turned on instead of 26, which moves the highlight to the next
					// tier.
					reputationTransperntBox[27].gameObject.SetActive(true); 
					PlayerPrefs.SetString("tatalreput","500000000000000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("KingpinClick",3);
					// Sets the tier-27 flag, which has the same form as the "reputationlock26"
					// check at the top of this method.
					PlayerPrefs.SetInt("reputationlock27",1);
					// updateExtra and commonlabelterrotriesvalues run only after the new total and
					// stage are stored.
					updateExtra();
					commonlabelterrotriesvalues();

					// Tier 27 starts at level "0".
					PlayerPrefs.SetString("reputationLevel27","0");
					reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
					// The stored tier-27 price is parsed and written back, so that key must
					// already hold a number or Parse throws. The round trip stores BigInteger's
					// plain digit form.
					BigInteger p1 = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")));
					PlayerPrefs.SetString("reputationPrice27",p1.ToString());
					reputationPrice[27].text=Calculations(PlayerPrefs.GetString("reputationPrice27"));
					// Sets the starting benefit text for tier 27, which the block below formats
					// the same way as tier 26.
					PlayerPrefs.SetString("reputationBenifit27","1ae");

					//bong bar value checks:
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")){
							reputationBenifit[27].text =  "Completed";
						}
						else{
							reputationBenifit[27].text =  PlayerPrefs.GetString("reputationBenifit27")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")){
							reputationBenifit[27].text =  "Completed";
						}
						else{
							reputationBenifit[27].text =  PlayerPrefs.GetString("reputationBenifit27")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")){
							reputationBenifit[27].text =  "Completed";
						}
						else{
							reputationBenifit[27].text =  PlayerPrefs.GetString("reputationBenifit27")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")){
							reputationBenifit[27].text =  "Completed";
						}
						else{
							reputationBenifit[27].text =  PlayerPrefs.GetString("reputationBenifit27")+" + 5 % ";
						}
					}else{
						reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
					}
					// Runs after tier 27's level, price and benefit labels are filled in.
					commonReputation();
					// Hides tier 27's lock overlay and shows its benefit label, so the newly
					// unlocked tier appears ready to buy.
					reputationLock[27].gameObject.SetActive(false);
					reputationBenifit[27].gameObject.SetActive(true);
				}else{
					// As in the other stages, a short balance changes nothing stored and only
					// opens the store popup.
					storePopUp.SetActive(true);
				}
			}
		}
		
	}
}
