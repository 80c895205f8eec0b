// Stand-in for Audience Network's InterstitialAd: LoadAd always loads at once (InterstitialAdDidLoad
// fires), and Show reports the ad shown and its impression. The delegate types live in
// src/AudienceNetwork.
using UnityEngine;

namespace AudienceNetwork
{
    /// <summary>
    /// Nothing here invokes InterstitialAdDidFailWithError or InterstitialAdDidClick, so a load
    /// never fails and no click is reported, unlike the network-backed Audience Network SDK.
    /// </summary>
    public class InterstitialAd
    {
        private readonly string placementId;
        private bool isLoaded;

        public FBInterstitialAdBridgeCallback InterstitialAdDidLoad { get; set; }
        public FBInterstitialAdBridgeErrorCallback InterstitialAdDidFailWithError { get; set; }
        public FBInterstitialAdBridgeCallback InterstitialAdWillLogImpression { get; set; }
        public FBInterstitialAdBridgeCallback InterstitialAdDidClick { get; set; }

        public InterstitialAd(string placementId)
        {
            this.placementId = placementId;
        }

        public void Register(GameObject gameObject)
        {
        }

        public void LoadAd()
        {
            isLoaded = true;
            if (InterstitialAdDidLoad != null)
            {
                InterstitialAdDidLoad();
            }
        }

        public bool Show()
        {
            if (!isLoaded)
            {
                return false;
            }
            isLoaded = false;
            Output.Line("ad: audience network interstitial " + placementId + " shown");
            if (InterstitialAdWillLogImpression != null)
            {
                InterstitialAdWillLogImpression();
            }
            return true;
        }
    }
}
