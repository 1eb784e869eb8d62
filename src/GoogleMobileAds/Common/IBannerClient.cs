using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    #region BannerClient

    /// <summary>
    /// Platform banner contract. CreateBannerView comes first, since LoadAd, Show, Hide and Destroy
    /// act on that view. Load results arrive only through OnAdLoaded and OnAdFailedToLoad, and
    /// after DestroyBannerView a new view must be created before loading again.
    /// </summary>
    internal interface IBannerClient
    {

        /// <summary>
        /// Called when an ad request has successfully loaded.
        /// </summary>
        event EventHandler <EventArgs> OnAdLoaded;

        /// <summary>
        /// Called when an ad request failed to load.
        /// </summary>
        event EventHandler <AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Called when an ad is clicked.
        /// </summary>
        event EventHandler <EventArgs> OnAdOpening;

        /// <summary>
        /// Called when the user is returned to the application after an ad has opened an overlay.
        /// </summary>
        event EventHandler <EventArgs> OnAdClosed;

        /// <summary>
        /// Called when the ad click caused the user to leave the application.
        /// </summary>
        event EventHandler <EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// Creates a banner view.
        /// </summary>
        /// <param name="adUnitId">Ad unit ID.</param>
        /// <param name="adSize">Ad size.</param>
        /// <param name="position">Position.</param>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads an ad.
        /// </summary>
        /// <param name="request">Request.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Displays the banner view on the screen.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the banner view from the screen.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroy this banner view.
        /// </summary>
        void DestroyBannerView();
    }
    #endregion
}
