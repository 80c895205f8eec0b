using UnityEngine;

/// <summary>
/// 24-hour cooldown on the free auto clicker that a tier-1 magic-ball ad offers. While it runs,
/// magicautoclickActive keeps the offer away; on expiry it is cleared. Remaining seconds are kept
/// in autoactivateclicker and the time they were saved in sysStringautoclickeractivate.
/// </summary>
public class CountDownTimer5 : SavedCountDownTimer
{
    public static CountDownTimer5 instance;

    protected override string SecondsKey { get { return "autoactivateclicker"; } }
    protected override string TimeKey { get { return "sysStringautoclickeractivate"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicautoclickActive", 0);
    }
}
