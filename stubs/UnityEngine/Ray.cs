// Stand-in for Unity's Ray and RaycastHit: a ray from a point along a unit direction, and what a
// raycast hit (filled in by the Physics stand-in).
namespace UnityEngine
{
    public struct Ray
    {
        private Vector3 start;
        private Vector3 way;

        public Ray(Vector3 origin, Vector3 direction)
        {
            start = origin;
            way = direction.normalized;
        }

        public Vector3 origin
        {
            get { return start; }
            set { start = value; }
        }

        public Vector3 direction
        {
            get { return way; }
            set { way = value.normalized; }
        }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
    }
}
