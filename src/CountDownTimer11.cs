using UnityEngine;

/// <summary>
/// Two-hour territory income boost from the DonutMatch reward. On expiry
/// donutMatchmoneyterrotriestwohours is cleared and the territory income and its label are worked
/// out again without the boost. Remaining seconds are kept in donutMatchterrotriestwohoursmoney and
/// the time they were saved in sysStringdonutMatchmoneyterrotriestwohours.
/// </summary>
public class CountDownTimer11 : SavedCountDownTimer
{
    public static CountDownTimer11 instance;

    protected override string SecondsKey { get { return "donutMatchterrotriestwohoursmoney"; } }
    protected override string TimeKey { get { return "sysStringdonutMatchmoneyterrotriestwohours"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        // Only a running boost is switched off, so an expiry restored at launch with the boost
        // already off leaves the income alone.
        if (PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1)
        {
            PlayerPrefs.SetInt("donutMatchmoneyterrotriestwohours", 0);
            GameManager.instance.FuntimerExtra();
            GameManager.instance.commonlabelterritoryvalues();
        }
    }
}
