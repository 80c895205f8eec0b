// Stand-in for Unity's Collider: what a ray hits; the player's `tap NAME` gives the named object one.
namespace UnityEngine
{
    public class Collider : Component
    {
    }
}
