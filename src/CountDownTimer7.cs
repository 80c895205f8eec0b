using UnityEngine;

/// <summary>
/// 24-hour cooldown on the per-click boost that a tier-3 magic-ball ad grants. While it runs,
/// magicmoneyperclick makes tier-3 ads pay cash instead; on expiry it is cleared. The boost itself
/// lasts two hours, on CountDownTimer9. Remaining seconds are kept in magicperclickmoney and the
/// time they were saved in sysStringmagicmoneyperclick.
/// </summary>
public class CountDownTimer7 : SavedCountDownTimer
{
    public static CountDownTimer7 instance;

    protected override string SecondsKey { get { return "magicperclickmoney"; } }
    protected override string TimeKey { get { return "sysStringmagicmoneyperclick"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicmoneyperclick", 0);
    }
}
