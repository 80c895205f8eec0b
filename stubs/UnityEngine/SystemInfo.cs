// Stand-in for Unity's SystemInfo: the device's memory, a fixed 4096 MB.
namespace UnityEngine
{
    public static class SystemInfo
    {
        public static int systemMemorySize
        {
            get { return 4096; }
        }
    }
}
