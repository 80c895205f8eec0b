using UnityEngine;
using AudienceNetwork;

/// <summary>
/// Holds the Audience Network banner. It is loaded at start unless a purchase has removed ads
/// (purchasednoads), and every purchase that removes ads calls OnDestroy to dispose of it; Unity
/// calls the same method when the object goes away.
/// </summary>
public class AdViewTest : MonoBehaviour
{
    public static AdViewTest instance;

    private AdView adView;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        if (PlayerPrefs.GetInt("purchasednoads") == 0)
        {
            adView = new AdView("YOUR_AUDIENCE_NETWORK_BANNER_PLACEMENT_ID", AdSize.BANNER_HEIGHT_50);
            // The banner goes to the bottom of the screen once it has loaded.
            adView.AdViewDidLoad = delegate ()
            {
                if (adView != null)
                {
                    adView.Show(AdPosition.BOTTOM);
                }
            };
            adView.LoadAd();
        }
    }

    /// <summary>
    /// Safe to call more than once: only a banner that is still there is disposed of.
    /// </summary>
    public void OnDestroy()
    {
        if (adView != null)
        {
            adView.Dispose();
            adView = null;
        }
    }
}
