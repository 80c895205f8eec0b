// Stand-in for Prime31's FacebookManager: the Facebook session events; here only the one raised
// when a login opens a session.
namespace Prime31
{
    public static class FacebookManager
    {
        public static event System.Action sessionOpenedEvent;

        internal static void RaiseSessionOpened()
        {
            if (sessionOpenedEvent != null)
            {
                sessionOpenedEvent();
            }
        }
    }
}
