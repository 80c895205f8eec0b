// Stand-in for the ironSource SDK's entry point (IronSource.Agent): an interstitial is always
// ready; loading one raises the ready event on the next frame, as the SDK reports back after the
// call, and showing one raises opened, show succeeded and closed in that order, each at once.
using UnityEngine;

public class IronSource
{
    private static readonly IronSource agent = new IronSource();

    public static IronSource Agent
    {
        get { return agent; }
    }

    public bool isInterstitialReady()
    {
        return true;
    }

    public void loadInterstitial()
    {
        Runtime.NextFrame(IronSourceEvents.RaiseInterstitialAdReady);
    }

    public void showInterstitial(string placementName)
    {
        Output.Line("ad: ironsource interstitial " + placementName + " shown");
        IronSourceEvents.RaiseInterstitialAdOpened();
        IronSourceEvents.RaiseInterstitialAdShowSucceeded();
        IronSourceEvents.RaiseInterstitialAdClosed();
    }

    public void destroyBanner()
    {
    }
}
