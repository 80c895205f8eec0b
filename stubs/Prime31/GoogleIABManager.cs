// Stand-in for Prime31's GoogleIABManager: the Google Play billing events. Only a successful
// purchase is raised (with the product id); with billing unavailable that happens only for a
// purchase a test has paid for (IAP.PayNextPurchase).
namespace Prime31
{
    public static class GoogleIABManager
    {
        public static event System.Action<string> purchaseSucceededEvent;

        internal static void RaisePurchaseSucceeded(string productId)
        {
            if (purchaseSucceededEvent != null)
            {
                purchaseSucceededEvent(productId);
            }
        }
    }
}
