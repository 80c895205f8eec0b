using UnityEngine;

/// <summary>
/// 24-hour cooldown on the territory income boost that a tier-2 magic-ball ad grants. While it
/// runs, magicmoneyterrotries makes tier-2 ads pay cash instead; on expiry it is cleared. The boost
/// itself lasts two hours, on CountDownTimer8. Remaining seconds are kept in magicterrotriesmoney
/// and the time they were saved in sysStringmagicmoneyterrotries.
/// </summary>
public class CountDownTimer6 : SavedCountDownTimer
{
    public static CountDownTimer6 instance;

    protected override string SecondsKey { get { return "magicterrotriesmoney"; } }
    protected override string TimeKey { get { return "sysStringmagicmoneyterrotries"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicmoneyterrotries", 0);
    }
}
