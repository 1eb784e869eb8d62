namespace GoogleMobileAds.Api {
    /// <summary>
    /// Result handed to ProcessCompletedInAppPurchase for one purchase. FinishPurchase completes
    /// it; when IsValidPurchase returns false the application is not notified, so the purchase
    /// still needs FinishPurchase called from elsewhere, once per payment.
    /// </summary>
    public interface IInAppPurchaseResult
    {

        /// <summary>
        /// Gets the Product ID for the <c>ItemPurchased</c> event.
        /// </summary>
        /// <value>The product identifier.</value>
        string ProductId { get; }

        /// <summary>
        /// Calling this method on a developer defined consumable item will trigger developer specific
        /// fulfillment logic.
        /// </summary>
        void FinishPurchase();
    }

    /// <summary>
    /// Purchase request passed to ProcessInAppPurchase. The processor reports the outcome through
    /// RecordResolution with exactly one PurchaseResolutionType: Success, Cancelled when the
    /// customer backs out, InvalidProduct for an unknown ID, Failure for any other error.
    /// </summary>
    public interface ICustomInAppPurchase
    {

        /// <summary>
        /// Gets the Product ID for the <c>RequestInAppPurchase</c> event.
        /// </summary>
        /// <value>The product identifier.</value>
        string ProductId { get; }

        /// <summary>
        /// Calling this method will trigger logic necessary to resolve the original inApp purchase.
        /// Use the resolution outcome to guide the resolution event.
        /// </summary>
        /// <param name="resolution">Resolution.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }


    /// <summary>
    /// Implement this interface to provide the native SDK an object to manage the developer
    /// defined purchase states as well as developer service interactions.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {

        /// <summary>
        /// Handler for developers to respond to In App Purchase requests from the AdMob SDK.
        /// </summary>
        /// <param name="purchase">In App Purchase.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }


    /// <summary>
    /// Define this interface to provide a default In App Purchase processor.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor 
    {

        /// <summary>
        /// Implemented to handle in app purchase confirmed.  Call Android billing service here
        /// to make the purchase.  On Android, There will be only 5 attempts to fulfill the purchase
        /// before the native Android SDK blacklist the product from being able to be purchased for
        /// 24 hours.  While the native billing SDK notifies the developer when the payment confirmation
        /// is completed, this method will still be called.  Make sure this function is only called once
        /// per payment.
        /// </summary>
        /// <param name="result"></param>
        void ProcessCompletedInAppPurchase (IInAppPurchaseResult result);

        /// <summary>
        /// This callback is called for the purchase that was just successfull. Make sure include any other 
        /// check when you want the application to be notified when your users purchase a specific item. For example,
        /// you may want to do a server side verification. You can return false when you don't want the application
        /// to be notified (so that no notification will arrive to 'ProcessCompletedInAppPurchase', and also the purchase will not
        /// be finished ). (This is useful when you want to show an 'item purchased' popup and in some items you want 
        /// the application to fulfill, but in some other items you want to do other stuffs (like loading the item) and when this is over
        /// you can simply allow the application to be notified or not by returning false or yes). By returning false, you can 
        /// skip notifying the application for that purchase, but be sure to call FinishPurchase. 
        /// </summary>
        /// <returns><c>true</c>, if purchase was valid, <c>false</c> otherwise.</returns>
        /// <param name="sku">Sku.</param>
        bool IsValidPurchase (string sku);

        /// <summary>
        /// Google Play requires that for Android apps all incoming purchases be signed and verified
        /// locally using the app's public key. This property should be set by clients of the SDK so that
        /// verification can be performed properly.
        /// </summary>
        string AndroidPublicKey{ get; }
    }
}
