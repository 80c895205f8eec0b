// Stand-in for NGUI's UIWidget: the base of every drawn NGUI element; only its alpha is used here.
public class UIWidget : UnityEngine.MonoBehaviour
{
    public float alpha = 1f;
}
