// Stand-in for the Google Mobile Ads (AdMob) plug-in's Api types the scripts use beside the
// interfaces in src/GoogleMobileAds. No ad network: a request loads at once, a shown
// interstitial ends with OnAdClosed, a banner keeps whether it is shown. A test may make the
// interstitial fail to load.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Bottom
    }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }

    public class BannerView
    {
        public bool isShown;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }

        public void LoadAd(AdRequest request) { isShown = true; }

        public void Show() { isShown = true; }

        public void Hide() { isShown = false; }
    }

    public class InterstitialAd
    {
        /// <summary>Set by a test to make the next requests fail.</summary>
        public static bool FailToLoad;

        private bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request) { loaded = !FailToLoad; }

        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy() { loaded = false; }
    }
}
