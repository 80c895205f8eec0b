// Stand-in for Unity's AudioSource: nothing is heard here, so playing does nothing.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
        }

        public void Stop()
        {
        }
    }
}
