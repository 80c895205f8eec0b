// Stand-in for NGUI's TweenAlpha: fades a widget's alpha from one value to another; only its settings are used.
public class TweenAlpha : UnityEngine.MonoBehaviour
{
    public float from = 1f;
    public float to = 1f;
    public float duration = 1f;
    public float delay;
}
