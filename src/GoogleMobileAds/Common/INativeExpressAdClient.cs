using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    #region NativeExpressAdClient

    /// <summary>
    /// Platform native express ad contract, parallel to the banner one. CreateNativeExpressAdView
    /// must come before LoadAd, Show, Hide or Destroy, which all act on that view. Load results
    /// arrive only through OnAdLoaded and OnAdFailedToLoad, and after DestroyNativeExpressAdView a
    /// new view must be created before loading again.
    /// </summary>
    internal interface INativeExpressAdClient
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
        /// Creates a native express ad view.
        /// </summary>
        /// <param name="adUnitId">Ad unit ID.</param>
        /// <param name="adSize">Ad size.</param>
        /// <param name="position">Position.</param>
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads an ad.
        /// </summary>
        /// <param name="request">Request.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Displays the native express ad view on the screen.
        /// </summary>
        void ShowNativeExpressAdView();

        /// <summary>
        /// Hides the native express ad view from the screen.
        /// </summary>
        void HideNativeExpressAdView();

        /// <summary>
        /// Destroys the native express ad view.
        /// </summary>
        void DestroyNativeExpressAdView();
    }
    #endregion
}
