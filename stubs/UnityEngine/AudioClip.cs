// Stand-in for Unity's AudioClip: a named sound asset with no samples.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
