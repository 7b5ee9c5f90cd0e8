using Plugin.InAppBilling;

namespace Weather.Data
{
    /// <summary>
    /// WeatherApp v3.5 update
    /// 
    /// Information returned by prucbase ProcessPurchases(..) method
    /// </summary>
    /// 
    public class BuyResult
    {
        /// <summary>
        /// The result of ProcessPurchases. purchaseEror holds the error details when the status is
        /// not OK.
        /// </summary>
        public enum BuyStatus {
            OK = 1,
            FAILED = 2,
            PENDING = 3
        }

        /// <summary>
        /// Starts as OK; the caller sets it to FAILED or PENDING.
        /// </summary>
        public BuyResult()
        {
            this.buyStatus = BuyStatus.OK;
        }

        public BuyStatus buyStatus { get; set; }
        public PurchaseError purchaseEror { get; set; }
    }
}
