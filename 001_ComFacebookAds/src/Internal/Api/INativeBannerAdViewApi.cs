/*
 * Binds a Java interface that renders a NativeBannerAd into an Android View, given a Context and a
 * NativeBannerAdView.Type. A second overload also accepts a NativeAdViewAttributes object.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Api {
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeBannerAdViewApi", "", "Com.Facebook.Ads.Internal.Api.INativeBannerAdViewApiInvoker")]
	public interface INativeBannerAdViewApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Unlike the native ad renderer, every overload here requires the view type. There is no
		/// form that takes only a Context and an ad.
		/// </summary>
		[global::Android.Runtime.Register ("render", "(Landroid/content/Context;Lcom/facebook/ads/NativeBannerAd;Lcom/facebook/ads/NativeBannerAdView$Type;)Landroid/view/View;", "GetRender_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Handler:Com.Facebook.Ads.Internal.Api.INativeBannerAdViewApiInvoker, FacebookAdsLib")]
		global::Android.Views.View Render (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeBannerAd p1, global::Com.Facebook.Ads.NativeBannerAdView.Type p2);

		/// <summary>
		/// The attributes parameter reuses NativeAdViewAttributes from the native ad renderer
		/// rather than a banner-specific type.
		/// </summary>
		[global::Android.Runtime.Register ("render", "(Landroid/content/Context;Lcom/facebook/ads/NativeBannerAd;Lcom/facebook/ads/NativeBannerAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;)Landroid/view/View;", "GetRender_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_Handler:Com.Facebook.Ads.Internal.Api.INativeBannerAdViewApiInvoker, FacebookAdsLib")]
		global::Android.Views.View Render (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeBannerAd p1, global::Com.Facebook.Ads.NativeBannerAdView.Type p2, global::Com.Facebook.Ads.NativeAdViewAttributes p3);
	}
}
