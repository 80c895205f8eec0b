/*
 * Buys up to three successive levels of reputation slot 28, paying each level's stored price out
 * of the saved score. All progress lives in PlayerPrefs: the "DrugBaronClick" counter (0, 1, 2)
 * picks which level is bought next. Each branch writes the new level, the next price, the benefit
 * text and the tatalreput string, then advances the counter. Every successful purchase calls
 * commonCashMission first and ends with updateExtra and commonlabelterrotriesvalues. When the
 * score is below the price, the store popup opens and nothing else changes.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;






public partial class GameManager : MonoBehaviour
{


   //reputation earth
   public void DrugBaronClick(){

       // Nothing happens until slot 28's lock flag equals 1. After the counter reaches 3, no
       // branch matches, so later clicks do nothing.
       if(PlayerPrefs.GetInt("reputationlock28")==1){
         if(PlayerPrefs.GetInt("DrugBaronClick")==0){
           // Score and price are kept as decimal strings and compared as BigInteger, so they may
           // exceed the range of long. Parse throws if either stored value is not a valid integer
           // string.
           if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"))){

             // This call runs while the saved score still holds the amount before payment; the
             // deduction follows.
             commonCashMission();

             // mynumber is a shared field reused as scratch space. For example, a score of 5000
             // and a price of 1200 save "3800".
             mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
             PlayerPrefs.SetString("gamescore", mynumber.ToString());
             if(PlayerPrefs.GetString("gamescore").Length <=6){
               gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
             }else {
               gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
             }
             PlayerPrefs.SetString("reputationLevel28","1");
             reputationLevel[28].text=PlayerPrefs.GetString("reputationLevel28");
             // The analytics event for this level is sent only while its flag is 0, and the flag
             // is set immediately afterwards, so it fires once.
             if(PlayerPrefs.GetInt("R29.earth.lvl_1")==0){
               Analytics.CustomEvent("R29.earth.lvl_1");
               PlayerPrefs.SetInt("R29.earth.lvl_1",1);
           }

             // The level-2 price is double the level-1 price, for example 1200 becomes 2400.
             PlayerPrefs.SetString("reputationPrice28",(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"))*2).ToString());
             reputationPrice[28].text=(Calculations(PlayerPrefs.GetString("reputationPrice28")));
             // The benefit is stored as literal text; the displayed label adds a bonus suffix
             // chosen by bongBarValue0.
             PlayerPrefs.SetString("reputationBenifit28","20ae");

             // bongBarValue0 values 4, 3, 2 and 1 append +20, +15, +10 and +5 % respectively, and
             // any other value shows the stored text alone. The "Completed" test only changes the
             // result when the stored benefit contains that word, as it does after the third
             // level.
             if(PlayerPrefs.GetInt("bongBarValue0")==4){
             if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
               reputationBenifit[28].text="Completed";
             }else{
               reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 20 % ";
             }
           }else if(PlayerPrefs.GetInt("bongBarValue0")==3){
                 if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
                   reputationBenifit[28].text="Completed";
                 }else{
                   reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 15 % ";
                 }
                }else if(PlayerPrefs.GetInt("bongBarValue0")==2){
                    if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
                      reputationBenifit[28].text="Completed";
                    }else{
                      reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 10 % ";
                    }
                  }else if(PlayerPrefs.GetInt("bongBarValue0")==1){
                      if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
                        reputationBenifit[28].text="Completed";
                      }else{
                        reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 5 % ";
                      }
                    }else{
                      reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28");
                    }

             // All 29 overlay boxes (indices 0 to 28) are hidden first, so the array must hold at
             // least 29 entries. Only box 28 is re-shown below.
             for(int i=0;i<29;i++){
               reputationTransperntBox[i].gameObject.SetActive(false);
             }


             reputationTransperntBox[28].gameObject.SetActive(true);

             // The total reputation string is saved and mirrored into the tatalreput field before
             // the refresh calls that follow.
             PlayerPrefs.SetString("tatalreput","10000000000000000000000000000");
             tatalreput=PlayerPrefs.GetString("tatalreput");

                 // The counter advances only after every level-1 value is written, so the next
                 // click enters the level-2 branch.
                 PlayerPrefs.SetInt("DrugBaronClick",1);
                 // Both refreshes run after the counter and tatalreput are updated, so they see
                 // the new state.
                 updateExtra();
                 commonlabelterrotriesvalues();

                 // completed109 gates this block to one run. Task 2 of mission 37 is flagged
                 // whether or not the popup appears.
                 if(PlayerPrefs.GetInt("completed109")==0){
                   PlayerPrefs.SetInt("completedmission37task2",1);
                   // The popup needs three conditions: mission 37 not yet completed, missions 1
                   // through 36 all completed, and missionNexttimerbuffer at or below zero. Unset
                   // keys read as 0 through GetInt, so any mission never recorded blocks the
                   // popup.
                   if (PlayerPrefs.GetInt("completedmission37")==0&&PlayerPrefs.GetInt("completedmission36")==1&&PlayerPrefs.GetInt("completedmission35")==1&&PlayerPrefs.GetInt("completedmission34")==1&&PlayerPrefs.GetInt("completedmission33")==1&&PlayerPrefs.GetInt("completedmission32")==1&&PlayerPrefs.GetInt("completedmission31") == 1&&PlayerPrefs.GetInt("completedmission30") == 1&&PlayerPrefs.GetInt("completedmission29") == 1&&PlayerPrefs.GetInt("completedmission28") == 1&&PlayerPrefs.GetInt("completedmission27") == 1&&PlayerPrefs.GetInt("completedmission26") == 1&&PlayerPrefs.GetInt("completedmission25") == 1&&PlayerPrefs.GetInt("completedmission24") == 1&&PlayerPrefs.GetInt("completedmission23") == 1&&PlayerPrefs.GetInt("completedmission22") == 1&&PlayerPrefs.GetInt("completedmission21") == 1&&PlayerPrefs.GetInt("completedmission20") == 1&& PlayerPrefs.GetInt("completedmission19") == 1&&PlayerPrefs.GetInt("completedmission18") == 1&&PlayerPrefs.GetInt("completedmission17") == 1&&PlayerPrefs.GetInt("completedmission16") == 1&&PlayerPrefs.GetInt("completedmission15") == 1&&PlayerPrefs.GetInt("completedmission14") == 1&&PlayerPrefs.GetInt("completedmission13") == 1&&PlayerPrefs.GetInt("completedmission12") == 1&&PlayerPrefs.GetInt("completedmission11") == 1&&PlayerPrefs.GetInt("completedmission10") == 1&&PlayerPrefs.GetInt("completedmission9") == 1&&PlayerPrefs.GetInt("completedmission8") == 1&&PlayerPrefs.GetInt("completedmission7") == 1&&PlayerPrefs.GetInt("completedmission6") == 1&&PlayerPrefs.GetInt("completedmission5") == 1&&PlayerPrefs.GetInt("completedmission4") == 1&&PlayerPrefs.GetInt("completedmission3") == 1&&PlayerPrefs.GetInt("completedmission2") == 1&&PlayerPrefs.GetInt("completedmission1") == 1&& PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){

                     missionPopup.SetActive(true);
                     missionPopupLabel.text=mission37task2;
                     // missionPopupClose is started with the argument 3 to close the popup just
                     // opened.
                     StartCoroutine(missionPopupClose(3));


                   }
                     // This is set even when the popup conditions fail, so the popup chance from
                     // this purchase arises only once.
                     PlayerPrefs.SetInt("completed109",1);
                   }

             }else{
               // Insufficient score leaves the level, price and counter untouched and only shows
               // the store popup.
               storePopUp.SetActive(true);
             }
         }else if(PlayerPrefs.GetInt("DrugBaronClick")==1){
           if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"))){

             commonCashMission();
             mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
             PlayerPrefs.SetString("gamescore", mynumber.ToString());
             if(PlayerPrefs.GetString("gamescore").Length <=6){
               gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
             }else {
               gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
             }
             PlayerPrefs.SetString("reputationLevel28","2");
             reputationLevel[28].text=PlayerPrefs.GetString("reputationLevel28");
             if(PlayerPrefs.GetInt("R29.earth.lvl_2")==0){
               Analytics.CustomEvent("R29.earth.lvl_2");
               PlayerPrefs.SetInt("R29.earth.lvl_2",1);
           }

             // The level-3 price is the current price × 25 / 10, using integer division, which
             // truncates. 2400 gives 6000, while 2401 gives 60025 / 10 = 6002.
             PlayerPrefs.SetString("reputationPrice28",(BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25")),BigInteger.Parse("10"))).ToString());
             reputationPrice[28].text=(Calculations(PlayerPrefs.GetString("reputationPrice28")));
             // The level-2 benefit text replaces the level-1 text before the label is rebuilt.
             PlayerPrefs.SetString("reputationBenifit28","50ae");

             if(PlayerPrefs.GetInt("bongBarValue0")==4){
             if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
               reputationBenifit[28].text="Completed";
             }else{
               reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 20 % ";
             }
           }else if(PlayerPrefs.GetInt("bongBarValue0")==3){
                 if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
                   reputationBenifit[28].text="Completed";
                 }else{
                   reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 15 % ";
                 }
                }else if(PlayerPrefs.GetInt("bongBarValue0")==2){
                    if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
                      reputationBenifit[28].text="Completed";
                    }else{
                      reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 10 % ";
                    }
                  }else if(PlayerPrefs.GetInt("bongBarValue0")==1){
                      if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
                        reputationBenifit[28].text="Completed";
                      }else{
                        reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 5 % ";
                      }
                    }else{
                      reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28");
                    }

             for(int i=0;i<29;i++){
               reputationTransperntBox[i].gameObject.SetActive(false);
             }


             reputationTransperntBox[28].gameObject.SetActive(true);

             // A larger total reputation string replaces the level-1 value.
             PlayerPrefs.SetString("tatalreput","20000000000000000000000000000");
             tatalreput=PlayerPrefs.GetString("tatalreput");
                 // Counter 2 sends the next click to the final-level branch.
                 PlayerPrefs.SetInt("DrugBaronClick",2);
                 updateExtra();
                 commonlabelterrotriesvalues();

             }else{
               storePopUp.SetActive(true);
             }
         }else if(PlayerPrefs.GetInt("DrugBaronClick")==2){
           if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"))){

             commonCashMission();
             mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
             PlayerPrefs.SetString("gamescore", mynumber.ToString());
             if(PlayerPrefs.GetString("gamescore").Length <=6){
               gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
             }else {
               gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
             }
             PlayerPrefs.SetString("reputationLevel28","3");
             // The level "3" is copied to UnlockreputationLevel28, which the alien ship check on
             // the next line reads.
             PlayerPrefs.SetString("UnlockreputationLevel28",PlayerPrefs.GetString("reputationLevel28"));
             // The alien ship appears only when the reputation, territories and operations unlock
             // levels for slot 28 are all at least 3, the moon is still locked and the ship has
             // not been shown before. The territories and operations strings are parsed here, so
             // they must hold valid integers.
             if (BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28"))>=3&&BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28"))>=3&&BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28"))>=3&&PlayerPrefs.GetInt("onetimemoonunlock")==0&&PlayerPrefs.GetInt("onetimeshowalienship")==0){
               alienShip.SetActive(true);

                 // Setting this flag prevents the ship from being shown again on any later path
                 // that checks it.
                 PlayerPrefs.SetInt("onetimeshowalienship",1);

             }
             // The moon icons are set from onetimemoonunlock on every level-3 purchase: the locked
             // icon while it is 0, the unlocked icon otherwise.
             if(PlayerPrefs.GetInt("onetimemoonunlock")==0){
               mooniconlock.SetActive(true);
               mooniconUnlock.SetActive(false);
             }else{
               mooniconlock.SetActive(false);
               mooniconUnlock.SetActive(true);
             }
             reputationLevel[28].text=PlayerPrefs.GetString("reputationLevel28");
             if(PlayerPrefs.GetInt("R29.earth.lvl_3")==0){
               Analytics.CustomEvent("R29.earth.lvl_3");
               PlayerPrefs.SetInt("R29.earth.lvl_3",1);
           }
             // The price becomes "-", which is shown directly rather than through Calculations
             // because it is not numeric. No branch parses it again, since the counter then stops
             // at 3.
             PlayerPrefs.SetString("reputationPrice28","-");
             reputationPrice[28].text=PlayerPrefs.GetString("reputationPrice28");
             // With "Completed" stored, bongBarValue0 values 1 to 4 all display "Completed", and
             // other values display the stored text, which is the same word.
             PlayerPrefs.SetString("reputationBenifit28","Completed");

             if(PlayerPrefs.GetInt("bongBarValue0")==4){
             if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
               reputationBenifit[28].text="Completed";
             }else{
               reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 20 % ";
             }
           }else if(PlayerPrefs.GetInt("bongBarValue0")==3){
                 if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
                   reputationBenifit[28].text="Completed";
                 }else{
                   reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 15 % ";
                 }
                }else if(PlayerPrefs.GetInt("bongBarValue0")==2){
                    if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
                      reputationBenifit[28].text="Completed";
                    }else{
                      reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 10 % ";
                    }
                  }else if(PlayerPrefs.GetInt("bongBarValue0")==1){
                      if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")){
                        reputationBenifit[28].text="Completed";
                      }else{
                        reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28")+" + 5 % ";
                      }
                    }else{
                      reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28");
                    }

             // At this level every overlay box stays hidden; unlike levels 1 and 2, box 28 is not
             // re-shown.
             for(int i=0;i<29;i++){
               reputationTransperntBox[i].gameObject.SetActive(false);
             }



             // The final total reputation string is saved and mirrored into the field before the
             // refresh calls.
             PlayerPrefs.SetString("tatalreput","50000000000000000000000000000");
             tatalreput=PlayerPrefs.GetString("tatalreput");
                 // Counter 3 matches none of the branches, which ends all purchasing through this
                 // method.
                 PlayerPrefs.SetInt("DrugBaronClick",3);
                 updateExtra();

                 commonlabelterrotriesvalues();

             }else{
               storePopUp.SetActive(true);
             }
         }
       }
   }





}
