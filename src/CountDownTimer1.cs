using UnityEngine;

/// <summary>
/// Five-minute buffer between two magic-ball reward ads, started by the ad handlers for each ad
/// before the eighth of a cycle. While it runs, magicballshowadbuffer hides the magic ball and the
/// store's watch-ad button; on expiry it is cleared. Remaining seconds are kept in
/// watchadtimerbuffer and the time they were saved in sysStringwatchadbuffer.
/// </summary>
public class CountDownTimer1 : SavedCountDownTimer
{
    public static CountDownTimer1 instance;

    protected override string SecondsKey { get { return "watchadtimerbuffer"; } }
    protected override string TimeKey { get { return "sysStringwatchadbuffer"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        // Both the magic ball and the store watch-ad button test this flag.
        PlayerPrefs.SetInt("magicballshowadbuffer", 0);
    }
}
