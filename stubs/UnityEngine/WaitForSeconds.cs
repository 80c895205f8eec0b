// Stand-in for Unity's WaitForSeconds: a coroutine yields it to sleep for that much game time.
namespace UnityEngine
{
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
