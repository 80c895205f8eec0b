/*
 * Runs once when the GameManager component wakes and prepares the device, the layout and the save
 * data before play starts. It registers this object as the shared instance and hooks the
 * rewarded-ad callback. It then picks a quality level from the device's RAM, and scales six main
 * panels and moves menu icons to fit the camera's aspect ratio. Next it works on PlayerPrefs: it
 * wipes all prefs while the tutorial is unfinished and runs a staged one-time migration keyed by
 * timeronlyonce. It then clamps the per-city counters at zero and shows or hides popups and icons
 * from saved flags. The wipe must come before the migration stages, so that a wiped save restarts
 * them from stage 0.
 */
using System;
using Prime31;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    private void Awake()
    {
        // Publishes this component through the instance field. If another GameManager's Awake runs
        // later, that one replaces it as the referenced instance.
        instance = this;
        // Adds this class's rewardBasedAdRewardedUserEvent handler to the AdMobManager event, so a
        // completed rewarded ad calls back into this object. Each Awake adds one more
        // subscription, because += does not check for an existing one.
        AdMobManager.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;

        // systemMemorySize is in megabytes, and these three checks form memory tiers. Examples:
        // 512 MB gives level 0, 1024 MB gives 0 and 2048 MB gives 2. At 2200 MB or more no tier
        // matches, so the quality level already active stays in place.
        if (SystemInfo.systemMemorySize < 600)
        {
            QualitySettings.SetQualityLevel(0);
        }


        // Uses the same level 0 as the tier below, so every device under 1200 MB ends up on the
        // lowest level.
        if (SystemInfo.systemMemorySize >= 600 && SystemInfo.systemMemorySize < 1200)
        {
            QualitySettings.SetQualityLevel(0);
        }
        
        // Only devices from 1200 MB up to 2199 MB get level 2.
        if (SystemInfo.systemMemorySize >= 1200 && SystemInfo.systemMemorySize < 2200)
        {
            QualitySettings.SetQualityLevel(2);
        }


        // Camera.aspect is width divided by height, so portrait screens give values below 1. The
        // chain tests exact values and half-open ranges in a fixed order, and only the first match
        // runs. For example, 768x1024 gives exactly 0.75 and lands here with scale 1, even though
        // 0.75 also lies inside the next range. An exact == test matches only when the division
        // yields that float exactly.
        if (mycamera.aspect == 0.75f)
        {
            // In each branch all six panels get the same scale. A new panel has to be added to
            // every branch, or it keeps its scene scale on that aspect.
            mainPanel.transform.localScale = new Vector3(1f, 1f, 1f);
            mainPanelnew.transform.localScale = new Vector3(1f, 1f, 1f);
            mainPanelmoon.transform.localScale = new Vector3(1f, 1f, 1f);
            mainPanelextra.transform.localScale = new Vector3(1f, 1f, 1f);
            mainPanelnew1.transform.localScale = new Vector3(1f, 1f, 1f);
            mainPanelnew2.transform.localScale = new Vector3(1f, 1f, 1f);
        }


        else if (mycamera.aspect >= 0.66f && mycamera.aspect < 0.778f)
        {
            // Inside this range only two exact pixel sizes change anything; 320x480 gives 0.6667.
            // Any other resolution in the range leaves the panels at their scene scale.
            if (Screen.width == 320 && Screen.height == 480)
            {
                // The x scale (0.63) is slightly smaller than y and z (0.66), so the panels are
                // squeezed horizontally a little more than vertically.
                mainPanel.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                mainPanelnew.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                mainPanelmoon.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                mainPanelextra.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                mainPanelnew1.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                mainPanelnew2.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
            }

            // 640x960 has the same 0.6667 ratio as 320x480 but gets a larger scale of 0.84/0.87.
            // The choice here therefore depends on the pixel size, not the ratio alone.
            if (Screen.width == 640 && Screen.height == 960)
            {
                mainPanel.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                mainPanelnew.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                mainPanelmoon.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                mainPanelextra.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                mainPanelnew1.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                mainPanelnew2.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
            }
        }

        else if (mycamera.aspect == 0.625f)
        {
            // Reached only when the aspect is exactly 0.625, as with 800x1280 (800/1280 = 0.625),
            // and applies a uniform 0.92 scale.
            mainPanel.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
            mainPanelnew.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
            mainPanelmoon.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
            mainPanelextra.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
            mainPanelnew1.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
            mainPanelnew2.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
        }

        else if (mycamera.aspect >= 0.6f && mycamera.aspect < 0.625f)
        {
            // Covers 0.6 up to but not including 0.625, for example 480x800 = 0.6. The x scale of
            // 0.64 is narrower than the 0.72 used for y and z.
            mainPanel.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelnew.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelmoon.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelextra.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelnew1.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelnew2.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
        }

        else if (mycamera.aspect >= 0.585f && mycamera.aspect < 0.6f)
        {
 // Covers 0.585 up to but not including 0.6, for example 600x1024 = 0.5859, with a uniform 0.82
 // scale.
 mainPanel.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
              mainPanelnew.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
              mainPanelmoon.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
              mainPanelextra.transform.localScale =  new Vector3(0.82f,0.82f,0.82f);
            mainPanelnew1.transform.localScale =  new Vector3(0.82f,0.82f,0.82f);
            mainPanelnew2.transform.localScale =  new Vector3(0.82f,0.82f,0.82f);
        }

        else if (mycamera.aspect >= 0.563f && mycamera.aspect < 0.585f)
        {
            // Covers 0.563 up to but not including 0.585, with the x scale slightly smaller than y
            // and z. No icon positions change in this branch or in any branch above.
            mainPanel.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelnew.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelmoon.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelextra.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelnew1.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelnew2.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
        }

        else if (mycamera.aspect == 0.5625f)
        {
            // Exactly 0.5625, as with 1080x1920 or 720x1280 (9/16). This branch scales the panels
            // to 0.7 and also moves each menu icon to a fixed local position. The same positions
            // are written in the 0.5, the 0.4864–0.4870 and the fallback branches, so a position
            // change must be made in all four.
            mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            farmIconIcon.transform.localPosition = new Vector3(78f, 325, 0);
            magicBallIconIcon.transform.localPosition = new Vector3(70f, 415, 0);
            customizeIcon.transform.localPosition = new Vector3(70, 200, 0);
            territoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            reputationIcon.transform.localPosition = new Vector3(-65f, 199, 0);
            operationIcon.transform.localPosition = new Vector3(63, 197, 0);
            storeIcon.transform.localPosition = new Vector3(-195, 192, 0);
            prestigeIcon.transform.localPosition = new Vector3(-70, 425, 0);

            // moonIcon, moonIconDeAct and earthIcon all share the spot (-70, 192), so whichever of
            // them is active appears in the same place.
            moonIcon.transform.localPosition = new Vector3(-70, 192, 0);
            moonIconDeAct.transform.localPosition = new Vector3(-70, 192, 0);
            missionsIcon.transform.localPosition = new Vector3(-70, 325, 0);
            mooncustomizeIcon.transform.localPosition = new Vector3(70, 200, 0);
            moonterritoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            // moonoperationIcon takes the same coordinates as missionsIcon, (-70, 325).
            moonoperationIcon.transform.localPosition = new Vector3(-70, 325, 0);
            moonstoreIcon.transform.localPosition = new Vector3(-195, 192, 0);
            earthIcon.transform.localPosition = new Vector3(-70, 192, 0);
            mainPanelnew.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            moonreputationIcon.transform.localPosition = new Vector3(-65f, 199, 0);
            moonoperatioIcon.transform.localPosition = new Vector3(63, 197, 0);
            moonfarmIcon.transform.localPosition = new Vector3(78, 325, 0);
            moonexchangeIcon.transform.localPosition = new Vector3(78, 460, 0);
            mainPanelmoon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelextra.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelnew1.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelnew2.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            // farmTUT is placed at the same coordinates as farmIconIcon, (78, 325).
            farmTUT.transform.localPosition = new Vector3(78f, 325, 0);
            eventIcon.transform.localPosition = new Vector3(-70, 535, 0);
        }


        else if (mycamera.aspect > 0.5625f && mycamera.aspect < 0.563f)
        {
            // This narrow band lies just above 0.5625 and below 0.563. It gets the same 0.82/0.85
            // scale as the 0.563–0.585 branch and moves no icons.
            mainPanel.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelnew.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelmoon.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelextra.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelnew1.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            mainPanelnew2.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
        }

        else if (mycamera.aspect >= 0.562f && mycamera.aspect < 0.5625f)
        {
            // Covers 0.562 up to but not including 0.5625, for example 480x854 = 0.56206. It gets
            // the same 0.64/0.72 scale as the 0.6–0.625 branch.
            mainPanel.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelnew.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelmoon.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelextra.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelnew1.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            mainPanelnew2.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);

        }

        else if (mycamera.aspect == 0.5f)
        {
            // Exactly 0.5, as with 1080x2160 or 720x1440. Every value written here is identical to
            // the exact 0.5625 branch.
            mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            farmIconIcon.transform.localPosition = new Vector3(78f, 325, 0);
            magicBallIconIcon.transform.localPosition = new Vector3(70f, 415, 0);
            customizeIcon.transform.localPosition = new Vector3(70, 200, 0);
            territoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            reputationIcon.transform.localPosition = new Vector3(-65f, 199, 0);
            operationIcon.transform.localPosition = new Vector3(63, 197, 0);
            storeIcon.transform.localPosition = new Vector3(-195, 192, 0);
            prestigeIcon.transform.localPosition = new Vector3(-70, 425, 0);

            moonIcon.transform.localPosition = new Vector3(-70, 192, 0);
            moonIconDeAct.transform.localPosition = new Vector3(-70, 192, 0);
            missionsIcon.transform.localPosition = new Vector3(-70, 325, 0);
            mooncustomizeIcon.transform.localPosition = new Vector3(70, 200, 0);
            moonterritoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            moonoperationIcon.transform.localPosition = new Vector3(-70, 325, 0);
            moonstoreIcon.transform.localPosition = new Vector3(-195, 192, 0);
            earthIcon.transform.localPosition = new Vector3(-70, 192, 0);
            mainPanelnew.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            moonreputationIcon.transform.localPosition = new Vector3(-65f, 199, 0);
            moonoperatioIcon.transform.localPosition = new Vector3(63, 197, 0);
            moonfarmIcon.transform.localPosition = new Vector3(78, 325, 0);
            moonexchangeIcon.transform.localPosition = new Vector3(78, 460, 0);
            mainPanelmoon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelextra.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelnew1.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelnew2.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            farmTUT.transform.localPosition = new Vector3(78f, 325, 0);
            eventIcon.transform.localPosition = new Vector3(-70, 535, 0);
        }
        
        else if (mycamera.aspect > 0.4864f && mycamera.aspect < 0.4870f)
        {
            // A narrow band around 0.4865, for example 1080x2220 = 0.48649. Icon positions match
            // the 0.5625 branch, but the panels shrink to 0.675 instead of 0.7.
            mainPanel.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
            farmIconIcon.transform.localPosition = new Vector3(78f, 325, 0);
            magicBallIconIcon.transform.localPosition = new Vector3(70f, 415, 0);
            customizeIcon.transform.localPosition = new Vector3(70, 200, 0);
            territoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            reputationIcon.transform.localPosition = new Vector3(-65f, 199, 0);
            operationIcon.transform.localPosition = new Vector3(63, 197, 0);
            storeIcon.transform.localPosition = new Vector3(-195, 192, 0);
            prestigeIcon.transform.localPosition = new Vector3(-70, 425, 0);

            moonIcon.transform.localPosition = new Vector3(-70, 192, 0);
            moonIconDeAct.transform.localPosition = new Vector3(-70, 192, 0);
            missionsIcon.transform.localPosition = new Vector3(-70, 325, 0);
            mooncustomizeIcon.transform.localPosition = new Vector3(70, 200, 0);
            moonterritoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            moonoperationIcon.transform.localPosition = new Vector3(-70, 325, 0);
            moonstoreIcon.transform.localPosition = new Vector3(-195, 192, 0);
            earthIcon.transform.localPosition = new Vector3(-70, 192, 0);
            mainPanelnew.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
            moonreputationIcon.transform.localPosition = new Vector3(-65f, 199, 0);
            moonoperatioIcon.transform.localPosition = new Vector3(63, 197, 0);
            moonfarmIcon.transform.localPosition = new Vector3(78, 325, 0);
            moonexchangeIcon.transform.localPosition = new Vector3(78, 460, 0);
            mainPanelmoon.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
            mainPanelextra.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
            mainPanelnew1.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
            mainPanelnew2.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
            farmTUT.transform.localPosition = new Vector3(78f, 325, 0);
            eventIcon.transform.localPosition = new Vector3(-70, 535, 0);
        }
 
        else
        {
            // Catches every aspect that no test above matched. This includes taller screens such
            // as 1080x2340 (0.4615), the gaps (0.487, 0.5), (0.5, 0.562) and (0.625, 0.66), and
            // anything from 0.778 upward, such as a landscape screen.
            mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            farmIconIcon.transform.localPosition = new Vector3(78f, 325, 0);
            magicBallIconIcon.transform.localPosition = new Vector3(70f, 415, 0);
            customizeIcon.transform.localPosition = new Vector3(70, 200, 0);
            territoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            reputationIcon.transform.localPosition = new Vector3(-65f, 199, 0);
            operationIcon.transform.localPosition = new Vector3(63, 197, 0);
            storeIcon.transform.localPosition = new Vector3(-195, 192, 0);
            prestigeIcon.transform.localPosition = new Vector3(-70, 425, 0);

          
            moonIcon.transform.localPosition = new Vector3(-70, 192, 0);
            moonIconDeAct.transform.localPosition = new Vector3(-70, 192, 0);
            missionsIcon.transform.localPosition = new Vector3(-70, 325, 0);
            mooncustomizeIcon.transform.localPosition = new Vector3(70, 200, 0);
            moonterritoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            moonoperationIcon.transform.localPosition = new Vector3(-70, 325, 0);
            moonstoreIcon.transform.localPosition = new Vector3(-195, 192, 0);
            earthIcon.transform.localPosition = new Vector3(-70, 192, 0);
            mainPanelnew.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            moonreputationIcon.transform.localPosition = new Vector3(-65f, 199, 0);
            moonoperatioIcon.transform.localPosition = new Vector3(63, 197, 0);
            moonfarmIcon.transform.localPosition = new Vector3(78, 325, 0);
            moonexchangeIcon.transform.localPosition = new Vector3(78, 460, 0);
            mainPanelmoon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelextra.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelnew1.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            mainPanelnew2.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            farmTUT.transform.localPosition = new Vector3(78f, 325, 0);
            eventIcon.transform.localPosition = new Vector3(-70, 535, 0);
        }


        // GetInt returns 0 for a missing key, so a fresh install counts as an unfinished tutorial.
        // In that case mainMenu and weedpacket are shown, bottom is hidden and tutorial keeps its
        // scene state. Once the flag is nonzero, tutorial is hidden and bottom is left as it is.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            mainMenu.SetActive(true);
            weedpacket.SetActive(true);
            bottom.SetActive(false);
        }
        else
        {
            tutorial.SetActive(false);
            mainMenu.SetActive(true);
            weedpacket.SetActive(true);
        }


        // While the tutorial flag is 0, every stored pref is erased on each launch, timeronlyonce
        // included. The migration chain below therefore starts again from stage 0 and rewrites all
        // its defaults. This must stay ahead of that chain, or the wipe would erase the values the
        // chain just wrote.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            PlayerPrefs.DeleteAll();
            // Writes firsttimechannel as an explicit 0 after the wipe, so the key exists even
            // though GetInt would also return 0 for it when missing.
            PlayerPrefs.SetInt("firsttimechannel", 0);
          
        }



        // timeronlyonce is a stage counter. Each block below runs only when the counter equals its
        // stage, writes its values, then advances the counter by one. The blocks are separate if
        // statements, not else-if, so a fresh save runs stages 0 through 11 in this single call
        // and ends at 12. A save stored at stage k runs only stages k to 11. A new stage belongs
        // after the last block, checking 12 and setting 13.
        if (PlayerPrefs.GetInt("timeronlyonce") == 0)
        {
            // Timestamps are stored as DateTime.ToBinary() written out as a decimal string.
            // Reading one back takes long.Parse followed by DateTime.FromBinary, and DateTime.Now
            // is local time.
            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());


      
            // These numeric defaults are stored with SetString, so they have to be read with
            // GetString and parsed, not read with GetInt.
            PlayerPrefs.SetString("totalhrs", "60");
            PlayerPrefs.SetString("totalcapacity", "100");
            PlayerPrefs.SetString("earnedvalue", "0");

            
            PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringcomment", "0");
            PlayerPrefs.SetString("sysStringcommentmoon", "0");

            // The stage-0 int timers and flags all start at 0.
            PlayerPrefs.SetInt("specialfoodtimer", 0);
            
            PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
            PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);
            PlayerPrefs.SetInt("magicperclickmoney", 0);
            PlayerPrefs.SetInt("magicterrotriesmoney", 0);
            PlayerPrefs.SetInt("autoactivateclicker", 0);
            PlayerPrefs.SetInt("mooncustomizewatchadtimer", 0);
            PlayerPrefs.SetInt("customizewatchadtimer", 0);
            PlayerPrefs.SetInt("watchadtimer", 0);
            // Advancing to 1 here means the next block runs immediately within this same Awake.
            PlayerPrefs.SetInt("timeronlyonce", 1);

            PlayerPrefs.SetString("moontotalhrs", "60");
            PlayerPrefs.SetString("moontotalcapacity", "100");
            PlayerPrefs.SetString("moonearnedvalue", "0");
        }

        if (PlayerPrefs.GetInt("timeronlyonce") == 1)
        {
            // Stage 1 records start times for the watch-ad and customize-ad timers. It also
            // overwrites the sysStringSpecialfood stamp that stage 0 wrote moments earlier.
            PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            // The counter is bumped before the block's last two writes. That does not matter,
            // because the next stage check only runs after this block ends.
            PlayerPrefs.SetInt("timeronlyonce", 2);
            PlayerPrefs.SetString("sysStringmooncustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());

        }


        if (PlayerPrefs.GetInt("timeronlyonce") == 2)
        {
            // Sets both comment keys to "0" again. A fresh save already has "0" there from stage
            // 0, but a save stored at stage 2 is reset here.
            PlayerPrefs.SetString("sysStringcomment", "0");
            PlayerPrefs.SetString("sysStringcommentmoon", "0");
            PlayerPrefs.SetInt("timeronlyonce", 3);
        }

        if (PlayerPrefs.GetInt("timeronlyonce") == 3)
        {
            // Each of these five stamps takes its own DateTime.Now reading, so their values can
            // differ by a few ticks.
            PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("timeronlyonce",4);
        }
        
        
        if (PlayerPrefs.GetInt("timeronlyonce") == 4)
        {
            // Starts the watch-ad buffer timer: a stamp of now plus a counter at 0.
            PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("watchadtimerbuffer",0);
            PlayerPrefs.SetInt("timeronlyonce",5);
        }


        if (PlayerPrefs.GetInt("timeronlyonce") == 5)
        {
            // Gives the moon-prefixed sysString a start time, for saves that had already passed
            // stage 0 without it.
            PlayerPrefs.SetString("moonsysString", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("timeronlyonce", 6);
        }
        if (PlayerPrefs.GetInt("timeronlyonce") == 6)
        {
            // Starts the double-balance timer, with its counter at 0 and its stamp at now.
            PlayerPrefs.SetInt("magicdoublebalance",0);
            PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("timeronlyonce", 7);
        }
        
        if (PlayerPrefs.GetInt("timeronlyonce") == 7)
        {
            // Starts the next-mission buffer timer in the same stamp-plus-counter form as the
            // other timers.
            PlayerPrefs.SetInt("missionNexttimerbuffer",0);
            PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
            // Writes the nine keys spinwheel0 through spinwheel8 as the string "0".
            for (int i= 0; i<9; i++)
            {
                PlayerPrefs.SetString("spinwheel" + i, "0");
            }

            // Copies a level flag only when it is exactly 1. Any other value leaves spin2level or
            // spin6level unwritten.
            if (PlayerPrefs.GetInt("currentlevel2") == 1)
            {
                PlayerPrefs.SetInt("spin2level", 1);
            }
            
            if (PlayerPrefs.GetInt("currentlevel6") == 1)
            {
                PlayerPrefs.SetInt("spin6level", 1);
            }
            
            

            PlayerPrefs.SetInt("timeronlyonce", 8);
        }
        
        if (PlayerPrefs.GetInt("timeronlyonce") == 8)
        {
            // Each two-hour money timer set here gets a counter, a start stamp and a money value,
            // all zeroed except the stamp.
            PlayerPrefs.SetInt("donutMatchmoneyterrotriestwohours",0);
            PlayerPrefs.SetString("sysStringdonutMatchmoneyterrotriestwohours",  System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney",0);
            
            PlayerPrefs.SetInt("donutMatchmoneyperclicktwohours",0);
            PlayerPrefs.SetString("sysStringdonutMatchmoneyperclicktwohours",  System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("donutMatchperclicktwohoursmoney",0);

            // This 0 never survives the call. Stage 8 falls through stages 9 and 10, and stage 10
            // sets this key to 1 in the same pass.
            PlayerPrefs.SetInt("onetimecustNotifyObject", 0);
            
            PlayerPrefs.SetInt("timeronlyonce",9);
        }
        
        if (PlayerPrefs.GetInt("timeronlyonce") == 9)
        {  
            // Starts the second special-food timer at 0 with a current stamp.
            PlayerPrefs.SetInt("specialtwofoodtimer", 0);
            PlayerPrefs.SetString("sysStringspecialtwofood",  System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("timeronlyonce",10);
        }

        if (PlayerPrefs.GetInt("timeronlyonce") == 10)
        {
            // Every save that passes this stage ends with onetimecustNotifyObject = 1, whether it
            // arrived from stage 8 or was already at 10.
            PlayerPrefs.SetInt("onetimecustNotifyObject", 1);
            
            PlayerPrefs.SetInt("timeronlyonce",11);
        }
        
        if (PlayerPrefs.GetInt("timeronlyonce") == 11)
        {  
            // Starts the second holiday special-food timer, with its counter at 0 and its stamp at
            // now.
            PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 0);
            PlayerPrefs.SetString("sysStringspecialtwofoodchristmas",  System.DateTime.Now.ToBinary().ToString());
            // Merges marswildcards into wildcards once; for example, 3 wildcards and 2
            // marswildcards give 5. marswildcards itself is not changed. Because the counter moves
            // to 12, the sum is never added again.
            int wildCards = PlayerPrefs.GetInt("wildcards") + PlayerPrefs.GetInt("marswildcards");
            PlayerPrefs.SetInt("wildcards", wildCards);
            PlayerPrefs.SetInt("timeronlyonce",12);
        }

      
        
        // These calls run only after the wipe and all migration stages, so any pref they read
        // already holds its migrated value.
        changeBGcolors();
        commonCharecter();
        // Calls the Prime31 Etcetera Android plugin to cancel all notifications at startup.
        EtceteraAndroid.cancelAllNotifications();



        // A missing languagepopup key reads as 0, so a fresh or wiped save opens the language
        // popup. Nothing in this method sets that key.
        if (PlayerPrefs.GetInt("languagepopup") == 0)
        {
            languagePopUp.SetActive(true);
        }

        // Each city counter is clamped at zero: a stored negative value such as -3 is rewritten as
        // 0. Zero, positive values and missing keys, which read as 0, are left unchanged. Adding a
        // city means adding both this check and its moon-prefixed twin below.
        if (PlayerPrefs.GetInt("MoscowRussiaCount") < 0)
        {
            PlayerPrefs.SetInt("MoscowRussiaCount", 0);
        }

        if (PlayerPrefs.GetInt("SanJoseCostaRicaCount") < 0)
        {
            PlayerPrefs.SetInt("SanJoseCostaRicaCount", 0);
        }

        if (PlayerPrefs.GetInt("LondonUnitedKingdomCount") < 0)
        {
            PlayerPrefs.SetInt("LondonUnitedKingdomCount", 0);
        }

        if (PlayerPrefs.GetInt("HavanaCubaCount") < 0)
        {
            PlayerPrefs.SetInt("HavanaCubaCount", 0);
        }


        if (PlayerPrefs.GetInt("AthensGreeceCount") < 0)
        {
            PlayerPrefs.SetInt("AthensGreeceCount", 0);
        }


        if (PlayerPrefs.GetInt("TokyoJapanCount") < 0)
        {
            PlayerPrefs.SetInt("TokyoJapanCount", 0);
        }


        if (PlayerPrefs.GetInt("SanFranciscoUSACount") < 0)
        {
            PlayerPrefs.SetInt("SanFranciscoUSACount", 0);
        }

        if (PlayerPrefs.GetInt("VancouverCanadaCount") < 0)
        {
            PlayerPrefs.SetInt("VancouverCanadaCount", 0);
        }


        if (PlayerPrefs.GetInt("KingstonJamaicaCount") < 0)
        {
            PlayerPrefs.SetInt("KingstonJamaicaCount", 0);
        }

        if (PlayerPrefs.GetInt("DublinIrelandCount") < 0)
        {
            PlayerPrefs.SetInt("DublinIrelandCount", 0);
        }


        if (PlayerPrefs.GetInt("BronxNewYorkCount") < 0)
        {
            PlayerPrefs.SetInt("BronxNewYorkCount", 0);
        }

        if (PlayerPrefs.GetInt("NewDelhiIndiaCount") < 0)
        {
            PlayerPrefs.SetInt("NewDelhiIndiaCount", 0);
        }

        if (PlayerPrefs.GetInt("BerlinGermanyCount") < 0)
        {
            PlayerPrefs.SetInt("BerlinGermanyCount", 0);
        }


        if (PlayerPrefs.GetInt("BaliIndonesiaCount") < 0)
        {
            PlayerPrefs.SetInt("BaliIndonesiaCount", 0);
        }

        if (PlayerPrefs.GetInt("ChristianiaDenmarkCount") < 0)
        {
            PlayerPrefs.SetInt("ChristianiaDenmarkCount", 0);
        }


        if (PlayerPrefs.GetInt("TarijaBoliviaCount") < 0)
        {
            PlayerPrefs.SetInt("TarijaBoliviaCount", 0);
        }

        if (PlayerPrefs.GetInt("HelsinkiFinlandCount") < 0)
        {
            PlayerPrefs.SetInt("HelsinkiFinlandCount", 0);
        }

        if (PlayerPrefs.GetInt("DhakaBangladeshCount") < 0)
        {
            PlayerPrefs.SetInt("DhakaBangladeshCount", 0);
        }

        if (PlayerPrefs.GetInt("RomeItalyCount") < 0)
        {
            PlayerPrefs.SetInt("RomeItalyCount", 0);
        }

        if (PlayerPrefs.GetInt("TijuanaMexicoCount") < 0)
        {
            PlayerPrefs.SetInt("TijuanaMexicoCount", 0);
        }

        if (PlayerPrefs.GetInt("KathmanduNepalCount") < 0)
        {
            PlayerPrefs.SetInt("KathmanduNepalCount", 0);
        }

        if (PlayerPrefs.GetInt("KarachiPakistanCount") < 0)
        {
            PlayerPrefs.SetInt("KarachiPakistanCount", 0);
        }


        if (PlayerPrefs.GetInt("GranadaSpainCount") < 0)
        {
            PlayerPrefs.SetInt("GranadaSpainCount", 0);
        }

        if (PlayerPrefs.GetInt("PhuketThailandCount") < 0)
        {
            PlayerPrefs.SetInt("PhuketThailandCount", 0);
        }

        if (PlayerPrefs.GetInt("CairoEgyptCount") < 0)
        {
            PlayerPrefs.SetInt("CairoEgyptCount", 0);
        }


        if (PlayerPrefs.GetInt("CavitePhillipinesCount") < 0)
        {
            PlayerPrefs.SetInt("CavitePhillipinesCount", 0);
        }

        if (PlayerPrefs.GetInt("CaracasVenezuelaCount") < 0)
        {
            PlayerPrefs.SetInt("CaracasVenezuelaCount", 0);
        }

        if (PlayerPrefs.GetInt("TunisTunisiaCount") < 0)
        {
            PlayerPrefs.SetInt("TunisTunisiaCount", 0);
        }

        if (PlayerPrefs.GetInt("MogadishuSomaliaCount") < 0)
        {
            PlayerPrefs.SetInt("MogadishuSomaliaCount", 0);
        }

        // The moon-prefixed counters get the same clamp as the list above, city for city.
        if (PlayerPrefs.GetInt("moonMoscowRussiaCount") < 0)
        {
            PlayerPrefs.SetInt("moonMoscowRussiaCount", 0);
        }

        if (PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") < 0)
        {
            PlayerPrefs.SetInt("moonSanJoseCostaRicaCount", 0);
        }

        if (PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") < 0)
        {
            PlayerPrefs.SetInt("moonLondonUnitedKingdomCount", 0);
        }

        if (PlayerPrefs.GetInt("moonHavanaCubaCount") < 0)
        {
            PlayerPrefs.SetInt("moonHavanaCubaCount", 0);
        }


        if (PlayerPrefs.GetInt("moonAthensGreeceCount") < 0)
        {
            PlayerPrefs.SetInt("moonAthensGreeceCount", 0);
        }


        if (PlayerPrefs.GetInt("moonTokyoJapanCount") < 0)
        {
            PlayerPrefs.SetInt("moonTokyoJapanCount", 0);
        }


        if (PlayerPrefs.GetInt("moonSanFranciscoUSACount") < 0)
        {
            PlayerPrefs.SetInt("moonSanFranciscoUSACount", 0);
        }

        if (PlayerPrefs.GetInt("moonVancouverCanadaCount") < 0)
        {
            PlayerPrefs.SetInt("moonVancouverCanadaCount", 0);
        }


        if (PlayerPrefs.GetInt("moonKingstonJamaicaCount") < 0)
        {
            PlayerPrefs.SetInt("moonKingstonJamaicaCount", 0);
        }

        if (PlayerPrefs.GetInt("moonDublinIrelandCount") < 0)
        {
            PlayerPrefs.SetInt("moonDublinIrelandCount", 0);
        }


        if (PlayerPrefs.GetInt("moonBronxNewYorkCount") < 0)
        {
            PlayerPrefs.SetInt("moonBronxNewYorkCount", 0);
        }

        if (PlayerPrefs.GetInt("moonNewDelhiIndiaCount") < 0)
        {
            PlayerPrefs.SetInt("moonNewDelhiIndiaCount", 0);
        }

        if (PlayerPrefs.GetInt("moonBerlinGermanyCount") < 0)
        {
            PlayerPrefs.SetInt("moonBerlinGermanyCount", 0);
        }


        if (PlayerPrefs.GetInt("moonBaliIndonesiaCount") < 0)
        {
            PlayerPrefs.SetInt("moonBaliIndonesiaCount", 0);
        }

        if (PlayerPrefs.GetInt("moonChristianiaDenmarkCount") < 0)
        {
            PlayerPrefs.SetInt("moonChristianiaDenmarkCount", 0);
        }


        if (PlayerPrefs.GetInt("moonTarijaBoliviaCount") < 0)
        {
            PlayerPrefs.SetInt("moonTarijaBoliviaCount", 0);
        }

        if (PlayerPrefs.GetInt("moonHelsinkiFinlandCount") < 0)
        {
            PlayerPrefs.SetInt("moonHelsinkiFinlandCount", 0);
        }

        if (PlayerPrefs.GetInt("moonDhakaBangladeshCount") < 0)
        {
            PlayerPrefs.SetInt("moonDhakaBangladeshCount", 0);
        }

        if (PlayerPrefs.GetInt("moonRomeItalyCount") < 0)
        {
            PlayerPrefs.SetInt("moonRomeItalyCount", 0);
        }

        if (PlayerPrefs.GetInt("moonTijuanaMexicoCount") < 0)
        {
            PlayerPrefs.SetInt("moonTijuanaMexicoCount", 0);
        }

        if (PlayerPrefs.GetInt("moonKathmanduNepalCount") < 0)
        {
            PlayerPrefs.SetInt("moonKathmanduNepalCount", 0);
        }

        if (PlayerPrefs.GetInt("moonKarachiPakistanCount") < 0)
        {
            PlayerPrefs.SetInt("moonKarachiPakistanCount", 0);
        }


        if (PlayerPrefs.GetInt("moonGranadaSpainCount") < 0)
        {
            PlayerPrefs.SetInt("moonGranadaSpainCount", 0);
        }

        if (PlayerPrefs.GetInt("moonPhuketThailandCount") < 0)
        {
            PlayerPrefs.SetInt("moonPhuketThailandCount", 0);
        }

        if (PlayerPrefs.GetInt("moonCairoEgyptCount") < 0)
        {
            PlayerPrefs.SetInt("moonCairoEgyptCount", 0);
        }


        if (PlayerPrefs.GetInt("moonCavitePhillipinesCount") < 0)
        {
            PlayerPrefs.SetInt("moonCavitePhillipinesCount", 0);
        }

        if (PlayerPrefs.GetInt("moonCaracasVenezuelaCount") < 0)
        {
            PlayerPrefs.SetInt("moonCaracasVenezuelaCount", 0);
        }

        if (PlayerPrefs.GetInt("moonTunisTunisiaCount") < 0)
        {
            PlayerPrefs.SetInt("moonTunisTunisiaCount", 0);
        }

        if (PlayerPrefs.GetInt("moonMogadishuSomaliaCount") < 0)
        {
            PlayerPrefs.SetInt("moonMogadishuSomaliaCount", 0);
        }


        // Keeps the device screen from dimming or sleeping while the game runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // Only a positive totalspins count opens the lucky spin popup. A missing key or 0 leaves
        // the popup in its scene state.
        if (PlayerPrefs.GetInt("totalspins") > 0)
        {
            luckySpinPopup.SetActive(true);
        }

        // After this, exactly one of the lock and unlock icons is active, chosen by
        // onetimemoonunlock: 0 or a missing key shows the lock, any other value shows the unlock
        // icon.
        if (PlayerPrefs.GetInt("onetimemoonunlock") == 0)
        {
            mooniconlock.SetActive(true);
            mooniconUnlock.SetActive(false);
        }
        else
        {
            mooniconlock.SetActive(false);
            mooniconUnlock.SetActive(true);
        }


        // The layout branches above position missionsIcon regardless of this flag. Here it is
        // shown only when rewardfirsttime is exactly 1 and hidden for any other value.
        if (PlayerPrefs.GetInt("rewardfirsttime") == 1)
        {
            missionsIcon.SetActive(true);
        }
        else
        {
            missionsIcon.SetActive(false);
        }
    }
}
