using UnityEngine;

/// <summary>
/// Holds the moon new-game flag for comments: the moon NewGameIcon handlers and the page-1 back
/// button raise moonnewGamePopupNoValueComment while a new game is being made, and
/// moonnewGamePopupPage1NextClick clears it, always together with
/// moonCountDownTimer.moonnewGamePopupNoValue. Nothing in the project reads the flag or the
/// sysStringcommentmoon key that GameManager seeds, so this class keeps the flag and does no
/// counting of its own.
/// </summary>
public class CountDownTimerCommentMoon : MonoBehaviour
{
    public static CountDownTimerCommentMoon instance;

    public bool moonnewGamePopupNoValueComment;

    void Awake()
    {
        instance = this;
    }
}
