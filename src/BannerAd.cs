/*
 * Initializes the mobile ads SDK when the component starts, then builds and loads a smart-size
 * banner anchored to the bottom of the screen.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class BannerAd : MonoBehaviour {

    private BannerView bannerAd;

    // Use this for initialization
    void Start () {
        // initialize mobile Ads

        string AppId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(AppId);

        // Call Banner Ad
        RequestBanner();
    }

    private void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";


        AdRequest request = new AdRequest.Builder().Build();
        // The view is kept in a field so the banner stays referenced after this method returns.
        bannerAd = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
        bannerAd.LoadAd(request);
    }
}
