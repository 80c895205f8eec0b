using UnityEngine;
#if UNITY_IPHONE
using System.Runtime.InteropServices;
#endif

public class GeneralSharingiOSBridge
{
#if UNITY_IPHONE
    [DllImport("__Internal")]
    private static extern bool shareGeneral (string message);
    public static bool shareTextGeneral(string message)
    {
        if(Application.platform != RuntimePlatform.IPhonePlayer)
            return false;

        return shareGeneral(message);
    }
#endif
}
