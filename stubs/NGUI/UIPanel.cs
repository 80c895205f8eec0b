// Stand-in for NGUI's UIPanel: the clipping panel of a scroll view; only its clip offset is used.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset;
}
