/*
 * Re-reads saved PlayerPrefs flags and scores on each call and brings the earth and moon screens,
 * popups, auto-clicker schedules, purchase unlocks and the Facebook profile request into line with
 * them. Most checks are one-shot: a condition fires, then writes a pref or clears a static flag so
 * the same work is skipped on later calls. Score checks parse stored strings with
 * BigInteger.Parse, so those prefs must hold base-10 integers or the call throws. Repeating work
 * is started with InvokeRepeating by method name, guarded by bool fields so each schedule is
 * created only once.
 */
using UnityEngine;
using Prime31;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    void GameUpdate()
    {
        // The magic ball icon is shown only when both magic-ball prefs are 0 and magicbufferbool
        // is false; if any one of the three is set, it is hidden.
        if(PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool)
        {
            magicBallIcon.SetActive(true);
        }
        else
        {
            magicBallIcon.SetActive(false);
        }
        // Whenever warpone has stopped playing, the warp object is hidden again and warpone is
        // paused.
        if (!warpone.isPlaying)
        {
            warp.gameObject.SetActive(false);
            warpone.Pause();
        }

        // moonFirstPopUP works as a small state machine: 0 shows moonpopUp, and any other value
        // hides it.
        if (PlayerPrefs.GetInt("moonFirstPopUP") == 0)
        {
            moonpopUp.SetActive(true);
        }
        else
        {
            moonpopUp.SetActive(false);
        }

        // Value 1 shows the channel-name popup once and moves the state to 2. Later calls then
        // skip this branch, and moonpopUp stays hidden.
        if (PlayerPrefs.GetInt("moonFirstPopUP") == 1)
        {
            moonChannelnamePopUp.SetActive(true);
            PlayerPrefs.SetInt("moonFirstPopUP", 2);
        }

        // The moon operations unlock fires once, when moonscore reaches 400. For example "400"
        // passes and "399" does not. Setting moonoperationsunlock to 1 stops it from reopening the
        // popup on later calls.
        if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse("400") && PlayerPrefs.GetInt("moonoperationsunlock") == 0)
        {
            moonfarmIcon.SetActive(true);
            moonfarmUnlockpopup.SetActive(true);
            PlayerPrefs.SetInt("moonoperationsunlock",1);
        }

        // The int literal converts implicitly to BigInteger. A gamescore of "20007" triggers this
        // step and "20006" does not. tutorialHand is set to 1 so the tutorial switch and
        // TeritoryTabClick run only once.
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 20006 && PlayerPrefs.GetInt("tutorialHand") == 0)
        {
            tutorialHand.SetActive(false);
            PlayerPrefs.SetInt("tutorialHand", 1);
            tutorial2.SetActive(true);
            TeritoryTabClick();
        }

        // Earth thresholds are checked only while the earth object is active. If noFbiOnpurchase
        // is nonzero, all five are suppressed.
        if (earthObject.activeSelf)
        {
            // Each of the five blocks compares FBIscore with its own fbirideN threshold and is
            // guarded by its own fbiN flag. If the score passes several thresholds at once, all of
            // them fire in the same call and set the same scene state. The card loop needs
            // fbicards to hold at least 5 entries.
            if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) && PlayerPrefs.GetInt("fbi1") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(true);
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(false);
                FBIwaitPopUp.SetActive(true);
                for (int i=0;i<5;i++)
                {
                    fbicards[i].spriteName = "single_card";
                }
                // Marking fbi1 keeps this threshold from reopening the scene. trackfbi is set on
                // every trigger.
                PlayerPrefs.SetInt("fbi1", 1);
                PlayerPrefs.SetInt("trackfbi", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) && PlayerPrefs.GetInt("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(true);
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(false);
                FBIwaitPopUp.SetActive(true);
                for (int i = 0; i < 5; i++)
                {
                    fbicards[i].spriteName = "single_card";
                }
                PlayerPrefs.SetInt("fbi2", 1);
                PlayerPrefs.SetInt("trackfbi", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) && PlayerPrefs.GetInt("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(true);
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(false);
                FBIwaitPopUp.SetActive(true);
                for (int i = 0; i < 5; i++)
                {
                    fbicards[i].spriteName = "single_card";
                }
                PlayerPrefs.SetInt("fbi3", 1);
                PlayerPrefs.SetInt("trackfbi", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) && PlayerPrefs.GetInt("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(true);
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(false);
                FBIwaitPopUp.SetActive(true);
                for (int i = 0; i < 5; i++)
                {
                    fbicards[i].spriteName = "single_card";
                }
                PlayerPrefs.SetInt("fbi4", 1);
                PlayerPrefs.SetInt("trackfbi", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) && PlayerPrefs.GetInt("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(true);
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(false);
                FBIwaitPopUp.SetActive(true);
                for (int i = 0; i < 5; i++)
                {
                    fbicards[i].spriteName = "single_card";
                }
                PlayerPrefs.SetInt("fbi5", 1);
                PlayerPrefs.SetInt("trackfbi", 1);
            }

        }
        if (moonObject.activeSelf)
        {
            // This is the moon copy of the earth checks. It uses moonscore, the moonfbirideN
            // thresholds, the moonfbiN flags and moonnoFbiOnpurchase, and it opens no wait popup.
            // moonfbicards needs at least 5 entries.
            if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonfbiride1")) && PlayerPrefs.GetInt("moonfbi1") == 0 && PlayerPrefs.GetInt("moonnoFbiOnpurchase") == 0)
            {
                moonfbi.SetActive(true);
                moonfbiScene1.SetActive(true);
                moonfbiScene2.SetActive(false);
                moonfbiScene3.SetActive(false);
                for (int i = 0; i < 5; i++)
                {
                    moonfbicards[i].spriteName = "single_card";
                }
                PlayerPrefs.SetInt("moonfbi1", 1);
                PlayerPrefs.SetInt("moontrackfbi", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonfbiride2")) && PlayerPrefs.GetInt("moonfbi2") == 0 && PlayerPrefs.GetInt("moonnoFbiOnpurchase") == 0)
            {
                moonfbi.SetActive(true);
                moonfbiScene1.SetActive(true);
                moonfbiScene2.SetActive(false);
                moonfbiScene3.SetActive(false);
                for (int i = 0; i < 5; i++)
                {
                    moonfbicards[i].spriteName = "single_card";
                }
                PlayerPrefs.SetInt("moonfbi2", 1);
                PlayerPrefs.SetInt("moontrackfbi", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonfbiride3")) && PlayerPrefs.GetInt("moonfbi3") == 0 && PlayerPrefs.GetInt("moonnoFbiOnpurchase") == 0)
            {
                moonfbi.SetActive(true);
                moonfbiScene1.SetActive(true);
                moonfbiScene2.SetActive(false);
                moonfbiScene3.SetActive(false);
                for (int i = 0; i < 5; i++)
                {
                    moonfbicards[i].spriteName = "single_card";
                }
                PlayerPrefs.SetInt("moonfbi3", 1);
                PlayerPrefs.SetInt("moontrackfbi", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonfbiride4")) && PlayerPrefs.GetInt("moonfbi4") == 0 && PlayerPrefs.GetInt("moonnoFbiOnpurchase") == 0)
            {
                moonfbi.SetActive(true);
                moonfbiScene1.SetActive(true);
                moonfbiScene2.SetActive(false);
                moonfbiScene3.SetActive(false);
                for (int i = 0; i < 5; i++)
                {
                    moonfbicards[i].spriteName = "single_card";
                }
                PlayerPrefs.SetInt("moonfbi4", 1);
                PlayerPrefs.SetInt("moontrackfbi", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonfbiride5")) && PlayerPrefs.GetInt("moonfbi5") == 0 && PlayerPrefs.GetInt("moonnoFbiOnpurchase") == 0)
            {
                moonfbi.SetActive(true);
                moonfbiScene1.SetActive(true);
                moonfbiScene2.SetActive(false);
                moonfbiScene3.SetActive(false);
                for (int i = 0; i < 5; i++)
                {
                    moonfbicards[i].spriteName = "single_card";
                }
                PlayerPrefs.SetInt("moonfbi5", 1);
                PlayerPrefs.SetInt("moontrackfbi", 1);
            }

        }

        //auto clicker levels code
        if (PlayerPrefs.GetInt("autoclicker") == 1)
        {
            // autoClickerBool is shared with the autoclickerauto branch below. If both prefs are
            // 1, only tapautoclicker is scheduled, because this check runs first and sets the
            // bool.
            if (!autoClickerBool)
            {
                InvokeRepeating("tapautoclicker", 1f, 1f);
                autoClickerBool = true;
            }
            
        }
         if (PlayerPrefs.GetInt("autoclickerauto") == 1)
        {
            if (!autoClickerBool)
            {
                // This branch is skipped whenever the autoclicker branch has already claimed
                // autoClickerBool.
                InvokeRepeating("tapautoclickerauto", 1f, 1f);
                autoClickerBool = true;
            }
        }
        // AutoClickerLifeCommon is started every 0.1 s while the first timer is under 60.
        // ontimeonce is shared with the check below, so at most one such schedule comes from these
        // two checks.
        if (tapautoclickertimer < 60 && PlayerPrefs.GetInt("autoclicker") == 1)
        {
            if (!ontimeonce)
            {
                InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
                ontimeonce = true;
            }
        }
       
        

        // The autoclickerauto mode uses a limit of 30 on its own timer, but it shares ontimeonce
        // with the check above.
        if (tapautoclickertimerAuto < 30 && PlayerPrefs.GetInt("autoclickerauto") == 1)
        {
            if (!ontimeonce)
            {
                InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
                ontimeonce = true;
            }
        }
        

        //auto clicker lifetime for both mode
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
        {
            // autoclickerlifeonce shows or hides the lifetime control on both the earth and moon
            // screens together.
            autoClickLife.SetActive(true);
            moonautoClickLife.SetActive(true);
        }
        else
        {
            autoClickLife.SetActive(false);
            moonautoClickLife.SetActive(false);
        }
        if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
        {
            // The On and Off indicators are always set as opposites. Each screen shows exactly one
            // of them.
            autoClickLifeOn.SetActive(true);
            autoClickLifeOff.SetActive(false);
            moonautoClickLifeOn.SetActive(true);
            moonautoClickLifeOff.SetActive(false);
        }
        else
        {
            autoClickLifeOn.SetActive(false);
            autoClickLifeOff.SetActive(true);
            moonautoClickLifeOn.SetActive(false);
            moonautoClickLifeOff.SetActive(true);
        }
        // The lifetime clicker starts only when it is owned, switched on, and the plain
        // autoclicker pref is 0. The earth screen is checked first. In a single call the moon
        // schedule can start only if the earth branch does not take it, and each screen has its
        // own started flag.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerlifeon") == 1)
        {
            if (earthObject.activeSelf && !ontime)
            {
                InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
                ontime = true;
            }
            else if (moonObject.activeSelf && !ontimemoon)
            {
                InvokeRepeating("commonMoonAutoClicker", 0.1f, 0.1f);
                ontimemoon = true;
            }
            
        }



        // The loop covers seven prestige entries. A price object shows while its bongBarValue is
        // below 4 and hides from 4 upward, so PrestigepriceObjects needs at least 7 elements.
        for (int i=0;i< 7;i++)
        {
            if(PlayerPrefs.GetInt("bongBarValue"+i) <4)
            {
                PrestigepriceObjects[i].SetActive(true);
            }
            else
            {
                PrestigepriceObjects[i].SetActive(false);
            }
        }
        if(PlayerPrefs.GetInt("firstRestart") == 1)
        {
            bongMenu.SetActive(true);
        }
        else
        {
            bongMenu.SetActive(false);
        }

        // Each GoogleIABEventListener flag is handled here and then reset to false, so its work
        // runs once per time the flag is set.
        if(GoogleIABEventListener.unlockacces)
        {
            PlayerPrefs.SetInt("dontreset", 1);
            // The loop runs i from 1 to 30, marking earth and moon levels 1–30. The customize
            // loops below cover indices 0–25 for earth and 0–22 for moon.
            for (int i = 1; i < 31; i++)
            {
                PlayerPrefs.SetInt("currentlevel"+i, 1);
                PlayerPrefs.SetInt("mooncurrentlevel" + i, 1);
            }
            commonClaimReward();
            earthPropsActivate();
            MoonPropsActivate();
            for(int i = 0;i< 26; i++)
            {
                PlayerPrefs.SetInt("tempCustBtn" + i,1);
            }
            for (int i = 0; i < 23; i++)
            {
                PlayerPrefs.SetInt("moontempCustBtn" + i, 1);
            }
            for(int i=0;i<customizeShowAdObjects.Length;i++)
            {
                    customizeShowAdObjects[i].SetActive(false);
            }

            for (int i = 0; i < mooncustomizeShowAdObjects.Length; i++)
            {
                mooncustomizeShowAdObjects[i].SetActive(false);
            }
            // Every gift label is hidden first, and only then is index 29 shown. The order
            // matters, and claimgiftLabel needs at least 30 entries.
            for (int i = 0; i < claimgiftLabel.Length; i++)
            {
                claimgiftLabel[i].gameObject.SetActive(false);
            }

            claimgiftLabel[29].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++)
            {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftbenifit.SetActive(false);
            earthPropsBonusActivate();
            GoogleIABEventListener.unlockacces = false;
        }
        // The character unlock and the pack unlock lead to the same commonCharecter call. Each
        // clears its own flag.
        if(GoogleIABEventListener.unlockchar)
        {
            commonCharecter();
            GoogleIABEventListener.unlockchar = false;
        }
        if(GoogleIABEventListener.unlockpack)
        {
            commonCharecter();
            GoogleIABEventListener.unlockpack = false;
        }
        // Both banner SDKs are torn down. The AdViewTest banner is destroyed only when
        // facebookNoBannerBool is false.
        if (GoogleIABEventListener.unlockad)
        {
            IronSource.Agent.destroyBanner();
            AdMob.destroyBanner();
            if (!facebookNoBannerBool)
            {
                AdViewTest.instance.OnDestroy();
            }
            GoogleIABEventListener.unlockad = false;
        }

        // Mission progress is refreshed on every call, in between the other checks.
        commonUpdateMissions();

        //auto clicker levels code
        if (PlayerPrefs.GetInt("autoclickerthree") == 1)
        {
            // The third auto-clicker keeps its own started flag, so it can run alongside the first
            // two modes.
            if (!autoClickerBoolthree)
            {
                InvokeRepeating("tapautoclickerthree", 1f, 1f);
                autoClickerBoolthree = true;
            }

        }


        // This effect begins only on a call where the primary mouse button went down in that
        // frame, because Input.GetMouseButtonDown is true only in the frame of the press. It also
        // needs the third timer to be under 10.
        if (tapautoclickertimerthree < 10 && PlayerPrefs.GetInt("autoclickerthree") == 1)
        {
            if (!ontimeoncethree)
            {
                if (Input.GetMouseButtonDown(0))
                {
                    InvokeRepeating("commonclickereffectthree", 0.1f, 0.1f);
                    ontimeoncethree = true;
                }
            }
        }

        // The mission icon coroutine starts once, when neither auto-clicker pref is set, ClaimGift
        // is hidden and gamelevel is at least 2. missionIcon is then set to 1.
        if(PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0)
        {
            if(!ClaimGift.activeSelf)
            {
                if(PlayerPrefs.GetInt("gamelevel") >= 2)
                {
                    if (PlayerPrefs.GetInt("missionIcon") == 0)
                    {
                        StartCoroutine(missioniconfunction());
                        PlayerPrefs.SetInt("missionIcon", 1);
                    }
                }
            }
        }

        #region fblogin

        // fglogin triggers a single profile request. The flag is cleared right after the request
        // is issued, so later calls do not send it again, whenever the callback arrives.
        if (FacebookEventListener.fglogin)
        {
                Facebook.instance.getMe((error, result) =>
                {
                    // On an error or a null result the callback returns silently. Nothing is
                    // stored, and the login button stays visible.
                    if (error != null)
                        return;

                    if (result == null)
                        return;

                    _userId = result.id;
                    _username = result.name;
                    // The id and name are saved to prefs before RegisteredUser runs and before the
                    // login button is hidden.
                    PlayerPrefs.SetString("userid", _userId);
                    PlayerPrefs.SetString("username", _username);

                    Debug.Log("me Graph Request finished: " + _userId);
                    Debug.Log(result);
                    RegisteredUser();
                    fbLoginBtn.SetActive(false);

                } );
            
            FacebookEventListener.fglogin = false;
        }

        #endregion

    }
}
