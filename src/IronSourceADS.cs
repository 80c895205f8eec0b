using UnityEngine;

/// <summary>
/// Reacts to ironSource interstitial events: a ready ad is shown for the active placement, and a
/// failed load or show falls back to the matching Unity Ads placement.
/// </summary>
public class IronSourceADS : MonoBehaviour
{
    void Start()
    {
    }
    void OnEnable()
    {
        IronSourceEvents.onInterstitialAdReadyEvent += InterstitialAdReadyEvent;
        IronSourceEvents.onInterstitialAdLoadFailedEvent += InterstitialAdLoadFailedEvent;
        IronSourceEvents.onInterstitialAdShowSucceededEvent += InterstitialAdShowSucceededEvent;
        IronSourceEvents.onInterstitialAdShowFailedEvent += InterstitialAdShowFailedEvent;
        IronSourceEvents.onInterstitialAdClickedEvent += InterstitialAdClickedEvent;
        IronSourceEvents.onInterstitialAdOpenedEvent += InterstitialAdOpenedEvent;
        IronSourceEvents.onInterstitialAdClosedEvent += InterstitialAdClosedEvent;
    }
    void InterstitialAdReadyEvent()
    {
        Debug.Log("unity-script: I got InterstitialAdReadyEvent");

        // Any stored purchasednoads value other than 0 suppresses every interstitial, including
        // the Unity Ads fallback.
        if (PlayerPrefs.GetInt("purchasednoads") == 0) {
            // Only the first set flag chooses the placement: Startup beats operations, which beats
            // warp. With no flag set nothing is shown.
            if (GameManager.instance.ISinterStartBool)
            {
                IronSource.Agent.showInterstitial("Startup");
            }
            else if (GameManager.instance.ISinterOperBool)
            {
                IronSource.Agent.showInterstitial("operations");
            }
            else if (GameManager.instance.ISinterWarpBool)
            {
                IronSource.Agent.showInterstitial("warp");
            }
        }
    }

    void InterstitialAdLoadFailedEvent(IronSourceError error)
    {
        Debug.Log("unity-script: I got InterstitialAdLoadFailedEvent, code: " + error.getCode() + ", description : " + error.getDescription());

        if (PlayerPrefs.GetInt("purchasednoads") == 0) {
            // Unity Ads uses its own placement names here; the operations case maps to dailygifts.
            if (GameManager.instance.ISinterStartBool)
            {
                // If the fallback placement is not ready either, the request is dropped with no
                // retry.
                if (UnityEngine.Advertisements.Advertisement.IsReady("gamelaunch"))
                {
                    var options = new UnityEngine.Advertisements.ShowOptions();
                    UnityEngine.Advertisements.Advertisement.Show("gamelaunch", options);
                }
            } else if (GameManager.instance.ISinterOperBool) {
                if (UnityEngine.Advertisements.Advertisement.IsReady("dailygifts") )
                {
                    var options = new UnityEngine.Advertisements.ShowOptions();
                    UnityEngine.Advertisements.Advertisement.Show("dailygifts", options);
                }
            } else if (GameManager.instance.ISinterWarpBool) {
                if (UnityEngine.Advertisements.Advertisement.IsReady("warp"))
                {
                    var options = new UnityEngine.Advertisements.ShowOptions();
                    UnityEngine.Advertisements.Advertisement.Show("warp", options);
                }
            }
        }
    }

    //Invoked right before the Interstitial screen is about to open.
    void InterstitialAdShowSucceededEvent()
    {
        Debug.Log("unity-script: I got InterstitialAdShowSucceededEvent");
    }
    //Invoked when the ad fails to show.
    void InterstitialAdShowFailedEvent(IronSourceError error)
    {
        Debug.Log("unity-script: I got InterstitialAdShowFailedEvent, code :  " + error.getCode() + ", description : " + error.getDescription());

        // Same fallback as for a failed load, used when a loaded ad could not be shown.
        if (PlayerPrefs.GetInt("purchasednoads") == 0) {
            if (GameManager.instance.ISinterStartBool)
            {
                if (UnityEngine.Advertisements.Advertisement.IsReady("gamelaunch"))
                {
                    var options = new UnityEngine.Advertisements.ShowOptions();
                    UnityEngine.Advertisements.Advertisement.Show("gamelaunch", options);
                }
            } else if (GameManager.instance.ISinterOperBool) {
                if (UnityEngine.Advertisements.Advertisement.IsReady("dailygifts") )
                {
                    var options = new UnityEngine.Advertisements.ShowOptions();
                    UnityEngine.Advertisements.Advertisement.Show("dailygifts", options);
                }
            } else if (GameManager.instance.ISinterWarpBool) {
                if (UnityEngine.Advertisements.Advertisement.IsReady("warp"))
                {
                    var options = new UnityEngine.Advertisements.ShowOptions();
                    UnityEngine.Advertisements.Advertisement.Show("warp", options);
                }
            }
        }
    }
    //Invoked when end user clicked on the interstitial ad
    void InterstitialAdClickedEvent()
    {
        Debug.Log("unity-script: I got InterstitialAdClickedEvent");
    }
    //Invoked when the interstitial ad opened event is reported.
    void InterstitialAdOpenedEvent()
    {
        Debug.Log("unity-script: I got InterstitialAdOpenedEvent");
    }
    //Invoked when the interstitial ad closed and the user goes back to the application screen.
    void InterstitialAdClosedEvent()
    {
        Debug.Log("unity-script: I got InterstitialAdClosedEvent");
    }

}
