// Stand-in for Unity's Physics.Raycast: a ray hits the object the player tapped this frame
// (`tap NAME`), and nothing otherwise.
namespace UnityEngine
{
    public static class Physics
    {
        internal static GameObject tapped;

        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            if (!tapped)
            {
                return false;
            }
            Collider collider = tapped.GetComponent<Collider>() ?? tapped.AddComponent<Collider>();
            hitInfo.collider = collider;
            hitInfo.point = tapped.transform.position;
            return true;
        }
    }
}
