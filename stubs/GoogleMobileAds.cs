// A plain stand-in for the Google Mobile Ads plug-in: no network, no ad; a line stands where an ad would show.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) { }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public enum AdSize { SmartBanner }

    public enum AdPosition { Bottom }

    public class BannerView
    {
        AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position) => this.position = position;

        public void LoadAd(AdRequest request) => Console.WriteLine($"[banner ad at {position}]");
    }

    public class InterstitialAd
    {
        public static int shows;
        bool loaded;

        public InterstitialAd(string adUnitId) { }

        /// <summary>
        /// In this stub the ad is loaded at once. In the real plug-in, IsLoaded turns true only
        /// after a network request completes.
        /// </summary>
        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Destroy() => loaded = false;

        public void Show()
        {
            loaded = false;
            shows++;
            Console.WriteLine("[interstitial ad]");
        }
    }
}
