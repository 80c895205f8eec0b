// Stand-in for NGUI's UICenterOnChild: snaps a scroll view onto its nearest child while enabled; only enabled is used.
public class UICenterOnChild : UnityEngine.MonoBehaviour
{
}
