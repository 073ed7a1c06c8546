namespace GoogleMobileAds.Api
{
    /// <summary>
    /// In app purchase result.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Finishs the purchase.
        /// </summary>
        void FinishPurchase();

        /// <summary>
        /// Gets the product identifier.
        /// </summary>
		/// <value>The product identifier.</value>
        string ProductId
        {
            // Getter only; the product identifier can't be assigned through this interface.
            get;
        }
    }
}
