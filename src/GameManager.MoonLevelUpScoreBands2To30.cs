/*
 * Promotes the moon track to a new level when a score, stored in PlayerPrefs as a decimal string
 * under "moonlevelindicate", falls inside a level's band. A single method runs an if/else-if chain
 * with one branch per level from 2 to 30. The bands do not overlap and each branch also needs its
 * own level flag to still be 0, so at most one branch fires per call. The branch that fires saves
 * reached-level flags, grants a reward through commonClaimRewardMoon (levels 2 to 27 only),
 * updates two labels, plays a sound, picks one gift prop, calls MoonPropsActivate and sends a
 * one-time analytics event. It then resets the score string to "0", so the next level is measured
 * from zero against a higher band. BigInteger is used because the upper bands go past the range of
 * long.
 */
using UnityEngine;
using UnityEngine.Analytics;

using System.Numerics;

public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Takes no arguments and returns nothing; it reads all input from PlayerPrefs and writes
    /// results to PlayerPrefs and scene fields. A call does nothing in three cases: the score is
    /// below 10000; the score lies in the band of a level that is already marked; or all thirty
    /// moonmaincurrentlevel flags are 1, which happens after level 30. The stored score must parse
    /// as an integer, or BigInteger.Parse throws when a condition reaches it.
    /// </summary>
    private void commonlevelCalucationMoon()
    {
        // Level 2's band is [10000, 70000). The flag test comes first and && short-circuits, so
        // the score is not parsed for a level that is already marked. Each band starts where the
        // previous one ends. From 70000 up through level 22's upper bound, each bound is eight
        // times the one before, for example 70000 × 8 = 560000 as level 4's lower bound. Example:
        // with moonmaincurrentlevel2 at 0, a score of 45000 enters here, while 90000 fails and is
        // next tested against level 3's [70000, 560000).
        if (PlayerPrefs.GetInt("moonmaincurrentlevel2") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("70000"))
        {

           
                // Marks every level from 1 up to the new level as reached. The loop limit is the
                // target level, so when the score has jumped past one or more bands, the levels
                // skipped on the way are marked too.
                for (int x = 1; x <= 2; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                // Setting moonmaincurrentlevel1..2 to 1 closes this branch's entry test for all
                // later calls. Because the loop covers every lower level as well, a skipped
                // level's branch cannot fire afterwards, even if a fresh score lands in its band.
                for (int x = 1; x <= 2; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                // All thirty moonmainonlyonelevel flags are cleared before the new one is set, so
                // exactly one of them stays at 1: the level just reached. Without the clear, the
                // previous level's flag would remain set next to the new one.
                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel2", 1);
                // The "moontempCustBtnK" key is a separate once-only guard for the reward. K
                // counts only the levels with a guarded reward, so from level 5 on it runs three or
                // more behind the level number (level 5 uses K = 2). Levels 4, 12 and 17 call the reward
                // without a guard and use no K.
                if (PlayerPrefs.GetInt("moontempCustBtn0") == 0)
                {
                    // The reward runs before its guard is stored, and it runs only if
                    // moontempCustBtn0 is still 0. A guarded level uses the same number for K and
                    // for the gift-prop index chosen below. Here both are 0.
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn0", 1);
                }
                // The label text is a literal for each branch; it does not read moongamelevel.
                claimgiftmoonLabel.text = "You reached level 2";

                // moongamelevel holds the level as an int. The label below is filled from it.
                PlayerPrefs.SetInt("moongamelevel", 2);
                // Resetting the score to "0" restarts progress from zero. Example: after this
                // branch, the score must be between 70000 and 559999 when the method is next
                // called to reach level 3. If it is 600000 by then, level 3's band does not match
                // and level 4's branch runs, which also marks level 3.
                PlayerPrefs.SetString("moonlevelindicate", "0");
                // Reads back the value written two lines above, so the label shows 2.
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                // Every branch plays the same clip, smokeweeed, once.
                audio.PlayOneShot(smokeweeed);
                // All gift props are hidden first so that only this level's prop is active
                // afterwards. The array needs at least 26 entries, because branches index up to
                // 25.
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 2 shows prop 0. Each guarded level shows the prop whose index equals its
                // K; for example, level 5 uses moontempCustBtn2 and prop 2. The unguarded levels
                // 4, 12 and 17 use props 23, 24 and 25.
                moonclaimGiftsProps[0].SetActive(true);
                // Every branch calls MoonPropsActivate after writing its PlayerPrefs flags and the
                // new level.
                MoonPropsActivate();
                // The L2.moon flag is stored after the event is sent, so
                // Analytics.CustomEvent("L2.moon") runs at most once while that flag stays 1.
                if(PlayerPrefs.GetInt("L2.moon") == 0)
                {
                    Analytics.CustomEvent("L2.moon");
                    PlayerPrefs.SetInt("L2.moon", 1);
                }
             
           
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel3") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("560000"))
        {


            // Level 3's band is [70000, 560000). Its lower bound is seven times level 2's, and
            // every later step up to level 22 is eightfold. The marking loops now run to 3.
            for (int x = 1; x <= 3; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 3; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel3", 1);
                // For levels 2 and 3 only, K equals the level minus 2. Level 4 takes no K, so from
                // level 5 on, the gap is at least three.
                if (PlayerPrefs.GetInt("moontempCustBtn1") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn1", 1);
                }
                claimgiftmoonLabel.text = "You reached level 3";

                PlayerPrefs.SetInt("moongamelevel", 3);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 3 shows prop 1, matching its K.
                moonclaimGiftsProps[1].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L3.moon") == 0)
                {
                    Analytics.CustomEvent("L3.moon");
                    PlayerPrefs.SetInt("L3.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel4") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("560000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("4480000"))
        {

            
                // Level 4's band is [560000, 4480000).
                for (int x = 1; x <= 4; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 4; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel4", 1);
                // This reward call has no once-only flag, so it runs whenever this branch runs.
                // The branch itself can run only while moonmaincurrentlevel4 is 0.
                commonClaimRewardMoon();
                claimgiftmoonLabel.text = "You reached level 4";
                // CommonBGsMoon(1) is called before moongamelevel is set to 4. Levels 12 and 17
                // make the same call with 2 and 3.
                CommonBGsMoon(1);
                PlayerPrefs.SetInt("moongamelevel", 4);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                // moonBGshowBool is set at levels 4, 12 and 17, the levels that call
                // CommonBGsMoon, and also at level 28, which does not call it.
                moonBGshowBool = true;
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Prop 23 is the first of three props, 23, 24 and 25, used by the unguarded levels
                // 4, 12 and 17. It lies outside the 0 to 22 range used by the guarded levels.
                moonclaimGiftsProps[23].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L4.moon") == 0)
                {
                    Analytics.CustomEvent("L4.moon");
                    PlayerPrefs.SetInt("L4.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel5") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("35840000"))
        {


                // Level 5's band is [4480000, 35840000).
                for (int x = 1; x <= 5; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 5; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }

                PlayerPrefs.SetInt("moonmainonlyonelevel5", 1);
                // K = 2 here: levels 2 and 3 used 0 and 1, and level 4 used none.
                if (PlayerPrefs.GetInt("moontempCustBtn2") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn2", 1);
                }
                claimgiftmoonLabel.text = "You reached level 5";
                PlayerPrefs.SetInt("moongamelevel", 5);
                PlayerPrefs.SetString("moonlevelindicate", "0");


                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 5 shows prop 2, the same number as its K.
                moonclaimGiftsProps[2].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L5.moon") == 0)
                {
                    Analytics.CustomEvent("L5.moon");
                    PlayerPrefs.SetInt("L5.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel6") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("35840000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("286720000"))
        {


                // Level 6's band is [35840000, 286720000). Through level 11, each branch follows
                // level 5's layout, with K and the prop index each one higher per level.
                for (int x = 1; x <= 6; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 6; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel6", 1);
                // K = 3. The reward for level 6 is granted only if moontempCustBtn3 is still 0.
                if (PlayerPrefs.GetInt("moontempCustBtn3") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn3", 1);
                }
                claimgiftmoonLabel.text = "You reached level 6";
                PlayerPrefs.SetInt("moongamelevel", 6);
                PlayerPrefs.SetString("moonlevelindicate", "0");



                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 6 shows prop 3, matching K.
                moonclaimGiftsProps[3].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L6.moon") == 0)
                {
                    Analytics.CustomEvent("L6.moon");
                    PlayerPrefs.SetInt("L6.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel7") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("2293760000"))
        {


                // Level 7's band is [286720000, 2293760000). Its upper bound is already above
                // int's maximum of 2147483647.
                for (int x = 1; x <= 7; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 7; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel7", 1);
                // K = 4. The flag is written right after the reward call, in the same branch.
                if (PlayerPrefs.GetInt("moontempCustBtn4") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn4", 1);
                }
                claimgiftmoonLabel.text = "You reached level 7";
                PlayerPrefs.SetInt("moongamelevel", 7);
                PlayerPrefs.SetString("moonlevelindicate", "0");


                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 7 shows prop 4.
                moonclaimGiftsProps[4].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L7.moon") == 0)
                {
                    Analytics.CustomEvent("L7.moon");
                    PlayerPrefs.SetInt("L7.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel8") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("18350080000"))
        {


                // Level 8's band is [2293760000, 18350080000).
                for (int x = 1; x <= 8; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 8; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel8", 1);
                // K = 5. Level 8 is the first guarded level that also makes the badge and
                // customize calls below.
                if (PlayerPrefs.GetInt("moontempCustBtn5") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn5", 1);
                }
                claimgiftmoonLabel.text = "You reached level 8";

                PlayerPrefs.SetInt("moongamelevel", 8);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();
                // CommonprofileBabgesMoon(1) runs after moongamelevel is stored as 8. Levels 20
                // and 28 repeat this call with 2 and 3.
                CommonprofileBabgesMoon(1);
                // In each of the three branches that use them, CustomizemoonCommonAll comes
                // directly after the badge call.
                CustomizemoonCommonAll();
                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 8 shows prop 5, matching K.
                moonclaimGiftsProps[5].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L8.moon") == 0)
                {
                    Analytics.CustomEvent("L8.moon");
                    PlayerPrefs.SetInt("L8.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel9") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("146800640000"))
        {

         
                // Level 9's band is [18350080000, 146800640000), eight times level 8's.
                for (int x = 1; x <= 9; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 9; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }

                PlayerPrefs.SetInt("moonmainonlyonelevel9", 1);
                // K = 6, three behind the level number, as at levels 5 through 11.
                if (PlayerPrefs.GetInt("moontempCustBtn6") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn6", 1);
                }
                claimgiftmoonLabel.text = "You reached level 9";

                PlayerPrefs.SetInt("moongamelevel", 9);
                PlayerPrefs.SetString("moonlevelindicate", "0");


                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 9 shows prop 6.
                moonclaimGiftsProps[6].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L9.moon") == 0)
                {
                    Analytics.CustomEvent("L9.moon");
                    PlayerPrefs.SetInt("L9.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel10") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("1174405120000"))
        {

           
                // Level 10's band is [146800640000, 1174405120000).
                for (int x = 1; x <= 10; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 10; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel10", 1);
                // K = 7. Example: reaching level 10 checks moontempCustBtn7 and then activates
                // prop 7.
                if (PlayerPrefs.GetInt("moontempCustBtn7") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn7", 1);
                }
                claimgiftmoonLabel.text = "You reached level 10";

                PlayerPrefs.SetInt("moongamelevel", 10);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 10 shows prop 7.
                moonclaimGiftsProps[7].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L10.moon") == 0)
                {
                    Analytics.CustomEvent("L10.moon");
                    PlayerPrefs.SetInt("L10.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel11") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("9395240960000"))
        {


                // Level 11's band is [1174405120000, 9395240960000). Level 12's branch follows
                // this one and has no guard.
                for (int x = 1; x <= 11; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 11; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }

                PlayerPrefs.SetInt("moonmainonlyonelevel11", 1);
                // K = 8, the last K before the gap left by level 12.
                if (PlayerPrefs.GetInt("moontempCustBtn8") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn8", 1);
                }
                claimgiftmoonLabel.text = "You reached level 11";
                PlayerPrefs.SetInt("moongamelevel", 11);
                PlayerPrefs.SetString("moonlevelindicate", "0");


                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 11 shows prop 8.
                moonclaimGiftsProps[8].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L11.moon") == 0)
                {
                    Analytics.CustomEvent("L11.moon");
                    PlayerPrefs.SetInt("L11.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel12") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("75161927680000"))
        {


                // Level 12's band is [9395240960000, 75161927680000).
                for (int x = 1; x <= 12; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 12; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }

                PlayerPrefs.SetInt("moonmainonlyonelevel12", 1);
                // This is the second unguarded reward call; like level 4's, it is limited only by
                // the branch's own level flag.
                commonClaimRewardMoon();
                claimgiftmoonLabel.text = "You reached level 12";
                // CommonBGsMoon(2) is called before moongamelevel is set to 12, in the same order
                // as at level 4.
                CommonBGsMoon(2);

                PlayerPrefs.SetInt("moongamelevel", 12);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                // moonBGshowBool is set together with the CommonBGsMoon call, as at level 4.
                moonBGshowBool = true;

                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);


                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 12 shows prop 24, the second of the props used by unguarded levels.
                moonclaimGiftsProps[24].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L12.moon") == 0)
                {
                    Analytics.CustomEvent("L12.moon");
                    PlayerPrefs.SetInt("L12.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel13") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("601295421440000"))
        {


                // Level 13's band is [75161927680000, 601295421440000).
                for (int x = 1; x <= 13; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 13; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel13", 1);
                // K = 9: level 12 took no K, so from here up to level 16, K is four behind the
                // level number.
                if (PlayerPrefs.GetInt("moontempCustBtn9") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn9", 1);
                }
                claimgiftmoonLabel.text = "You reached level 13";

                PlayerPrefs.SetInt("moongamelevel", 13);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 13 shows prop 9, matching K.
                moonclaimGiftsProps[9].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L13.moon") == 0)
                {
                    Analytics.CustomEvent("L13.moon");
                    PlayerPrefs.SetInt("L13.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel14") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("4810363371520000"))
        {


                // Level 14's band is [601295421440000, 4810363371520000).
                for (int x = 1; x <= 14; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 14; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }

                PlayerPrefs.SetInt("moonmainonlyonelevel14", 1);
                // K = 10.
                if (PlayerPrefs.GetInt("moontempCustBtn10") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn10", 1);
                }
                claimgiftmoonLabel.text = "You reached level 14";

                PlayerPrefs.SetInt("moongamelevel", 14);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);

                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 14 shows prop 10.
                moonclaimGiftsProps[10].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L14.moon") == 0)
                {
                    Analytics.CustomEvent("L14.moon");
                    PlayerPrefs.SetInt("L14.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel15") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("38482906972160000"))
        {


                // Level 15's band is [4810363371520000, 38482906972160000).
                for (int x = 1; x <= 15; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 15; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel15", 1);
                // K = 11.
                if (PlayerPrefs.GetInt("moontempCustBtn11") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn11", 1);
                }
                claimgiftmoonLabel.text = "You reached level 15";

                PlayerPrefs.SetInt("moongamelevel", 15);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 15 shows prop 11.
                moonclaimGiftsProps[11].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L15.moon") == 0)
                {
                    Analytics.CustomEvent("L15.moon");
                    PlayerPrefs.SetInt("L15.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel16") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("307863255777280000"))
        {


                // Level 16's band is [38482906972160000, 307863255777280000).
                for (int x = 1; x <= 16; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 16; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel16", 1);
                // K = 12, the last K before the gap left by level 17.
                if (PlayerPrefs.GetInt("moontempCustBtn12") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn12", 1);
                }
                claimgiftmoonLabel.text = "You reached level 16";
                PlayerPrefs.SetInt("moongamelevel", 16);
                PlayerPrefs.SetString("moonlevelindicate", "0");



                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);


                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 16 shows prop 12.
                moonclaimGiftsProps[12].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L16.moon") == 0)
                {
                    Analytics.CustomEvent("L16.moon");
                    PlayerPrefs.SetInt("L16.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel17") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("2462906046218240000"))
        {


                // Level 17's band is [307863255777280000, 2462906046218240000).
                for (int x = 1; x <= 17; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 17; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel17", 1);
                // This is the third and last unguarded reward call.
                commonClaimRewardMoon();

                claimgiftmoonLabel.text = "You reached level 17";


                // CommonBGsMoon(3) is the highest argument passed to it. Like levels 4 and 12, it
                // is called before moongamelevel is updated.
                CommonBGsMoon(3);
                PlayerPrefs.SetInt("moongamelevel", 17);
                PlayerPrefs.SetString("moonlevelindicate", "0");

                // moonBGshowBool is set after the score reset here; at level 4 it is also set
                // after the reset.
                moonBGshowBool = true;
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Prop 25 is the highest index used, so moonclaimGiftsProps must hold at least 26
                // entries.
                moonclaimGiftsProps[25].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L17.moon") == 0)
                {
                    Analytics.CustomEvent("L17.moon");
                    PlayerPrefs.SetInt("L17.moon", 1);
                }
   
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel18") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("19703248369745920000"))
        {
     

                // Level 18's band is [2462906046218240000, 19703248369745920000). The upper bound
                // is above long's maximum of about 9.22 × 10^18, so only BigInteger can compare
                // it.
                for (int x = 1; x <= 18; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 18; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel18", 1);
                // K = 13. From level 18 on, K is five behind the level number.
                if (PlayerPrefs.GetInt("moontempCustBtn13") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn13", 1);
                }
                claimgiftmoonLabel.text = "You reached level 18";

                PlayerPrefs.SetInt("moongamelevel", 18);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);

                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 18 shows prop 13.
                moonclaimGiftsProps[13].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L18.moon") == 0)
                {
                    Analytics.CustomEvent("L18.moon");
                    PlayerPrefs.SetInt("L18.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel19") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("157625986957967360000"))
        {


                // Level 19's band is [19703248369745920000, 157625986957967360000).
                for (int x = 1; x <= 19; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 19; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel19", 1);
                // K = 14.
                if (PlayerPrefs.GetInt("moontempCustBtn14") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn14", 1);
                }
                claimgiftmoonLabel.text = "You reached level 19";
                PlayerPrefs.SetInt("moongamelevel", 19);
                PlayerPrefs.SetString("moonlevelindicate", "0");

                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);




                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 19 shows prop 14.
                moonclaimGiftsProps[14].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L19.moon") == 0)
                {
                    Analytics.CustomEvent("L19.moon");
                    PlayerPrefs.SetInt("L19.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel20") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("1261007895663738880000"))
        {

                // Level 20's band is [157625986957967360000, 1261007895663738880000).
                for (int x = 1; x <= 20; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 20; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel20", 1);
                // K = 15.
                if (PlayerPrefs.GetInt("moontempCustBtn15") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn15", 1);
                }
                claimgiftmoonLabel.text = "You reached level 20";
                PlayerPrefs.SetInt("moongamelevel", 20);
                PlayerPrefs.SetString("moonlevelindicate", "0");


                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();
                // CommonprofileBabgesMoon(2) follows the stored level 20, in the same order as
                // level 8's call with 1.
                CommonprofileBabgesMoon(2);
                // The customize call follows the badge call, as at level 8.
                CustomizemoonCommonAll();
                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 20 shows prop 15.
                moonclaimGiftsProps[15].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L20.moon") == 0)
                {
                    Analytics.CustomEvent("L20.moon");
                    PlayerPrefs.SetInt("L20.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel21") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("10088063165309911040000"))
        {


                // Level 21's band is [1261007895663738880000, 10088063165309911040000).
                for (int x = 1; x <= 21; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 21; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel21", 1);
                // K = 16.
                if (PlayerPrefs.GetInt("moontempCustBtn16") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn16", 1);
                }
                claimgiftmoonLabel.text = "You reached level 21";

                PlayerPrefs.SetInt("moongamelevel", 21);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 21 shows prop 16.
                moonclaimGiftsProps[16].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L21.moon") == 0)
                {
                    Analytics.CustomEvent("L21.moon");
                    PlayerPrefs.SetInt("L21.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel22") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("80704505322479288320000"))
        {


                // Level 22's band is [10088063165309911040000, 80704505322479288320000). Its upper
                // bound is the last one that is exactly eight times the bound before it.
                for (int x = 1; x <= 22; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 22; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel22", 1);

                // K = 17.
                if (PlayerPrefs.GetInt("moontempCustBtn17") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn17", 1);
                }
                claimgiftmoonLabel.text = "You reached level 22";

                PlayerPrefs.SetInt("moongamelevel", 22);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 22 shows prop 17.
                moonclaimGiftsProps[17].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L22.moon") == 0)
                {
                    Analytics.CustomEvent("L22.moon");
                    PlayerPrefs.SetInt("L22.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel23") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("92233720368547758070000"))
        {


                // Level 23's band is [80704505322479288320000, 92233720368547758070000). Its upper
                // bound is only about 1.14 times its lower bound, so this band is much narrower
                // than its neighbours. A score above it goes to level 24's branch if that level is
                // not yet marked.
                for (int x = 1; x <= 23; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 23; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel23", 1);
                // K = 18.
                if (PlayerPrefs.GetInt("moontempCustBtn18") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn18", 1);
                }
                claimgiftmoonLabel.text = "You reached level 23";
                PlayerPrefs.SetInt("moongamelevel", 23);
                PlayerPrefs.SetString("moonlevelindicate", "0");


                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 23 shows prop 18.
                moonclaimGiftsProps[18].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L23.moon") == 0)
                {
                    Analytics.CustomEvent("L23.moon");
                    PlayerPrefs.SetInt("L23.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel24") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("737869762948382064560000"))
        {

         

                // Level 24's band starts at level 23's upper bound and ends at eight times that
                // value, 737869762948382064560000.
                for (int x = 1; x <= 24; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 24; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel24", 1);
                // K = 19.
                if (PlayerPrefs.GetInt("moontempCustBtn19") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn19", 1);
                }
                claimgiftmoonLabel.text = "You reached level 24";
                PlayerPrefs.SetInt("moongamelevel", 24);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);


                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 24 shows prop 19.
                moonclaimGiftsProps[19].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L24.moon") == 0)
                {
                    Analytics.CustomEvent("L24.moon");
                    PlayerPrefs.SetInt("L24.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel25") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("737869762948382064560000")
                    && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("5902958103587056516480000"))
        {


                // Level 25's band is [737869762948382064560000, 5902958103587056516480000). Its
                // condition is split over two lines but is tested the same way as the others.
                for (int x = 1; x <= 25; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 25; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel25", 1);
                // K = 20.
                if (PlayerPrefs.GetInt("moontempCustBtn20") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn20", 1);
                }
                claimgiftmoonLabel.text = "You reached level 25";

                PlayerPrefs.SetInt("moongamelevel", 25);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 25 shows prop 20.
                moonclaimGiftsProps[20].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L25.moon") == 0)
                {
                    Analytics.CustomEvent("L25.moon");
                    PlayerPrefs.SetInt("L25.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel26") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("47223664828696452131840000"))
        {


                // Level 26's band is [5902958103587056516480000, 47223664828696452131840000).
                for (int x = 1; x <= 26; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 26; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }

                PlayerPrefs.SetInt("moonmainonlyonelevel26", 1);
                // K = 21.
                if (PlayerPrefs.GetInt("moontempCustBtn21") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn21", 1);
                }
                claimgiftmoonLabel.text = "You reached level 26";
                PlayerPrefs.SetInt("moongamelevel", 26);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 26 shows prop 21.
                moonclaimGiftsProps[21].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L26.moon") == 0)
                {
                    Analytics.CustomEvent("L26.moon");
                    PlayerPrefs.SetInt("L26.moon", 1);
                }
         
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel27") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("377789318629571617064720000"))
        {


                // Level 27 is the last branch that grants a reward or changes the gift props. Its
                // band is [47223664828696452131840000, 377789318629571617064720000).
                for (int x = 1; x <= 27; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 27; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                PlayerPrefs.SetInt("moonmainonlyonelevel27", 1);
                // K = 22 is the highest guard number used; level 2's comment describes how K is
                // counted.
                if (PlayerPrefs.GetInt("moontempCustBtn22") == 0)
                {
                    commonClaimRewardMoon();
                    PlayerPrefs.SetInt("moontempCustBtn22", 1);
                }
                claimgiftmoonLabel.text = "You reached level 27";
                PlayerPrefs.SetInt("moongamelevel", 27);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                audio.PlayOneShot(smokeweeed);
                for (int i = 0; i < moonclaimGiftsProps.Length; i++)
                {
                    moonclaimGiftsProps[i].SetActive(false);

                }
                // Level 27 shows prop 22, the highest index used by a guarded level.
                moonclaimGiftsProps[22].SetActive(true);
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L27.moon") == 0)
                {
                    Analytics.CustomEvent("L27.moon");
                    PlayerPrefs.SetInt("L27.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel28") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("3022314549036572936437760000"))
        {



                // Level 28's band is [377789318629571617064720000, 3022314549036572936437760000).
                // The marking loops now run to 28.
                for (int x = 1; x <= 28; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 28; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                // From here to level 30, no branch calls commonClaimRewardMoon or touches
                // moonclaimGiftsProps. The branch only marks flags, updates labels and plays the
                // sound.
                PlayerPrefs.SetInt("moonmainonlyonelevel28", 1);
                claimgiftmoonLabel.text = "You reached level 28";

                PlayerPrefs.SetInt("moongamelevel", 28);
                PlayerPrefs.SetString("moonlevelindicate", "0");
                // Level 28 sets moonBGshowBool without calling CommonBGsMoon, unlike levels 4, 12
                // and 17.
                moonBGshowBool = true;
                audio.PlayOneShot(smokeweeed);


                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();



                // Here MoonPropsActivate runs before the badge and customize calls. Levels 8 and
                // 20 call them in the opposite order.
                MoonPropsActivate();
                // CommonprofileBabgesMoon(3) is the last badge call, followed by
                // CustomizemoonCommonAll, as at levels 8 and 20.
                CommonprofileBabgesMoon(3);
                CustomizemoonCommonAll();
                if (PlayerPrefs.GetInt("L28.moon") == 0)
                {
                    Analytics.CustomEvent("L28.moon");
                    PlayerPrefs.SetInt("L28.moon", 1);
                }
           
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel29") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) < BigInteger.Parse("24178516392292583491502080000"))
        {


                // Level 29's band is [3022314549036572936437760000,
                // 24178516392292583491502080000).
                for (int x = 1; x <= 29; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 29; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }

                PlayerPrefs.SetInt("moonmainonlyonelevel29", 1);
                // This branch calls no reward, background, badge or gift-prop method. It only
                // updates flags, labels, the score, the sound, MoonPropsActivate and analytics.
                claimgiftmoonLabel.text = "You reached level 29";

                PlayerPrefs.SetInt("moongamelevel", 29);
                PlayerPrefs.SetString("moonlevelindicate", "0");

                audio.PlayOneShot(smokeweeed);
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                // MoonPropsActivate still runs, after the level 29 flags are saved.
                MoonPropsActivate();
                if (PlayerPrefs.GetInt("L29.moon") == 0)
                {
                    Analytics.CustomEvent("L29.moon");
                    PlayerPrefs.SetInt("L29.moon", 1);
                }
            
        }
        else if (PlayerPrefs.GetInt("moonmaincurrentlevel30") == 0 && BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate")) >= BigInteger.Parse("24178516392292583491502080000"))
        {

         

                // Level 30's band has no upper bound: any parsed score of at least
                // 24178516392292583491502080000 qualifies while moonmaincurrentlevel30 is 0. These
                // loops set all thirty flags, so every branch's entry test fails from then on.
                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("mooncurrentlevel" + x, 1);
                }
                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmaincurrentlevel" + x, 1);
                }

                for (int x = 1; x <= 30; x++)
                {
                    PlayerPrefs.SetInt("moonmainonlyonelevel" + x, 0);
                }
                // Level 30's flag is raised last, after the clear, leaving it as the only
                // moonmainonlyonelevel flag set.
                PlayerPrefs.SetInt("moonmainonlyonelevel30", 1);
                claimgiftmoonLabel.text = "You reached level 30";
                PlayerPrefs.SetInt("moongamelevel", 30);
                // The score is reset to "0" here too, even though no branch can fire again once
                // all thirty flags are set.
                PlayerPrefs.SetString("moonlevelindicate", "0");
                audio.PlayOneShot(smokeweeed);
                moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();

                MoonPropsActivate();
                // The L30.moon event fires at most once, like the events of the other levels.
                if (PlayerPrefs.GetInt("L30.moon") == 0)
                {
                    Analytics.CustomEvent("L30.moon");
                    PlayerPrefs.SetInt("L30.moon", 1);
                }
        }
    }


}
