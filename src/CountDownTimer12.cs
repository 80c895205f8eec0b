using UnityEngine;

/// <summary>
/// Two-hour per-click boost from the DonutMatch reward. On expiry donutMatchmoneyperclicktwohours
/// is cleared and the per-click income and its label are worked out again without the boost.
/// Remaining seconds are kept in donutMatchperclicktwohoursmoney and the time they were saved in
/// sysStringdonutMatchmoneyperclicktwohours.
/// </summary>
public class CountDownTimer12 : SavedCountDownTimer
{
    public static CountDownTimer12 instance;

    protected override string SecondsKey { get { return "donutMatchperclicktwohoursmoney"; } }
    protected override string TimeKey { get { return "sysStringdonutMatchmoneyperclicktwohours"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        // Only a running boost is switched off, so an expiry restored at launch with the boost
        // already off leaves the income alone.
        if (PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1)
        {
            PlayerPrefs.SetInt("donutMatchmoneyperclicktwohours", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
        }
    }
}
