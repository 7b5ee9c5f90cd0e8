namespace Weather.Data
{
    /// <summary>
    /// Used by the 1 year rewarded ad subscription package.
    /// </summary>
    public class RewardedAdPurchaseInfo : PurchaseInfo
    {
        /// <summary>
        /// Adds only a count of how many ads have been shown to the base purchase data.
        /// </summary>
        public RewardedAdPurchaseInfo(string purchasetype) : base(purchasetype)
        {

        }

        public int NrOfAdsShown { get; set; }
    }
}
