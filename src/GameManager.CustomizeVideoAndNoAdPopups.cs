using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    public void CustomizeVideoClick() //Click on customize video, show a reward video ad
    {
        // Reset every video flag so that only the customization flag can be left set by this tap.
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        Customizevideomoonbool = false;
        magicBallVideoFarmmoonbool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbimoonReducedbool = false;
        magicBallVideofbimoonDoublebool = false;

        // AdMob is tried first. Unity Ads is the fallback, and it reports its outcome through
        // HandleCustomizeShowResult rather than through a flag.
        if (Prime31.AdMob.isRewardBasedAdReady())
        {
            Prime31.AdMob.showRewardBasedAd();
            Customizevideobool = true;
        }
        // Show the ad, when it's ready.
        else if (UnityEngine.Advertisements.Advertisement.IsReady("unlockbuildings"))
        {
            UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions(); //show unity ads
            options.resultCallback = HandleCustomizeShowResult;
            UnityEngine.Advertisements.Advertisement.Show("unlockbuildings",options);
        }
        else //If no ads are available, prompt no ad pop up
        {
            noAdPopUpCommon.SetActive(true);
        }
        // This is logged on every tap, even when no ad was shown.
        UnityEngine.Analytics.Analytics.CustomEvent("customization.ad.earth");
    }

    public void noAdPopUpClose() //Close no ad pop up
    {
        noAdPopUp.SetActive(false);
        // GetInt returns 0 for a missing key, so a charge count can be stored as -1.
        PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
        {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
        }
        else
        {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
        }
    }
    public void noAdPopUpCommonClose() //Close common no ad pop up
    {
        noAdPopUpCommon.SetActive(false);
    }
}
