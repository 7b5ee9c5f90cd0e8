// Stand-in for Plugin.InAppBilling (CrossInAppBilling.Current): a store that owns no purchase and answers every purchase
// as not paid (the user left the payment sheet: PurchaseError.UserCancelled). Only a test's own call,
// InAppBillingImplementation.SetOwnedPurchaseForTest, may give the phone a purchase.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
	public enum PurchaseError
	{
		BillingUnavailable,
		DeveloperError,
		ItemUnavailable,
		GeneralError,
		UserCancelled,
		AppStoreUnavailable,
		PaymentNotAllowed,
		PaymentInvalid,
		InvalidProduct,
		ProductRequestFailed,
		RestoreFailed,
		ServiceUnavailable,
		AlreadyOwned,
		NotOwned,
		FeatureNotSupported,
		ServiceDisconnected,
		ServiceTimeout,
		AppleTermsConditionsChanged,
	}

	public enum ItemType
	{
		InAppPurchase,
		InAppPurchaseConsumable,
		Subscription,
	}

	public enum PurchaseState
	{
		Purchased,
		Canceled,
		Purchasing,
		Failed,
		Restored,
		Deferred,
		PaymentPending,
		Unknown,
	}

	public class InAppBillingPurchaseException : Exception
	{
		public InAppBillingPurchaseException (PurchaseError error) : base ("Unable to process purchase: " + error) { PurchaseError = error; }
		public InAppBillingPurchaseException (PurchaseError error, string message) : base (message) { PurchaseError = error; }

		public PurchaseError PurchaseError { get; }
	}

	public class InAppBillingProduct
	{
		public string ProductId { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string LocalizedPrice { get; set; }
		public string CurrencyCode { get; set; }
		public long MicrosPrice { get; set; }
	}

	public class InAppBillingPurchase
	{
		public string Id { get; set; }
		public string ProductId { get; set; }
		public IList<string> ProductIds { get; set; }
		public DateTime TransactionDateUtc { get; set; }
		public string PurchaseToken { get; set; }
		public bool IsAcknowledged { get; set; }
		public PurchaseState State { get; set; }
	}

	public interface IInAppBilling : IDisposable
	{
		bool IsConnected { get; }
		Task<bool> ConnectAsync (bool enablePendingPurchases = true);
		Task DisconnectAsync ();
		Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync (ItemType itemType, params string [] productIds);
		Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync (ItemType itemType);
		Task<InAppBillingPurchase> PurchaseAsync (string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null, string subOfferToken = null);
	}

	public static class CrossInAppBilling
	{
		public static IInAppBilling Current { get; } = new InAppBillingImplementation ();
	}

	/// <summary>The phone's store. Its products are the ids asked for, described by their id; it sells nothing.</summary>
	public class InAppBillingImplementation : IInAppBilling
	{
		static readonly object gate = new object ();
		static readonly List<(string productId, ItemType itemType)> owned = new List<(string, ItemType)> ();

		/// <summary>A new phone owns nothing.</summary>
		internal static void Reset ()
		{
			lock (gate)
				owned.Clear ();
		}

		/// <summary>Only for tests: the phone owns this product from now on (until a new phone is made).</summary>
		public static void SetOwnedPurchaseForTest (string productId, ItemType itemType = ItemType.InAppPurchase)
		{
			lock (gate)
				owned.Add ((productId, itemType));
		}

		public bool IsConnected { get; private set; }

		public Task<bool> ConnectAsync (bool enablePendingPurchases = true)
		{
			IsConnected = true;
			return Task.FromResult (true);
		}

		public Task DisconnectAsync ()
		{
			IsConnected = false;
			return Task.CompletedTask;
		}

		public void Dispose () => IsConnected = false;

		/// <summary>One product per id: its name is the id's last part, its description the id; the store quotes no price.</summary>
		public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync (ItemType itemType, params string [] productIds)
			=> Connected (() => productIds.Select (id => new InAppBillingProduct {
				ProductId = id, Name = id.Substring (id.LastIndexOf ('.') + 1), Description = id, LocalizedPrice = "", CurrencyCode = "", MicrosPrice = 0,
			}).ToList ().AsEnumerable ());

		public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync (ItemType itemType)
			=> Connected (() => {
				lock (gate)
					return owned.Where (o => o.itemType == itemType).Select (o => Purchase (o.productId)).ToList ().AsEnumerable ();
			});

		/// <summary>Nothing is ever paid: the purchase ends as the user leaving the payment sheet (AlreadyOwned for an owned product).</summary>
		public Task<InAppBillingPurchase> PurchaseAsync (string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null, string subOfferToken = null)
			=> Connected<InAppBillingPurchase> (() => {
				lock (gate)
					throw new InAppBillingPurchaseException (owned.Contains ((productId, itemType)) ? PurchaseError.AlreadyOwned : PurchaseError.UserCancelled);
			});

		static InAppBillingPurchase Purchase (string productId) => new InAppBillingPurchase {
			Id = "test." + productId, ProductId = productId, ProductIds = new [] { productId }, TransactionDateUtc = DateTime.UtcNow,
			PurchaseToken = "test." + productId, IsAcknowledged = true, State = PurchaseState.Purchased,
		};

		/// <summary>The answer as a task: failed when the store is not connected, or with what the answer throws.</summary>
		Task<T> Connected<T> (Func<T> answer)
		{
			try {
				return IsConnected ? Task.FromResult (answer ())
					: throw new InAppBillingPurchaseException (PurchaseError.ServiceDisconnected, "You are not connected to the Google Play App store.");
			} catch (InAppBillingPurchaseException e) {
				return Task.FromException<T> (e);
			}
		}
	}
}
