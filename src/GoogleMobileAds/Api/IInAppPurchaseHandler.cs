namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Purchase handler
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        /// <summary>
        /// Raises the in app purchase finished event.
        /// </summary>
        /// <param name="result">Result.</param>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);


        /// <summary>
        /// Determines whether this instance is valid purchase the specified receipt.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid purchase the specified receipt; otherwise, <c>false</c>.</returns>
        /// <param name="sku">Sku.</param>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Gets the android public key.
        /// </summary>
        /// <value>The android public key.</value>
        string AndroidPublicKey
        {
            // Only a getter is declared, so callers can read the key but never set it through this
            // interface.
            get;
        }
    }
}
