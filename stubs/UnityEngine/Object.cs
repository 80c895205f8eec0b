// Stand-in for Unity's Object: the base of everything in a scene. A destroyed object compares
// equal to null and tests false, as in Unity; Destroy and Instantiate go through the Runtime.
namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; } = "";

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aLive = a;
            bool bLive = b;
            if (!aLive || !bLive)
            {
                return aLive == bLive;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static void Destroy(Object obj)
        {
            Runtime.Destroy(obj);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject copy = Runtime.Clone(original as GameObject);
            copy.transform.position = position;
            return (T)(Object)copy;
        }
    }
}
