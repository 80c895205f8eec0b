// Stand-in for Prime31's FacebookCombo (cross-platform Facebook login): signs in the local user at
// once and raises FacebookManager.sessionOpenedEvent.
using UnityEngine;

namespace Prime31
{
    public static class FacebookCombo
    {
        internal static bool isSessionOpen;

        public static void init()
        {
            Output.Line("social: facebook init");
        }

        public static void loginWithReadPermissions(string[] permissions)
        {
            Output.Line("social: facebook login as " + LocalUser.Name + " (" + string.Join(", ", permissions) + ")");
            isSessionOpen = true;
            FacebookManager.RaiseSessionOpened();
        }
    }
}
