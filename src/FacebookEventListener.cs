using UnityEngine;
using Prime31;

/// <summary>
/// Raises fglogin when a Facebook login opens a session; GameManager.GameUpdate then asks for the
/// player's profile and clears the flag.
/// </summary>
public class FacebookEventListener : MonoBehaviour
{
    public static FacebookEventListener instance;

    public static bool fglogin;

    void Awake()
    {
        instance = this;
    }

    void OnEnable()
    {
        FacebookManager.sessionOpenedEvent += sessionOpenedEvent;
    }

    void OnDisable()
    {
        FacebookManager.sessionOpenedEvent -= sessionOpenedEvent;
    }

    void sessionOpenedEvent()
    {
        Debug.Log("sessionOpenedEvent");
        fglogin = true;
    }
}
