// Stand-in for Unity's Camera: the screen's shape and a ray from a screen point into the scene.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float aspect
        {
            get { return (float)Screen.width / Screen.height; }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(new Vector3(position.x, position.y, transform.position.z), new Vector3(0f, 0f, 1f));
        }
    }
}
