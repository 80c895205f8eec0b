// Stand-in for Unity's Time: game time, advanced a fixed step per frame by the Runtime.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime
        {
            get { return Runtime.frameSeconds; }
        }

        public static float timeSinceLevelLoad
        {
            get { return (float)Runtime.now; }
        }
    }
}
