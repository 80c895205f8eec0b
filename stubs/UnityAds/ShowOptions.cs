// Stand-in for Unity Ads' ShowOptions: carries the callback told how a shown ad ended.
namespace UnityEngine.Advertisements
{
    public class ShowOptions
    {
        public System.Action<ShowResult> resultCallback { get; set; }
    }
}
