// Stand-in for Unity's Random: one global xorshift128 generator. Range(int, int) excludes max,
// Range(float, float) includes both ends. The player seeds it with InitState.
namespace UnityEngine
{
    public static class Random
    {
        private static uint s0;
        private static uint s1;
        private static uint s2;
        private static uint s3;

        static Random()
        {
            InitState(System.Environment.TickCount);
        }

        public static void InitState(int seed)
        {
            s0 = (uint)seed;
            s1 = s0 * 1812433253u + 1u;
            s2 = s1 * 1812433253u + 1u;
            s3 = s2 * 1812433253u + 1u;
        }

        private static uint Next()
        {
            uint t = s0 ^ (s0 << 11);
            s0 = s1;
            s1 = s2;
            s2 = s3;
            s3 = s3 ^ (s3 >> 19) ^ t ^ (t >> 8);
            return s3;
        }

        // A whole number from min up to but not including max (from max+1 up to min if max < min).
        public static int Range(int min, int max)
        {
            if (min == max)
            {
                return min;
            }
            if (min < max)
            {
                uint span = (uint)((long)max - min);
                return (int)(min + Next() % span);
            }
            uint back = (uint)((long)min - max);
            return (int)(min - Next() % back);
        }

        // A float from min to max, both included.
        public static float Range(float min, float max)
        {
            float t = (Next() & 0x7FFFFFu) / 8388607f;
            return min + (max - min) * t;
        }
    }
}
