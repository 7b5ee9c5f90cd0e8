// Stand-in for Plugin.InAppBilling: the purchase error the app names.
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
}
