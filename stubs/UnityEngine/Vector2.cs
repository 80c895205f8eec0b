// Stand-in for Unity's Vector2: a 2D vector of floats (scroll offsets, touch positions).
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
