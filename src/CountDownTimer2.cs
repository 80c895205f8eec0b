using UnityEngine;

/// <summary>
/// One-minute wait after a mission reward is claimed. The mission checks credit nothing while
/// missionNexttimerbuffer is above zero, so the saved seconds are the whole effect; on expiry they
/// are set to 0. Remaining seconds are kept in missionNexttimerbuffer and the time they were saved
/// in sysStringmissionNextbuffer.
/// </summary>
public class CountDownTimer2 : SavedCountDownTimer
{
    public static CountDownTimer2 instance;

    protected override string SecondsKey { get { return "missionNexttimerbuffer"; } }
    protected override string TimeKey { get { return "sysStringmissionNextbuffer"; } }

    void Awake()
    {
        instance = this;
    }

    // The saved seconds are the whole effect: nothing else to switch off.
    protected override void Expire()
    {
    }
}
