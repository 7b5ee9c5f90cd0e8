/*
 * Declares the managed side of a Java rendering interface: each Render overload takes an Android
 * Context and a NativeAd and returns an Android View. The overloads differ only in whether a view
 * type, an attributes object, or both are passed as well. Calls reach Java through the JNI name
 * and signature in each Register attribute, and the named invoker class does the marshaling.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Api {
	/// <summary>
	/// The third argument names the invoker type that wraps a Java object of this interface when it
	/// reaches managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdViewApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdViewApiInvoker")]
	public interface INativeAdViewApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("render", "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;)Landroid/view/View;", "GetRender_Landroid_content_Context_Lcom_facebook_ads_NativeAd_Handler:Com.Facebook.Ads.Internal.Api.INativeAdViewApiInvoker, FacebookAdsLib")]
		global::Android.Views.View Render (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAd p1);

		/// <summary>
		/// The Java nested class NativeAdView$Type appears here as NativeAdView.Type. The Obsolete
		/// mark makes any call produce a compiler warning.
		/// </summary>
		[global::Android.Runtime.Register ("render", "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;Lcom/facebook/ads/NativeAdView$Type;)Landroid/view/View;", "GetRender_Landroid_content_Context_Lcom_facebook_ads_NativeAd_Lcom_facebook_ads_NativeAdView_Type_Handler:Com.Facebook.Ads.Internal.Api.INativeAdViewApiInvoker, FacebookAdsLib")]
		[global::System.Obsolete ("deprecated")]
		global::Android.Views.View Render (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAd p1, global::Com.Facebook.Ads.NativeAdView.Type p2);

		[global::Android.Runtime.Register ("render", "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;Lcom/facebook/ads/NativeAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;)Landroid/view/View;", "GetRender_Landroid_content_Context_Lcom_facebook_ads_NativeAd_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_Handler:Com.Facebook.Ads.Internal.Api.INativeAdViewApiInvoker, FacebookAdsLib")]
		[global::System.Obsolete ("deprecated")]
		global::Android.Views.View Render (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAd p1, global::Com.Facebook.Ads.NativeAdView.Type p2, global::Com.Facebook.Ads.NativeAdViewAttributes p3);

		/// <summary>
		/// This overload has the same Java name as the others. Only the JNI signature string picks
		/// which Java overload runs, so it must match the parameter list exactly.
		/// </summary>
		[global::Android.Runtime.Register ("render", "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;Lcom/facebook/ads/NativeAdViewAttributes;)Landroid/view/View;", "GetRender_Landroid_content_Context_Lcom_facebook_ads_NativeAd_Lcom_facebook_ads_NativeAdViewAttributes_Handler:Com.Facebook.Ads.Internal.Api.INativeAdViewApiInvoker, FacebookAdsLib")]
		global::Android.Views.View Render (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAd p1, global::Com.Facebook.Ads.NativeAdViewAttributes p2);
	}
}
