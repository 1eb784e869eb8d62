using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum used to denote the resolution to Purchase flow which occurred.
    /// </summary>
    public enum PurchaseResolutionType {

        /// <summary>
        /// Indicates that the purchase flow failed due to an error that occurred.
        /// </summary>
        Failure,

        /// <summary>
        /// Indicates that the purchase succeeded.
        /// </summary>
        Success,

        /// <summary>
        /// Indicates that the customer cancelled mid-purchase.
        /// </summary>
        Cancelled,

        /// <summary>
        /// Indicates that the purchase failed due to an invalid product, either from outside
        /// provider's determination, or if a developer requests a product and it is not on the
        /// backend.
        /// </summary>
        InvalidProduct
    }

    /// <summary>
    /// Available native ad types supported by AdMob.
    /// </summary>
    public enum NativeAdType
    {

        /// <summary>
        /// Denotes a native ad using a custom template. Only network using is AdMob.
        /// https://support.google.com/admob/answer/3253618
        /// </summary>
        CustomTemplate
    }
}
