// Stand-in for Prime31's Flurry Analytics plugin: starting a session only reports it.
using UnityEngine;

namespace Prime31
{
    public static class FlurryAnalytics
    {
        public static void startSession(string apiKey, bool enableCrashReporting)
        {
            Output.Line("analytics: flurry session started");
        }
    }
}
