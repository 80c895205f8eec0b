// Stand-in for Unity Ads' ShowResult: how far the player watched a shown ad.
namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }
}
