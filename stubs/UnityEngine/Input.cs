// Stand-in for Unity's Input: the touch, mouse press and key the player makes for one frame
// (`tap NAME`, `key NAME`); nothing is pressed otherwise.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static bool touched;
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static int touchCount
        {
            get { return touched ? 1 : 0; }
        }

        public static Vector3 mousePosition
        {
            // Always the screen centre in this stub, unlike Unity, which gives the pointer's real
            // position, so every tap and touch lands there too.
            get { return new Vector3(Screen.width / 2f, Screen.height / 2f, 0f); }
        }

        public static Touch GetTouch(int index)
        {
            if (!touched || index != 0)
            {
                throw new System.ArgumentException("Index out of bounds.");
            }
            return new Touch { fingerId = 0, phase = TouchPhase.Began, position = mousePosition };
        }

        public static bool GetMouseButtonDown(int button)
        {
            return touched && button == 0;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }

        internal static void Tap(GameObject target)
        {
            touched = true;
            Physics.tapped = target;
        }

        internal static void Press(KeyCode key)
        {
            keysDown.Add(key);
        }

        internal static void EndFrame()
        {
            touched = false;
            Physics.tapped = null;
            keysDown.Clear();
        }
    }
}
