using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using AudienceNetwork;
using Prime31;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    public void changeBGcolors()
    {
        // Range(0, 5) returns 0 to 4 for ints, so the final else branch is never reached. Each
        // branch turns on exactly one of the five backgrounds, which means BGColorBgs needs at
        // least five entries.
        int bgColorIndex = UnityEngine.Random.Range(0, 5);
        if (bgColorIndex == 4)
        {
            BGColorBgs[4].SetActive(true);
            BGColorBgs[3].SetActive(false);
            BGColorBgs[2].SetActive(false);
            BGColorBgs[1].SetActive(false);
            BGColorBgs[0].SetActive(false);
        }
        else if (bgColorIndex == 3)
        {
            BGColorBgs[4].SetActive(false);
            BGColorBgs[3].SetActive(true);
            BGColorBgs[2].SetActive(false);
            BGColorBgs[1].SetActive(false);
            BGColorBgs[0].SetActive(false);
        }
        else if (bgColorIndex == 2)
        {
            BGColorBgs[4].SetActive(false);
            BGColorBgs[3].SetActive(false);
            BGColorBgs[2].SetActive(true);
            BGColorBgs[1].SetActive(false);
            BGColorBgs[0].SetActive(false);
        }
        else if (bgColorIndex == 1)
        {
            BGColorBgs[4].SetActive(false);
            BGColorBgs[3].SetActive(false);
            BGColorBgs[2].SetActive(false);
            BGColorBgs[1].SetActive(true);
            BGColorBgs[0].SetActive(false);
        }
        else if (bgColorIndex == 0)
        {
            BGColorBgs[4].SetActive(false);
            BGColorBgs[3].SetActive(false);
            BGColorBgs[2].SetActive(false);
            BGColorBgs[1].SetActive(false);
            BGColorBgs[0].SetActive(true);
        }
        else
        {
            BGColorBgs[4].SetActive(false);
            BGColorBgs[3].SetActive(false);
            BGColorBgs[2].SetActive(false);
            BGColorBgs[1].SetActive(false);
            BGColorBgs[0].SetActive(true);
        }
    }



    public void playerNamePopUpClick()
    {
        ChannelnamePopUp.SetActive(true);
        // The name field is pre-filled with the saved name. It starts empty when no name has been
        // stored yet.
        playerNameLabel.gameObject.transform.GetComponent<UIInput>().value = PlayerPrefs.GetString("playername");
    }
    public void playerNameOkayClick()
    {
        // An empty name is ignored and the popup stays open.
        if (playerNameLabel.gameObject.transform.GetComponent<UIInput>().value.Length > 0)
        {
            PlayerPrefs.SetString("playername", playerNameLabel.gameObject.transform.GetComponent<UIInput>().value);
            channelLabel.text = PlayerPrefs.GetString("playername");
            ChannelnamePopUp.SetActive(false);
            // Both gender values show the character chooser. A "gender" of 0 (never chosen) and 1
            // give the same result.
            if (PlayerPrefs.GetInt("gender") == 0)
            {
                character.SetActive(true);
            }
            if (PlayerPrefs.GetInt("gender") == 1)
            {
                character.SetActive(true);
            }
        }
    }

    public void charcterMaleClick()
    {
        character.SetActive(false);
        PlayerPrefs.SetInt("male", 1);
        PlayerPrefs.SetInt("female", 0);
        PlayerPrefs.SetInt("gender", 1);
        // The tutorial starts after the character is chosen, but only if it has not been finished.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            tutorial.SetActive(true);
        }
    }
    public void charcterFemaleClick()
    {
        character.SetActive(false);
        PlayerPrefs.SetInt("female", 1);
        PlayerPrefs.SetInt("male", 0);
        // Female also sets "gender" to 1. The male/female choice itself is kept only in the "male"
        // and "female" keys.
        PlayerPrefs.SetInt("gender", 1);
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            tutorial.SetActive(true);
        }
    }

    public void applicationQuitYesClick()
    {
        Application.Quit();
    }
    public void applicationQuitYesClose()
    {
        QuitApplication.SetActive(false);
    }



    public void tutorialCloseClick()
    {
        tutorial.SetActive(false);
        mainMenu.SetActive(true);
        weedpacket.SetActive(true);
        bottom.SetActive(false);
        tutorialHand.SetActive(true);
    }
    public void tutorial1CloseClick()
    {
        tutorial1.SetActive(false);
        tutorial2.SetActive(true);
        TeritoryTabClick();
    }
    public void tutorial2CloseClick()
    {
        bottom.SetActive(true);
        tutorial2.SetActive(false);
        tutorial4.SetActive(true);
        TeritoryClose();
        ReputationTabClick();
    }
    public void tutorial3CloseClick()
    {
        tutorial3.SetActive(false);
        tutorial4.SetActive(true);
        ReputationTabClick();
    }
    public void tutorial4CloseClick()
    {
        tutorial4.SetActive(false);
        // Step 4 skips ahead to step 10, and step 10 leads to step 6. Steps 5, 7, 8 and 9 are only
        // reached through their own close handlers.
        tutorial10.SetActive(true);
        ReputationClose();
        OperationsClick();
    }
    public void tutorial5CloseClick()
    {
        tutorial5.SetActive(false);
        tutorial6.SetActive(true);
    }
    public void tutorial6CloseClick()
    {
        tutorial6.SetActive(false);
        OperationsClose();
        // Finishing step 6 marks the tutorial done, which lets the bird timer run and ad display
        // begin.
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialPopUpClick", 0);
        leaderboardIcon.SetActive(true);
    }
    public void tutorial7CloseClick()
    {
        tutorial7.SetActive(false);
        tutorial8.SetActive(true);
    }
    public void tutorial8CloseClick()
    {
        tutorial8.SetActive(false);
        tutorial9.SetActive(true);
    }
    public void tutorial9CloseClick()
    {
        tutorial9.SetActive(false);
        tutorial10.SetActive(true);
        FarmClose();
        OperationsClick();
    }
    public void tutorial10CloseClick()
    {
        tutorial10.SetActive(false);
        tutorial6.SetActive(true);
        OperationsClose();
    }
    public void normaltutorialClick()
    {
        normalTUTYesNo.SetActive(true);
    }
    /// <summary>
    /// Skipping the tutorial hides every tutorial step and sets the same completion flags as
    /// finishing it normally.
    /// </summary>
    public void normaltutorialYesClick()
    {
        normalTUTYesNo.SetActive(false);
        tutorial.SetActive(false);
        tutorial1.SetActive(false);
        tutorial2.SetActive(false);
        tutorial3.SetActive(false);
        tutorial4.SetActive(false);
        tutorial5.SetActive(false);
        tutorial6.SetActive(false);
        tutorial7.SetActive(false);
        tutorial8.SetActive(false);
        tutorial9.SetActive(false);
        tutorial10.SetActive(false);
        mainMenu.SetActive(true);
        weedpacket.SetActive(true);
        bottom.SetActive(true);
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialPopUpClick", 0);
        leaderboardIcon.SetActive(true);
    }
    public void normaltutorialNoClick()
    {
        normalTUTYesNo.SetActive(false);
    }

    public void ConvertionOfTotalClose()
    {
        commonPopUp.SetActive(false);
    }

    void pegionObjectFun()
    {
        // The bird timer only advances once the tutorial is finished and none of these panels or
        // popups is open. A new popup that should pause the bird has to be added to this list.
        if (
      PlayerPrefs.GetInt("didtutorialfinish") == 1
      &&
      Reputation.activeSelf == false
      &&
      Territory.activeSelf == false
      &&
      Operations.activeSelf == false
      &&
      customization.activeSelf == false
      &&
      farm.activeSelf == false
      &&
      store.activeSelf == false
      &&
      ClaimGift.activeSelf == false
      &&
      fbi.activeSelf == false
      &&
      commonPopUp.activeSelf == false
      &&
      MagicBallPopUp.activeSelf == false
      &&
      inlinewebView.activeSelf == false
      &&
      autoclickerPopUp.activeSelf == false
      &&
      farmUnlockpopup.activeSelf == false
      &&
      fbiGreen.activeSelf == false
      &&
      fbiRed.activeSelf == false
      &&
      fbiclaimReward.activeSelf == false
      &&
      tutorial.activeSelf == false
      &&
      tutorial1.activeSelf == false
      &&
      tutorial2.activeSelf == false
      &&
      tutorial3.activeSelf == false
      &&
      tutorial5.activeSelf == false
      &&
      QuitApplication.activeSelf == false
      &&
      character.activeSelf == false
      &&
      moonUnlock.activeSelf == false
      &&
      alienShipBubble.activeSelf == false
      &&
      bongPrestiage.activeSelf == false
      &&
      presstigePopUP.activeSelf == false
      &&
      storePopUp.activeSelf == false
      &&
      resetgamepopUp.activeSelf == false
      &&
      resetgameCheatdeathpopUp.activeSelf == false
      &&
      restartGameYesNoPopUp.activeSelf == false
      &&
      specialDealPopup.activeSelf == false
      &&
      customizePopup.activeSelf == false
      &&
      languagePopUp.activeSelf == false
      &&
      mileBonusPopup.activeSelf == false
      &&
      autoclickerPopUpAuto.activeSelf == false
      &&
      watchAdpopup.activeSelf == false
      &&
      luckySpinPopup.activeSelf == false
      &&
      luckySpinBonusPopup.activeSelf == false
      &&
          moreGamesPopup.activeSelf == false
      &&
      noAdPopUp.activeSelf == false
      &&
      noAdPopUpCommon.activeSelf == false
      &&
      leaderboard.activeSelf == false)
        {
            pegionObjectTimer++;
            // The bird appears on the 26th qualifying tick. The counter is never reset here, so
            // every later qualifying tick keeps the bird active.
            if (pegionObjectTimer > 25)
            {
                pegionObject.SetActive(true);
            }
        }
    }
    public void birdButtonClick()
    {
        pegionNormal.SetActive(false);
        pegionWhite.SetActive(true);
        int rand = UnityEngine.Random.Range(0, 100);
        if(rand%2==0)
        {
            // Bird bonus: an even roll (50 of the 100 values) adds 25/1000 = 2.5% of the stored
            // score, truncated toward zero by integer division. Example: score 1000 gives 25, so
            // the stored score becomes 1025.
            tempmynumber54 = (BigInteger.Multiply((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("25"))));
            tempmynumber55 = (BigInteger.Divide(tempmynumber54, (BigInteger.Parse("1000"))));
            tempmynumber56 = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55);
            PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());
        }
        else
        {
            // An odd roll adds 5/100 = 5% of the score instead. Example: score 1000 gives 50, so
            // the score becomes 1050. Both branches throw if "gamescore" is not a parseable
            // integer string.
            tempmynumber54 = (BigInteger.Multiply((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("5"))));
            tempmynumber55 = (BigInteger.Divide(tempmynumber54, (BigInteger.Parse("100"))));
            tempmynumber56 = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55);
            PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());
        }
        // "birdbonus" holds only the amount added, not the new total. A score below 40 (even roll)
        // or 20 (odd roll) rounds the bonus down to 0.
        PlayerPrefs.SetString("birdbonus", tempmynumber55.ToString());
        // birdArrival stays disabled until waitforpegionObject turns it back on. This keeps the
        // bird from arriving again while the white bird animation plays.
        pegionObject.transform.GetComponent<birdArrival>().enabled = false;
        pegionWhite.transform.GetComponent<UI2DSpriteAnimation>().Play();
        myObject11 = Instantiate(labels[2], transform.position, Quaternion.identity);
        myObject11.transform.parent = myobjectpos1.transform;
        myObject11.transform.localScale = new Vector3(1f, 1f, 1f);
        myObject11.transform.localPosition = new Vector3(10f, -50f, 0f);
        audio.Stop();
        // The 2 second wait must cover the white bird animation started above before pegionWhite
        // is hidden.
        StartCoroutine(waitforpegionObject(2f));
    }

   

    IEnumerator waitforpegionObject(float wait)
    {
        yield return new WaitForSeconds(wait);
        pegionWhite.SetActive(false);
        pegionObject.transform.GetComponent<birdArrival>().enabled = true;
    }



    void BGChange()
    {
        BGChangeCount++;
        // The background colour is rerolled on the 61st call, and then the count starts again from
        // 0.
        if (BGChangeCount > 60)
        {
            changeBGcolors();
            BGChangeCount = 0;
        }
    }




    void BufferTime()
    {
        adBufferTimer++;
    }


    public void unlockNextPlanetClose()
    {
        unlockNextPlanet.SetActive(false);
    }




    public void spinObjectPopupClose()
    {
        spinObjectPopup.SetActive(false);
        // Each close uses up one spin. With spins left, the lucky-spin popup is turned off and
        // then on again, so its OnEnable-driven refresh runs for the next spin.
        PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") - 1);
        if (PlayerPrefs.GetInt("totalspins") <= 0)
        {
            luckySpinPopup.SetActive(false);
        }
        else
        {
            luckySpinPopup.SetActive(false);
            luckySpinPopup.SetActive(true);
        }
    }
    public void spinObjectTerminatePopupClose()
    {
        spinObjectTerminatePopup.SetActive(true);
    }
    public void spinObjectTerminatePopupYesClose()
    {
        spinObjectTerminatePopup.SetActive(false);
        // Giving up sets the spins to zero, so the check below always hides the lucky-spin popup.
        PlayerPrefs.SetInt("totalspins", 0);
        if (PlayerPrefs.GetInt("totalspins") <= 0)
        {
            luckySpinPopup.SetActive(false);
        }
        // The spin levels unlock in order: spin2level first, then spin6level on a later give-up.
        // Once both are 1, nothing changes.
        if (PlayerPrefs.GetInt("spin6level") == 0 && PlayerPrefs.GetInt("spin2level") == 1)
        {
            PlayerPrefs.SetInt("spin6level", 1);
        }
        else if (PlayerPrefs.GetInt("spin2level") == 0)
        {
            PlayerPrefs.SetInt("spin2level", 1);
        }
    }
    public void spinObjectTerminatePopupNoClose()
    {
        spinObjectTerminatePopup.SetActive(false);
    }
    public void connectfb()
    {
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[5].gameObject.SetActive(true);
        Application.OpenURL("https://www.facebook.com/torvedex/");
    }
    public void SoundOn()
    {
        // A "sound" value of 0 means sound on and 1 means off. The values are inverted from the
        // method names' on/off sense, so code reading the key must follow this mapping.
        PlayerPrefs.SetInt("sound", 0);
        Soundon.SetActive(false);
        Soundoff.SetActive(true);
        mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = true;
        // Each menu action clears every highlight box and then lights only its own index, so
        // rankingTransperntBox needs at least eight entries.
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[3].gameObject.SetActive(true);
    }
    public void SoundOff()
    {
        PlayerPrefs.SetInt("sound", 1);
        Soundon.SetActive(true);
        Soundoff.SetActive(false);
        mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = false;
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[2].gameObject.SetActive(true);
    }
    public void MusicOn()
    {
        PlayerPrefs.SetInt("music", 0);
        Musicon.SetActive(false);
        Musicoff.SetActive(true);
        BgAudio.enabled = true;
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[6].gameObject.SetActive(true);
    }
    public void MusicOff()
    {
        PlayerPrefs.SetInt("music", 1);
        Musicon.SetActive(true);
        Musicoff.SetActive(false);
        BgAudio.enabled = false;
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[6].gameObject.SetActive(true);
    }
    public void share()
    {
        ScreenshotFinishedSaving();
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[7].gameObject.SetActive(true);
    }
    /// <summary>
    /// Share step of the settings menu, run by share. The project's only share path is the iOS
    /// bridge (GeneralSharingiOSBridge, compiled for UNITY_IPHONE only), which takes a text: the
    /// channel name and the score as the score label shows it. Other platforms send nothing.
    /// </summary>
    void ScreenshotFinishedSaving()
    {
#if UNITY_IPHONE
        GeneralSharingiOSBridge.shareTextGeneral(PlayerPrefs.GetString("playername") + " " + gameScoreLabel.text);
#endif
    }
    public void ReviewPopupClick()
    {
        reviewPopUp.SetActive(true);
        reviewPopUpZero.SetActive(true);
        reviewPopUpOne.SetActive(false);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);
        store.SetActive(false);
        for (int i = 0; i < reviewPopUpStars.Length; i++)
        {
            reviewPopUpStars[i].SetActive(false);
        }
    }
    public void ReviewPopupZeroClick()
    {
        reviewPopUpZero.SetActive(false);
        reviewPopUpOne.SetActive(true);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);
        store.SetActive(false);
        for (int i = 0; i < reviewPopUpStars.Length; i++)
        {
            reviewPopUpStars[i].SetActive(false);
        }
    }
    public void ReviewPopupStarZeroClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(false);
        reviewPopUpStars[2].SetActive(false);
        reviewPopUpStars[3].SetActive(false);
        reviewPopUpStars[4].SetActive(false);
        // One, two or three stars lead to reviewPopUpthree, while four or five stars lead to
        // reviewPopUptwo. The 0.1s delay lets the chosen stars show before the panel switches.
        StartCoroutine(ReviewPopupStarfunction());
    }
    public void ReviewPopupStarOneClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(false);
        reviewPopUpStars[3].SetActive(false);
        reviewPopUpStars[4].SetActive(false);
        StartCoroutine(ReviewPopupStarfunction());
    }
    public void ReviewPopupStarTwoClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(true);
        reviewPopUpStars[3].SetActive(false);
        reviewPopUpStars[4].SetActive(false);
        StartCoroutine(ReviewPopupStarfunction());
    }
    public void ReviewPopupStarThreeClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(true);
        reviewPopUpStars[3].SetActive(true);
        reviewPopUpStars[4].SetActive(false);
        StartCoroutine(ReviewPopupStarOnefunction());
    }
    public void ReviewPopupStarFourClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(true);
        reviewPopUpStars[3].SetActive(true);
        reviewPopUpStars[4].SetActive(true);
        StartCoroutine(ReviewPopupStarOnefunction());
    }
    public void ReviewPopupNotSureClick()
    {
        reviewPopUp.SetActive(false);
        reviewPopUpOne.SetActive(true);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);
        reviewPopUpIOS.SetActive(false);
        for (int i = 0; i < reviewPopUpStars.Length; i++)
        {
            reviewPopUpStars[i].SetActive(false);
        }
        // Closing or rating marks the review prompt as handled, so it is not shown again at
        // launch.
        PlayerPrefs.SetInt("reviewgamelaunch", 1);
        PlayerPrefs.SetInt("showreviewIOS", 0);
    }
    IEnumerator ReviewPopupStarfunction()
    {
        yield return new WaitForSeconds(0.1f);
        reviewPopUpOne.SetActive(false);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(true);
    }
    IEnumerator ReviewPopupStarOnefunction()
    {
        yield return new WaitForSeconds(0.1f);
        reviewPopUpOne.SetActive(false);
        reviewPopUptwo.SetActive(true);
        reviewPopUpthree.SetActive(false);
    }    
    public void rateUs()
    {
        EtceteraAndroid.openReviewPageInPlayStore(false);
        ReviewPopupNotSureClick();
    }

    public void genderchange()
    {
        store.SetActive(false);
        character.SetActive(true);
    }
    public void feedback()
    {
        Application.OpenURL("https://goo.gl/forms/QwvR0XyFyPmj7hG32");
        // The feedback analytics event is sent only once per install, guarded by its own
        // PlayerPrefs key.
        if (PlayerPrefs.GetInt("feedbackform.earth") == 0)
        {
            Analytics.CustomEvent("feedbackform.earth");
            PlayerPrefs.SetInt("feedbackform.earth", 1);
        }
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[4].gameObject.SetActive(true);
        StoreClose();
        // After 8 seconds, the mission task is credited only if mission 12 is done, this reward
        // has not been given, and no mission buffer is pending. Setting "completed36" makes sure
        // it is given at most once.
        StartCoroutine(waitSuggestionFeedback(8f));
    }
    IEnumerator waitSuggestionFeedback(float wait)
    {
        yield return new WaitForSeconds(wait);
        if (PlayerPrefs.GetInt("completedmission12") == 1
            && PlayerPrefs.GetInt("completed36") == 0
            && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission13task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = mission13task1;
            StartCoroutine(missionPopupClose(3f));
            PlayerPrefs.SetInt("completed36", 1);
        }
    }
    public void feedbackClose()
    {
        inlinewebView.SetActive(false);
        EtceteraAndroid.inlineWebViewClose();
    }

    public void MoreGames()
    {
        store.SetActive(false);
        moreGamesPopup.SetActive(true);
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[0].gameObject.SetActive(true);
    }
    public void moreGamesPopupClose()
    {
        moreGamesPopup.SetActive(false);
    }
    public void moreGamesgamedev()
    {
        Application.OpenURL("http://bit.ly/2rOaJjp");
    }
    public void moreGamesoil()
    {
        Application.OpenURL("http://bit.ly/2rjP7zl");
    }
    public void moreGamessocialnetwork()
    {
        Application.OpenURL("http://bit.ly/2qKdV1N");
    }
    public void moreGamespetpugs()
    {
        Application.OpenURL("http://bit.ly/2qf6o7z");
    }
    public void moreGamesdiamond()
    {
        Application.OpenURL("http://bit.ly/2uu4zX7");
    }
    public void moreGamesCafe()
    {
        Application.OpenURL("http://bit.ly/2MoNSoW");
    }
    public void moreGamesoiltycoon2()
    {
        Application.OpenURL("http://bit.ly/2UIqZSh");
    }
    public void moreGameshomeDesign()
    {
        Application.OpenURL("http://bit.ly/2QextG8");
    }
    public void moreGamessmartphone()
    {
        Application.OpenURL("http://bit.ly/2pIzKNX");
    }

    //End more games 

    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        // Scaling the direction by 10 does not limit the distance. Raycast normalises the
        // direction and uses its default unlimited range.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    public void moonplayerNamePopUpClick()
    {
        moonChannelnamePopUp.SetActive(true);
        moonplayerNameLabel.gameObject.transform.GetComponent<UIInput>().value = PlayerPrefs.GetString("moonplayername");
    }

    public void moonplayerNameOkayClick()
    {
        // An empty moon name is ignored, the same as on Earth.
        if (moonplayerNameLabel.gameObject.transform.GetComponent<UIInput>().value.Length > 0)
        {
            PlayerPrefs.SetString("moonplayername", moonplayerNameLabel.gameObject.transform.GetComponent<UIInput>().value);
            moonchannelLabel.text = PlayerPrefs.GetString("moonplayername");
            moonChannelnamePopUp.SetActive(false);
        }
    }
    public void ConvertionOfTotalMoonClose()
    {
        commonPopUpMoon.SetActive(false);
    }
    void moonBufferTime()
    {
        moonadBufferTimer++;
    }

    public void alienpopupOkayClick()
    {
        alienShip.SetActive(false);
        alienShipBubble.SetActive(false);
        puff.SetActive(true);
        StartCoroutine(waitforpuff(0.2f));
        // The moon unlocks the first time only when all three level-28 counters are at least 3.
        // These keys must hold integer strings, or Parse throws.
        if (BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28")) >= 3
            && BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28")) >= 3
            && BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) >= 3
            && PlayerPrefs.GetInt("onetimemoonunlock") == 0)
        {
            earthObject.SetActive(false);
            moonUnlock.SetActive(false);
            PlayerPrefs.SetInt("onetimemoonunlock", 1);
            warp.gameObject.SetActive(true);
            warpone.Play();
            StartCoroutine(moonActivate(1f));
            alienShip.SetActive(false);
            // The ad is shown only to players without the no-ads purchase, after the tutorial, and
            // after more than 120 adBufferTimer ticks.
            if (PlayerPrefs.GetInt("purchasednoads") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1 && adBufferTimer > 120)
            {
                // The ad fallback runs in this order: AdMob if it is ready, then an Audience
                // Network interstitial loaded on demand. If that load fails, it tries the Unity
                // Ads "warp" placement and then IronSource.
                bool isInterstitialAdAvailable = AdMob.isInterstitialReady();
                if (isInterstitialAdAvailable)
                {
                    AdMob.displayInterstitial();
                }
                else
                {
                    InterstitialAd interstitialAd = new InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                    // The ad is stored in a field as well as a local, so the object and its
                    // delegates stay referenced while the load is still pending.
                    this.interstitialAd = interstitialAd;
                    interstitialAd.Register(this.gameObject);
                    // Set delegates to get notified on changes or when the user interacts with the ad.
                    interstitialAd.InterstitialAdDidLoad = (delegate ()
                    {
                        Debug.Log("Interstitial ad loaded.");
                        // The ad is shown from the load callback, so it appears only after LoadAd
                        // finishes loading.
                        interstitialAd.Show();
                    });
                    interstitialAd.InterstitialAdDidFailWithError = (delegate (string error)
                    {
                        Debug.Log("Interstitial ad failed to load with error: " + error);
                        if (Advertisement.IsReady("warp"))
                        {
                            var options = new ShowOptions();
                            Advertisement.Show("warp", options);
                        }
                        else if (IronSource.Agent.isInterstitialReady())
                        {
                            IronSource.Agent.loadInterstitial();
                            // These flags mark that the IronSource interstitial came from the
                            // warp, as opposed to the start or operations screens.
                            ISinterStartBool = false;
                            ISinterOperBool = false;
                            ISinterWarpBool = true;
                        }
                    });
                    interstitialAd.InterstitialAdWillLogImpression = (delegate ()
                    {
                        Debug.Log("Interstitial ad logged impression.");
                    });
                    interstitialAd.InterstitialAdDidClick = (delegate ()
                    {
                        Debug.Log("Interstitial ad clicked.");
                    });
                    // Initiate the request to load the ad.
                    interstitialAd.LoadAd();
                }
               
            }
        }
        else if (PlayerPrefs.GetInt("onetimemoonunlock") == 1)
        {
            earthObject.SetActive(false);
            moonUnlock.SetActive(false);
            warp.gameObject.SetActive(true);
            warpone.Play();
            StartCoroutine(moonActivate(1f));
            alienShip.SetActive(false);
            if (PlayerPrefs.GetInt("purchasednoads") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1 && adBufferTimer > 120)
            {
                bool isInterstitialAdAvailable = AdMob.isInterstitialReady();
                if (isInterstitialAdAvailable)
                {
                    AdMob.displayInterstitial();
                }
                else
                {
                    InterstitialAd interstitialAd = new InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
                    this.interstitialAd = interstitialAd;
                    interstitialAd.Register(this.gameObject);
                    // Set delegates to get notified on changes or when the user interacts with the ad.
                    interstitialAd.InterstitialAdDidLoad = (delegate ()
                    {
                        Debug.Log("Interstitial ad loaded.");
                        interstitialAd.Show();
                    });
                    interstitialAd.InterstitialAdDidFailWithError = (delegate (string error)
                    {
                        Debug.Log("Interstitial ad failed to load with error: " + error);
                        if (Advertisement.IsReady("warp"))
                        {
                            var options = new ShowOptions();
                            Advertisement.Show("warp", options);
                        }
                        else if (IronSource.Agent.isInterstitialReady())
                        {
                            IronSource.Agent.loadInterstitial();
                            ISinterStartBool = false;
                            ISinterOperBool = false;
                            ISinterWarpBool = true;
                        }
                    });
                    interstitialAd.InterstitialAdWillLogImpression = (delegate ()
                    {
                        Debug.Log("Interstitial ad logged impression.");
                    });
                    interstitialAd.InterstitialAdDidClick = (delegate ()
                    {
                        Debug.Log("Interstitial ad clicked.");
                    });
                    // Initiate the request to load the ad.
                    interstitialAd.LoadAd();
                }
              
            }
        }
        else
        {
            // If the requirements are not met, the locked-moon popup is shown and the event is
            // logged for analytics.
            moonUnlock.SetActive(true);
            Analytics.CustomEvent("lockedmoonpopup.earth");
        }
    }

    IEnumerator waitforpuff(float wait)
    {
        yield return new WaitForSeconds(wait);
        // This sets "onetimemoonunlock" to 1 only when the level-28 unlock conditions are met, so
        // the lock-icon branch below still runs while they are not.
        if (BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28")) >= 3
            && BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28")) >= 3
            && BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) >= 3)
        {
            PlayerPrefs.SetInt("onetimemoonunlock", 1);
        }
        puff.SetActive(false);
        moonClick();
        if(PlayerPrefs.GetInt("onetimemoonunlock") == 0)
        {
            mooniconlock.SetActive(true);
            mooniconUnlock.SetActive(false);
        }
        else
        {
            mooniconlock.SetActive(false);
            mooniconUnlock.SetActive(true);
        }
    }
    public void alienfirstpopupOkayClick()
    {
        PlayerPrefs.SetInt("moonFirstPopUP", 1);
    }
}
