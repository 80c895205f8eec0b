// Stand-in for Unity Analytics: each custom event becomes one output line with its name.
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName)
        {
            Output.Line("analytics: " + customEventName);
        }

        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            Output.Line("analytics: " + customEventName);
        }
    }
}
