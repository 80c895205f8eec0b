// Stand-in for Prime31's AdMob plugin: interstitials and rewarded videos are always ready; a shown
// rewarded video is watched to the end and AdMobManager raises its reward event on the next frame,
// once the video has closed and the game runs again.
using UnityEngine;

namespace Prime31
{
    public static class AdMob
    {
        public static void requestInterstitial(string androidAdUnitId, string iosAdUnitId)
        {
        }

        public static bool isInterstitialReady()
        {
            return true;
        }

        public static void displayInterstitial()
        {
            Output.Line("ad: admob interstitial shown");
        }

        public static void requestRewardBasedAd(string androidAdUnitId, string iosAdUnitId)
        {
        }

        public static bool isRewardBasedAdReady()
        {
            return true;
        }

        public static void showRewardBasedAd()
        {
            Output.Line("ad: admob rewarded video watched");
            Runtime.NextFrame(() => AdMobManager.RaiseRewardedUser("Reward", 1f));
        }

        public static void destroyBanner()
        {
        }
    }
}
