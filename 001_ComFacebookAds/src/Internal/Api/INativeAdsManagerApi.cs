/*
 * Binds a Java manager interface for native ads. A caller loads through either LoadAds overload
 * and can check IsLoaded and UniqueNativeAdCount. It then pulls NativeAd objects with
 * NextNativeAd, optionally passing an INativeAdListener. SetListener and SetExtraHints configure
 * the manager, and DisableAutoRefresh is a separate void call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Api {
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdsManagerApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker")]
	public interface INativeAdsManagerApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java boolean getter isLoaded, with signature ()Z, is exposed as a read-only C#
		/// property rather than a method.
		/// </summary>
		bool IsLoaded {
			[global::Android.Runtime.Register ("isLoaded", "()Z", "GetIsLoadedHandler:Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker, FacebookAdsLib")] get;
		}

		int UniqueNativeAdCount {
			[global::Android.Runtime.Register ("getUniqueNativeAdCount", "()I", "GetGetUniqueNativeAdCountHandler:Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker, FacebookAdsLib")] get;
		}

		[global::Android.Runtime.Register ("disableAutoRefresh", "()V", "GetDisableAutoRefreshHandler:Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker, FacebookAdsLib")]
		void DisableAutoRefresh ();

		[global::Android.Runtime.Register ("loadAds", "()V", "GetLoadAdsHandler:Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker, FacebookAdsLib")]
		void LoadAds ();

		/// <summary>
		/// MediaCacheFlag is the Java nested type NativeAdBase$MediaCacheFlag. This overload
		/// differs from the parameterless LoadAds only by its JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("loadAds", "(Lcom/facebook/ads/NativeAdBase$MediaCacheFlag;)V", "GetLoadAds_Lcom_facebook_ads_NativeAdBase_MediaCacheFlag_Handler:Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker, FacebookAdsLib")]
		void LoadAds (global::Com.Facebook.Ads.NativeAdBase.MediaCacheFlag p0);

		[global::Android.Runtime.Register ("nextNativeAd", "()Lcom/facebook/ads/NativeAd;", "GetNextNativeAdHandler:Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.NativeAd NextNativeAd ();

		[global::Android.Runtime.Register ("nextNativeAd", "(Lcom/facebook/ads/NativeAdListener;)Lcom/facebook/ads/NativeAd;", "GetNextNativeAd_Lcom_facebook_ads_NativeAdListener_Handler:Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.NativeAd NextNativeAd (global::Com.Facebook.Ads.INativeAdListener p0);

		/// <summary>
		/// Here the extra hints are passed as a plain Java String, unlike the rewarded ad
		/// interfaces, which take an ExtraHints object.
		/// </summary>
		[global::Android.Runtime.Register ("setExtraHints", "(Ljava/lang/String;)V", "GetSetExtraHints_Ljava_lang_String_Handler:Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker, FacebookAdsLib")]
		void SetExtraHints (string p0);

		/// <summary>
		/// NativeAdsManager$Listener maps to the C# interface NativeAdsManager.IListener, following
		/// the binding's I-prefix rule for Java interfaces.
		/// </summary>
		[global::Android.Runtime.Register ("setListener", "(Lcom/facebook/ads/NativeAdsManager$Listener;)V", "GetSetListener_Lcom_facebook_ads_NativeAdsManager_Listener_Handler:Com.Facebook.Ads.Internal.Api.INativeAdsManagerApiInvoker, FacebookAdsLib")]
		void SetListener (global::Com.Facebook.Ads.NativeAdsManager.IListener p0);
	}
}
