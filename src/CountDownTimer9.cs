using UnityEngine;

/// <summary>
/// Two-hour per-click boost (+25%) that a tier-3 magic-ball ad grants. On expiry
/// magicmoneyperclicktwohours is cleared and the per-click income and its label are worked out
/// again without the boost. Remaining seconds are kept in magicperclicktwohoursmoney and the time
/// they were saved in sysStringmagicmoneyperclicktwohours.
/// </summary>
public class CountDownTimer9 : SavedCountDownTimer
{
    public static CountDownTimer9 instance;

    protected override string SecondsKey { get { return "magicperclicktwohoursmoney"; } }
    protected override string TimeKey { get { return "sysStringmagicmoneyperclicktwohours"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        // Only a running boost is switched off, so an expiry restored at launch with the boost
        // already off leaves the income alone.
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
        }
    }
}
