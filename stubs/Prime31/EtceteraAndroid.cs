// Stand-in for Prime31's Etcetera Android plugin: each call only reports what it would do.
using UnityEngine;

namespace Prime31
{
    public static class EtceteraAndroid
    {
        public static void openReviewPageInPlayStore(bool openInBrowser)
        {
            Output.Line("social: review page opened");
        }

        public static void inlineWebViewClose()
        {
            Output.Line("social: inline web view closed");
        }

        public static void cancelAllNotifications()
        {
            Output.Line("social: all notifications cancelled");
        }
    }
}
