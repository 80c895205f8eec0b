// Stand-in for Unity's QualitySettings: remembers the quality level the game picks.
namespace UnityEngine
{
    public static class QualitySettings
    {
        private static int level = 5;

        public static void SetQualityLevel(int index)
        {
            level = index;
        }
    }
}
