using UnityEngine;

/// <summary>
/// Holds the earth new-game flag for comments: the NewGameIcon handlers and the page-1 back
/// button raise newGamePopupNoValueComment while a new game is being made, and
/// newGamePopupPage1NextClick clears it, always together with CountDownTimer.newGamePopupNoValue.
/// Nothing in the project reads the flag or the sysStringcomment key that GameManager seeds, so
/// this class keeps the flag and does no counting of its own.
/// </summary>
public class CountDownTimerComment : MonoBehaviour
{
    public static CountDownTimerComment instance;

    public bool newGamePopupNoValueComment;

    void Awake()
    {
        instance = this;
    }
}
