using UnityEngine;

/// <summary>
/// Five-minute cooldown after the eighth magic-ball reward ad of a cycle. While it runs,
/// magicballshow hides the magic ball and the store's watch-ad button; on expiry it is cleared.
/// Remaining seconds are kept in watchadtimer and the time they were saved in sysStringwatchad.
/// </summary>
public class CountDownTimer3 : SavedCountDownTimer
{
    public static CountDownTimer3 instance;

    protected override string SecondsKey { get { return "watchadtimer"; } }
    protected override string TimeKey { get { return "sysStringwatchad"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        // Both the magic ball and the store watch-ad button test this flag.
        PlayerPrefs.SetInt("magicballshow", 0);
    }
}
