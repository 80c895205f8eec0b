using UnityEngine;

/// <summary>
/// 24-hour cooldown on the balance doubling that a tier-4 magic-ball ad grants. While it runs,
/// magicdoublebalanceAd makes tier-4 ads pay cash instead; on expiry it is cleared. Remaining
/// seconds are kept in magicdoublebalance and the time they were saved in
/// sysStringmagicdoublebalance.
/// </summary>
public class CountDownTimer10 : SavedCountDownTimer
{
    public static CountDownTimer10 instance;

    protected override string SecondsKey { get { return "magicdoublebalance"; } }
    protected override string TimeKey { get { return "sysStringmagicdoublebalance"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicdoublebalanceAd", 0);
    }
}
