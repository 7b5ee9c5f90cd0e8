/*
 * Binds a Java listener that inherits IAdListener and adds one callback taking an IAd, mapped to
 * the signature (Lcom/facebook/ads/Ad;)V.
 */
namespace Com.Facebook.Ads {
	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdListener", "", "Com.Facebook.Ads.INativeAdListenerInvoker")]
	public interface INativeAdListener : global::Com.Facebook.Ads.IAdListener {

		[global::Android.Runtime.Register ("onMediaDownloaded", "(Lcom/facebook/ads/Ad;)V", "GetOnMediaDownloaded_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.INativeAdListenerInvoker, FacebookAdsLib")]
		void OnMediaDownloaded (global::Com.Facebook.Ads.IAd p0);
	}
}
