// Stand-in for Unity's Transform: where an object sits, under which parent. Positions add up
// along the parents; scale and angles are kept but not composed into world positions.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
        public Vector3 localEulerAngles { get; set; }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                bool was = gameObject.activeInHierarchy;
                SetParentQuietly(value);
                position = world;
                Runtime.ActivationChanged(gameObject, was);
            }
        }

        internal void SetParentQuietly(Transform value)
        {
            if (parentTransform != null)
            {
                parentTransform.children.Remove(this);
            }
            parentTransform = value;
            if (value != null)
            {
                value.children.Add(this);
            }
        }

        /// <summary>
        /// Unity's Translate moves along the object's own rotated axes by default; this stub adds
        /// the vector to localPosition and ignores localEulerAngles.
        /// </summary>
        public void Translate(Vector3 translation)
        {
            localPosition = localPosition + translation;
        }
    }
}
