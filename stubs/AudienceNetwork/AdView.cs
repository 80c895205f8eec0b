// Stand-in for Audience Network's AdView (the banner): LoadAd always loads at once (AdViewDidLoad
// fires), Show reports the banner shown, Dispose takes it down. The delegate and enum types live in
// src/AudienceNetwork.
using UnityEngine;

namespace AudienceNetwork
{
    public class AdView
    {
        private readonly string placementId;
        private bool isLoaded;

        public FBAdViewBridgeCallback AdViewDidLoad { get; set; }
        public FBAdViewBridgeErrorCallback AdViewDidFailWithError { get; set; }

        public AdView(string placementId, AdSize size)
        {
            this.placementId = placementId;
        }

        public void Register(GameObject gameObject)
        {
        }

        public void LoadAd()
        {
            isLoaded = true;
            if (AdViewDidLoad != null)
            {
                AdViewDidLoad();
            }
        }

        public bool Show(AdPosition position)
        {
            if (!isLoaded)
            {
                return false;
            }
            Output.Line("ad: audience network banner " + placementId + " shown");
            return true;
        }

        public void Dispose()
        {
            isLoaded = false;
        }
    }
}
