// Stand-in for the ironSource SDK's IronSourceEvents: the interstitial events the game listens to.
using System;

public static class IronSourceEvents
{
    public static event Action onInterstitialAdReadyEvent;
    public static event Action onInterstitialAdOpenedEvent;
    public static event Action onInterstitialAdShowSucceededEvent;
    public static event Action onInterstitialAdClosedEvent;

    // Never raised (no failure, no user to click), but the game subscribes to them.
#pragma warning disable CS0067
    public static event Action<IronSourceError> onInterstitialAdLoadFailedEvent;
    public static event Action<IronSourceError> onInterstitialAdShowFailedEvent;
    public static event Action onInterstitialAdClickedEvent;
#pragma warning restore CS0067

    internal static void RaiseInterstitialAdReady()
    {
        if (onInterstitialAdReadyEvent != null)
        {
            onInterstitialAdReadyEvent();
        }
    }

    internal static void RaiseInterstitialAdOpened()
    {
        if (onInterstitialAdOpenedEvent != null)
        {
            onInterstitialAdOpenedEvent();
        }
    }

    internal static void RaiseInterstitialAdShowSucceeded()
    {
        if (onInterstitialAdShowSucceededEvent != null)
        {
            onInterstitialAdShowSucceededEvent();
        }
    }

    internal static void RaiseInterstitialAdClosed()
    {
        if (onInterstitialAdClosedEvent != null)
        {
            onInterstitialAdClosedEvent();
        }
    }
}
