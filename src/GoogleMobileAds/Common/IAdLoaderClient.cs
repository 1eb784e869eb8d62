using System;

namespace GoogleMobileAds.Common
{
    #region AdLoaderClient

    /// <summary>
    /// Platform ad loader contract. Results come only through the two events, so attach handlers
    /// before calling LoadAd or an early result can go unseen.
    /// </summary>
    internal interface IAdLoaderClient
    {

        /// <summary>
        /// Handles the ad failed to load.
        /// </summary>
        event EventHandler <GoogleMobileAds.Api.AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Handler will be called someone CustomNativeTemplateAd is loaded.
        /// </summary>
        event EventHandler <GoogleMobileAds.Api.CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;


        /// <summary>
        /// Loads the ad.
        /// </summary>
        /// <param name="request">Ad request containing targeting and request information.</param>
        void LoadAd(GoogleMobileAds.Api.AdRequest request);
    }
    #endregion
}
