// Stand-in for Unity's Debug log: each message becomes one output line, prefixed by its kind.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Output.Line("log: " + Text(message));
        }

        public static void LogWarning(object message)
        {
            Output.Line("warning: " + Text(message));
        }

        public static void LogError(object message)
        {
            Output.Line("error log: " + Text(message));
        }

        private static string Text(object message)
        {
            return message == null ? "Null" : message.ToString();
        }
    }
}
