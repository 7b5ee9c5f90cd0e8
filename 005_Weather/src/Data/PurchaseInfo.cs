/*
 * Records one purchase by product id, with its expiry time, a status-check flag and a cancellation
 * flag; a new record expires at its creation time.
 */
using System;

namespace Weather.Data
{
    public class PurchaseInfo
    {
        public PurchaseInfo(string purchasetype) {
            purchaseType = purchasetype;
            validUntil = DateTime.Now;
            isCancelled = false;
        }

        public DateTime validUntil { get; set; }

        public string purchaseType { get; set; }

        public bool checkStatus { get; set; }

        public bool isCancelled { get; set; }

        public bool isSubscription {
            get {
                // Only these three product ids count as subscriptions; any other id, including
                // null, gives false.
                return (
                    purchaseType == "nl.norrenex.weather.12monthssub" ||
                    purchaseType == "nl.norrenex.weather.1monthssub" ||
                    purchaseType == "nl.norrenex.weather.1yearsub");
            }
        }
    }
}
