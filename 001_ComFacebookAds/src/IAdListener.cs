/*
 * Declares the managed form of the Java AdListener callback interface; its four methods each
 * receive the Ad that raised the event, and OnError also receives an AdError.
 */
namespace Com.Facebook.Ads
{
[global::Android.Runtime.Register ("com/facebook/ads/AdListener", "", "Com.Facebook.Ads.IAdListenerInvoker")]
public interface IAdListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// The handler name points to a method on IAdListenerInvoker that supplies the native callback
	/// delegate for onAdClicked.
	/// </summary>
	[global::Android.Runtime.Register ("onAdClicked", "(Lcom/facebook/ads/Ad;)V", "GetOnAdClicked_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, FacebookAdsLib")]
	void OnAdClicked (global::Com.Facebook.Ads.IAd p0);

	[global::Android.Runtime.Register ("onAdLoaded", "(Lcom/facebook/ads/Ad;)V", "GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, FacebookAdsLib")]
	void OnAdLoaded (global::Com.Facebook.Ads.IAd p0);

	/// <summary>
	/// Signature (Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V: two object arguments in this
	/// order and no return value.
	/// </summary>
	[global::Android.Runtime.Register ("onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V", "GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler:Com.Facebook.Ads.IAdListenerInvoker, FacebookAdsLib")]
	void OnError (global::Com.Facebook.Ads.IAd p0, global::Com.Facebook.Ads.AdError p1);

	[global::Android.Runtime.Register ("onLoggingImpression", "(Lcom/facebook/ads/Ad;)V", "GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, FacebookAdsLib")]
	void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0);

}
}
