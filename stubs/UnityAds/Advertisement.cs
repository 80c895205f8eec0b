// Stand-in for Unity Ads' Advertisement: every placement is always ready, and a shown ad is
// reported watched to the end (ShowResult.Finished) at once.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported
        {
            get { return true; }
        }

        public static void Initialize(string gameId)
        {
        }

        public static bool IsReady(string placementId)
        {
            return true;
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Output.Line("ad: unity ads " + placementId + " watched");
            if (showOptions != null && showOptions.resultCallback != null)
            {
                showOptions.resultCallback(ShowResult.Finished);
            }
        }
    }
}
