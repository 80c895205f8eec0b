using UnityEngine;
using Prime31;

/// <summary>
/// Turns Google Play purchase events into the unlock flags that GameManager.GameUpdate reads and
/// clears: all accessories, all characters, the challenger's pack (which unlocks the characters
/// too) and ad removal.
/// </summary>
public class GoogleIABEventListener : MonoBehaviour
{
    public static GoogleIABEventListener instance;

    public static bool unlockpack;
    public static bool unlockchar;
    public static bool unlockad;
    public static bool unlockacces;

    void Awake()
    {
        instance = this;
    }

    void OnEnable()
    {
        GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
    }

    void OnDisable()
    {
        GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
    }

    void purchaseSucceededEvent(string productId)
    {
        Debug.Log("purchaseSucceededEvent: " + productId);

        if (productId == "unlockallaccessoriesyoutubertycoon")
        {
            unlockacces = true;
        }
        if (productId == "unlockallcharacteryoutubertycoon")
        {
            unlockchar = true;
        }
        if (productId == "bestdealpackyoutubertycoon")
        {
            unlockpack = true;
        }
        if (productId == "removeadsyoutubertycoon")
        {
            unlockad = true;
        }
    }
}
