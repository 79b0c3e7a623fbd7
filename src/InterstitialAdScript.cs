using GoogleMobileAds.Api;
using UnityEngine;

public class InterstitialAdScript : MonoBehaviour
{
    private InterstitialAd interstitial;
    private AdRequest request;

    // Start is called before the first frame update
    void Start()
    {
        RequestInterstitial();
    }

    void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";


        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd(adUnitId);
        // Create an empty ad request.
        request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
    }
    public void ShowNormalAd()
    {
        // Showing is skipped if no ad has loaded yet, but the request below runs either way, so
        // each call starts a fresh load for the next show.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        interstitial.Destroy();
        // Load another interstitial by hand
        RequestInterstitial();
    }
}
