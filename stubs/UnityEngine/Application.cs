// Stand-in for Unity's Application: the game runs as the Android player; OpenURL reports the
// address instead of opening it, and Quit only records that the game asked to end.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        IPhonePlayer = 8,
        Android = 11
    }

    public static class Application
    {
        public static bool quitRequested;

        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.Android; }
        }

        public static void OpenURL(string url)
        {
            Output.Line("url: " + url);
        }

        public static void Quit()
        {
            quitRequested = true;
        }
    }
}
