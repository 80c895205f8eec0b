/*
 * Handles purchase clicks for earth operation slots 27 and 28 and moon operation slots 0 to 2. All
 * state lives in PlayerPrefs as decimal strings and is worked in BigInteger. Each handler compares
 * a balance with the slot's stored price. On success it deducts the price, raises the slot level,
 * credits the slot's current benefit to a running total, grows the benefit by a fixed step,
 * doubles the price, refreshes labels and highlights that slot. Earth handlers also advance
 * mission tasks and the moon unlock path; moon handlers spend a separate moon balance. When funds
 * are short, each handler opens a store popup instead.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Purchase handler for earth slot 27. Every PlayerPrefs key it reads as a string must already
    /// hold a decimal integer, or BigInteger.Parse throws before any state is changed.
    /// </summary>
    public void MultiNationConglomerateLSDClick()//earth 28
    {

        // Affordability check: buying is allowed when the balance equals the price exactly, which
        // leaves a balance of zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
        {
            // commonCashMission runs before the deduction, so it still sees the balance as it was
            // before this purchase.
            commonCashMission();
            // The new balance goes through the shared mynumber field and is written back before
            // anything else reads gamescore.
            mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Balances of at most six characters, up to 999999, are formatted by CalculationBelow;
            // longer ones by Calculations. Both get a "$ " prefix.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
          gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
        else
            gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore")); 
        // The level is stored as a string and incremented by one, so a stored "4" becomes "5". The
        // label shows the raw string.
        BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) + BigInteger.Parse("1");
        PlayerPrefs.SetString("operationsLevel27",newLevel.ToString());
        OperationsLevel[27].text = PlayerPrefs.GetString("operationsLevel27");
            // Mission task gate. The previous mission must be complete, the new level must reach a
            // threshold stored as an int (compared after widening to BigInteger), the one-shot
            // flag completed86 must be unset, and missionNexttimerbuffer must not be positive.
            if (PlayerPrefs.GetInt("completedmission28")==1&& BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete293") && PlayerPrefs.GetInt("completed86")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // The task flag is set as soon as the gate passes, whether or not the popup below
                // appears.
                PlayerPrefs.SetInt("completedmission29task3", 1);
                // The popup appears only if this mission is still open and every earlier mission,
                // down to mission 1, is recorded as complete.
                if(PlayerPrefs.GetInt("completedmission29") ==0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    // The popup closes itself through the missionPopupClose coroutine after 3
                    // seconds.
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission29task3;
                    StartCoroutine(missionPopupClose(3f));
                }            
                // The one-shot flag is set even when the popup was skipped, so this gate never
                // passes again for this save.
                PlayerPrefs.SetInt("completed86", 1);
            }
            // Same gate pattern, checked against a different mission threshold and one-shot flag
            // completed103. Several gates can fire on the same click.
            if (PlayerPrefs.GetInt("completedmission34")==1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete352") && PlayerPrefs.GetInt("completed103")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission35task2", 1);
                // The popup needs mission 35 open and missions 1 through 34 all complete.
                if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission35task2;
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed103", 1);
            }
            // Third gate on the same level, using one-shot flag completed92. It is independent of
            // the two gates above, so its order relative to them only affects which popup text is
            // set last.
            if (PlayerPrefs.GetInt("completedmission30")==1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete313") && PlayerPrefs.GetInt("completed92")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission31task3", 1);
                if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission31task3;
                    StartCoroutine(missionPopupClose(3f));
                }
                // Setting completed92 here means later clicks skip this block even if the popup
                // condition failed.
                PlayerPrefs.SetInt("completed92", 1);
            }
            // One-shot analytics per level. PlayerPrefs.GetInt returns 0 for a missing key, so the
            // first time level 5 is reached the key "O28.earth.lvl_5" reads 0, the event is sent,
            // and the key is set to 1.
            if (PlayerPrefs.GetInt("O28.earth.lvl_"+PlayerPrefs.GetString("operationsLevel27")) == 0)
            {
                Analytics.CustomEvent("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"));
                PlayerPrefs.SetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"), 1);
            }
            // totalcapacity is credited with the benefit value from before this purchase's
            // increase. With benefit B, the capacity grows by B and the benefit then becomes B
            // plus the step.
            BigInteger newCapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));
            PlayerPrefs.SetString("totalcapacity", newCapacity.ToString());
            // commonlabeloperationvalues runs after the capacity update but before the slot's
            // benefit and price change.
            commonlabeloperationvalues();
            // The benefit grows linearly: after n purchases it is the starting benefit plus n
            // times 400000000000000000000000.
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27")) + BigInteger.Parse("400000000000000000000000"); 
            PlayerPrefs.SetString("operationsBenifit27", newBenifit.ToString());
            OperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("operationsBenifit27"));
            // The price doubles on each purchase, so after n purchases it is the starting price
            // times 2 to the power n. A start of 10 becomes 20, then 40.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice27", newPrice.ToString());
            OperationsPrice[27].text = Calculations(PlayerPrefs.GetString("operationsPrice27"));
            
            // Clears the highlight on all 29 operation slots (indices 0 to 28) so only the slot
            // bought now is shown highlighted. The array must hold at least 29 entries.
            for(int i=0;i<29;i++)
OperationsTransperntBox[i].gameObject.SetActive(false);
OperationsTransperntBox[27].gameObject.SetActive(true);
           
            // commonOperations runs last, after every stored value for this purchase has been
            // written.
            commonOperations();
        }
        
        else
        {
            // Not enough balance: nothing is deducted or changed, and only the store popup is
            // opened.
            storePopUp.SetActive(true);
        }
        
    }
    
    /// <summary>
    /// Purchase handler for earth slot 28. It follows the same buy sequence as slot 27, but feeds
    /// totalhrs instead of totalcapacity and also drives the moon unlock display.
    /// </summary>
    public void MoonBaseMauiWauiClick()//earth 29
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")))
        {
            // As above, commonCashMission sees the balance before the deduction.
            commonCashMission();
            mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
             // Same six-character formatting switch for the earth balance label.
             if (PlayerPrefs.GetString("gamescore").Length <= 6)
          gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
        else
            gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore")); 
        BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) + BigInteger.Parse("1");
        PlayerPrefs.SetString("operationsLevel28",newLevel.ToString());
        OperationsLevel[28].text = PlayerPrefs.GetString("operationsLevel28");
            // Single mission gate for this slot: mission 35 must be complete, the level must reach
            // its stored threshold, completed106 must be unset and the buffer must not be
            // positive.
            if (PlayerPrefs.GetInt("completedmission35")==1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) >= PlayerPrefs.GetInt("missiontocomplete362") && PlayerPrefs.GetInt("completed106")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission36task2", 1);
                // The popup needs mission 36 open and missions 1 through 35 all complete.
                if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission36task2;
                    StartCoroutine(missionPopupClose(3f));
                }
                // The one-shot flag is set regardless of whether the popup appeared.
                PlayerPrefs.SetInt("completed106", 1);
            }
        // First-reach analytics event for this slot's new level, keyed by the level string.
        if (PlayerPrefs.GetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28")) == 0)
            {
                Analytics.CustomEvent("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"));
                PlayerPrefs.SetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"), 1);
            }
         
 // UnlockoperationsLevel28 is a separate counter from operationsLevel28 and is incremented on
 // every purchase of this slot.
 BigInteger newUnlockLevel = BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) + BigInteger.Parse("1");
        PlayerPrefs.SetString("UnlockoperationsLevel28",newUnlockLevel.ToString());
           // The alien ship is shown once, when the reputation, territories and operations unlock
           // counters are each at least 3, the moon is not yet unlocked and the ship has not been
           // shown before. For example, the third purchase here makes this counter 3; if the other
           // two counters are already 3, the ship appears.
           if(BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28")) >= BigInteger.Parse("3") && BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28")) >= BigInteger.Parse("3")  && BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) >= BigInteger.Parse("3")  && PlayerPrefs.GetInt("onetimemoonunlock")==0 && PlayerPrefs.GetInt("onetimeshowalienship")==0)
        {
            alienShip.SetActive(true);
            // Setting onetimeshowalienship stops the ship from being shown again on later
            // purchases.
            PlayerPrefs.SetInt("onetimeshowalienship",1);
        }
         
    // The moon icon shows locked or unlocked according to onetimemoonunlock. This is refreshed on
    // every purchase, whatever the ship check decided.
    if(PlayerPrefs.GetInt("onetimemoonunlock")==0)
    {
            mooniconlock.SetActive(true);
            mooniconUnlock.SetActive(false);
    }
    else
    {

         mooniconlock.SetActive(false);
            mooniconUnlock.SetActive(true);
    }
            // totalhrs is credited with the benefit before its increase, the same credit-then-grow
            // order as slot 27.
            BigInteger newHours = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"));
            PlayerPrefs.SetString("totalhrs", newHours.ToString());
            commonlabeloperationvalues();
                // Benefit step for this slot is 600000000000000000000000 per purchase.
                BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28")) + BigInteger.Parse("600000000000000000000000"); 
                PlayerPrefs.SetString("operationsBenifit28", newBenifit.ToString());
            OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28"));
             // The price doubles each purchase.
             BigInteger newPrice= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice28", newPrice.ToString());
            OperationsPrice[28].text = Calculations(PlayerPrefs.GetString("operationsPrice28"));
            
            // Highlights only slot 28 after clearing all 29.
            for(int i=0;i<29;i++)
OperationsTransperntBox[i].gameObject.SetActive(false);
OperationsTransperntBox[28].gameObject.SetActive(true);

         
            // commonOperations runs after all writes for this purchase.
            commonOperations();
        }
       
        else
        {
            // Insufficient earth balance opens the store popup and changes nothing.
            storePopUp.SetActive(true);
        }
       
    }
    /// <summary>
    /// Purchase handler for moon slot 0. It spends moonscore, not the earth balance, and has no
    /// mission checks and no commonCashMission call.
    /// </summary>
    public void moonCarTrunkBlueberryHazeClick()//moon 0
    {
        // The moon price check also allows spending down to exactly zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice0")))
        {
            // The shared mynumber field again carries the new balance before it is written back.
            mynumber=BigInteger.Parse(PlayerPrefs.GetString("moonscore"))-BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice0"));
        PlayerPrefs.SetString("moonscore", mynumber.ToString());
        // Same six-character switch between CalculationBelow and Calculations, with an "M " prefix
        // for the moon balance.
        if (PlayerPrefs.GetString("moonscore").Length <= 6)
          moonScoreLabel.text = "M "+CalculationBelow(PlayerPrefs.GetString("moonscore"));
        else
            moonScoreLabel.text ="M "+ Calculations(PlayerPrefs.GetString("moonscore")); 
        BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel0")) + BigInteger.Parse("1");
        PlayerPrefs.SetString("moonoperationsLevel0",newLevel.ToString());
        moonOperationsLevel[0].text = PlayerPrefs.GetString("moonoperationsLevel0");
        // First-reach analytics for moon slot 0 uses the "O1.moon.lvl_" prefix, which is offset by
        // one from the slot index.
        if (PlayerPrefs.GetInt("O1.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel0")) == 0)
            {
                Analytics.CustomEvent("O1.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel0"));
                PlayerPrefs.SetInt("O1.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel0"), 1);
            }
        // moontotalhrs is credited with the pre-increase benefit, after which the benefit grows by
        // 200. A benefit of 200 adds 200 hours and then becomes 400.
        BigInteger newHours = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit0"));
        PlayerPrefs.SetString("moontotalhrs",newHours.ToString());
        BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit0")) + BigInteger.Parse("200"); 
        PlayerPrefs.SetString("moonoperationsBenifit0",newBenifit.ToString());
        moonOperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit0"));
        // The moon price also doubles per purchase.
        BigInteger newPrice=BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice0")) * BigInteger.Parse("2");
        PlayerPrefs.SetString("moonoperationsPrice0",newPrice.ToString());
        moonOperationsPrice[0].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice0"));
        
        // Unlike the earth handlers, the moon common routine and the moon label refresh run after
        // the benefit and price updates, and before the highlight change.
        mooncommonOperations();
        commonlabeloperationMoonvalues();
         // The loop assumes the moon highlight array has at least 29 entries.
         for(int i=0;i<29;i++)
moonOperationsTransperntBox[i].gameObject.SetActive(false);
moonOperationsTransperntBox[0].gameObject.SetActive(true);
        }
       
        else
        {
            // Insufficient moon balance opens the moon store popup and changes nothing.
            moonStorePopUp.SetActive(true);
        }
       
    }
    /// <summary>
    /// Purchase handler for moon slot 1. Same sequence as slot 0, but it feeds moontotalcapacity
    /// instead of moontotalhrs.
    /// </summary>
    public void moonCabineCinderella99Click()//moon 1
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice1")))
        {
            mynumber=BigInteger.Parse(PlayerPrefs.GetString("moonscore"))-BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice1"));
        PlayerPrefs.SetString("moonscore", mynumber.ToString());
        if (PlayerPrefs.GetString("moonscore").Length <= 6)
          moonScoreLabel.text ="M "+CalculationBelow(PlayerPrefs.GetString("moonscore"));
        else
            moonScoreLabel.text = "M "+Calculations(PlayerPrefs.GetString("moonscore")); 
        BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel1")) + BigInteger.Parse("1");
        PlayerPrefs.SetString("moonoperationsLevel1",newLevel.ToString());
        moonOperationsLevel[1].text = PlayerPrefs.GetString("moonoperationsLevel1");
        // Analytics prefix "O2.moon.lvl_" for slot index 1.
        if (PlayerPrefs.GetInt("O2.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel1")) == 0)
            {
                Analytics.CustomEvent("O2.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel1"));
                PlayerPrefs.SetInt("O2.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel1"), 1);
            }
        // Capacity is credited with the benefit before the step of 1500 is added.
        BigInteger newCapacity = BigInteger.Parse(PlayerPrefs.GetString("moontotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit1"));
        PlayerPrefs.SetString("moontotalcapacity",newCapacity.ToString());
        BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit1")) + BigInteger.Parse("1500"); 
        PlayerPrefs.SetString("moonoperationsBenifit1",newBenifit.ToString());
        moonOperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit1"));
        BigInteger newPrice=BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice1")) * BigInteger.Parse("2");
        PlayerPrefs.SetString("moonoperationsPrice1",newPrice.ToString());
        moonOperationsPrice[1].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice1"));
        
        // Shared moon routines run after all of this slot's values are stored.
        mooncommonOperations();
        commonlabeloperationMoonvalues();
        // Only moon slot 1 stays highlighted.
        for(int i=0;i<29;i++)
moonOperationsTransperntBox[i].gameObject.SetActive(false);
moonOperationsTransperntBox[1].gameObject.SetActive(true);
    
        }
       
        else
        {
            // Store popup only; no moon state changes on failure.
            moonStorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Purchase handler for moon slot 2. It feeds moontotalhrs like slot 0, but with a larger
    /// benefit step.
    /// </summary>
    public void moonClosetBigBudClick()//moon 2
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice2")))
        {
            mynumber=BigInteger.Parse(PlayerPrefs.GetString("moonscore"))-BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice2"));
        PlayerPrefs.SetString("moonscore", mynumber.ToString());
        if (PlayerPrefs.GetString("moonscore").Length <= 6)
          moonScoreLabel.text = "M "+CalculationBelow(PlayerPrefs.GetString("moonscore"));
        else
            moonScoreLabel.text = "M "+Calculations(PlayerPrefs.GetString("moonscore")); 
        BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsLevel2")) + BigInteger.Parse("1");
        PlayerPrefs.SetString("moonoperationsLevel2",newLevel.ToString());
        moonOperationsLevel[2].text = PlayerPrefs.GetString("moonoperationsLevel2");
        // Analytics prefix "O3.moon.lvl_" for slot index 2.
        if (PlayerPrefs.GetInt("O3.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel2")) == 0)
            {
                Analytics.CustomEvent("O3.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel2"));
                PlayerPrefs.SetInt("O3.moon.lvl_" + PlayerPrefs.GetString("moonoperationsLevel2"), 1);
            }
        // Hours are credited with the pre-increase benefit. With benefit 7000, hours rise by 7000
        // and the benefit becomes 14000.
        BigInteger newHours = BigInteger.Parse(PlayerPrefs.GetString("moontotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit2"));
        PlayerPrefs.SetString("moontotalhrs",newHours.ToString());
        BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("moonoperationsBenifit2")) + BigInteger.Parse("7000"); 
        PlayerPrefs.SetString("moonoperationsBenifit2",newBenifit.ToString());
        moonOperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("moonoperationsBenifit2"));
        // Price doubling matches the other slots.
        BigInteger newPrice=BigInteger.Parse(PlayerPrefs.GetString("moonoperationsPrice2")) * BigInteger.Parse("2");
        PlayerPrefs.SetString("moonoperationsPrice2",newPrice.ToString());
        moonOperationsPrice[2].text = Calculations(PlayerPrefs.GetString("moonoperationsPrice2"));
        
        mooncommonOperations();
        commonlabeloperationMoonvalues();
        // Only moon slot 2 stays highlighted.
        for(int i=0;i<29;i++)
moonOperationsTransperntBox[i].gameObject.SetActive(false);
moonOperationsTransperntBox[2].gameObject.SetActive(true);

        }
       
        else
        {
            // Insufficient moon balance opens the moon store popup and leaves every stored value
            // untouched.
            moonStorePopUp.SetActive(true);
        }
    }
}
