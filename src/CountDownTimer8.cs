using UnityEngine;

/// <summary>
/// Two-hour territory income boost (+25%) that a tier-2 magic-ball ad grants. On expiry
/// magicmoneyterrotriestwohours is cleared and the territory income and its label are worked out
/// again without the boost. Remaining seconds are kept in magicterrotriestwohoursmoney and the time
/// they were saved in sysStringmagicmoneyterrotriestwohours.
/// </summary>
public class CountDownTimer8 : SavedCountDownTimer
{
    public static CountDownTimer8 instance;

    protected override string SecondsKey { get { return "magicterrotriestwohoursmoney"; } }
    protected override string TimeKey { get { return "sysStringmagicmoneyterrotriestwohours"; } }

    void Awake()
    {
        instance = this;
    }

    protected override void Expire()
    {
        // Only a running boost is switched off, so an expiry restored at launch with the boost
        // already off leaves the income alone.
        if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
            GameManager.instance.FuntimerExtra();
            GameManager.instance.commonlabelterritoryvalues();
        }
    }
}
