/*
 * Extends IAdListener with two interstitial callbacks, OnInterstitialDismissed and
 * OnInterstitialDisplayed, each given the Ad involved.
 */
namespace Com.Facebook.Ads
{
[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAdListener", "", "Com.Facebook.Ads.IInterstitialAdListenerInvoker")]
public interface IInterstitialAdListener : global::Com.Facebook.Ads.IAdListener
{

	/// <summary>
	/// Signature (Lcom/facebook/ads/Ad;)V: one Ad argument and no return value.
	/// </summary>
	[global::Android.Runtime.Register ("onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IInterstitialAdListenerInvoker, FacebookAdsLib")]
	void OnInterstitialDismissed (global::Com.Facebook.Ads.IAd p0);

	/// <summary>
	/// Same signature shape as OnInterstitialDismissed, bound to Java onInterstitialDisplayed.
	/// </summary>
	[global::Android.Runtime.Register ("onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IInterstitialAdListenerInvoker, FacebookAdsLib")]
	void OnInterstitialDisplayed (global::Com.Facebook.Ads.IAd p0);

}
}
