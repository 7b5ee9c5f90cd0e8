/*
 * Exposes a Java attributes interface that sets colors and a typeface for a native ad view, with
 * one setter per visual part. Every member is a void Java call. The six color setters each take a
 * single Java int, as their (I)V signatures show, and SetTypeface takes an Android Typeface.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Api {
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdViewAttributesApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker")]
	public interface INativeAdViewAttributesApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, FacebookAdsLib")]
		void SetBackgroundColor (int p0);

		/// <summary>
		/// CTA keeps the casing it has in the Java name. Java matches on the Register string, not
		/// on the C# name.
		/// </summary>
		[global::Android.Runtime.Register ("setCTABackgroundColor", "(I)V", "GetSetCTABackgroundColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, FacebookAdsLib")]
		void SetCTABackgroundColor (int p0);

		[global::Android.Runtime.Register ("setCTABorderColor", "(I)V", "GetSetCTABorderColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, FacebookAdsLib")]
		void SetCTABorderColor (int p0);

		[global::Android.Runtime.Register ("setCTATextColor", "(I)V", "GetSetCTATextColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, FacebookAdsLib")]
		void SetCTATextColor (int p0);

		[global::Android.Runtime.Register ("setPrimaryTextColor", "(I)V", "GetSetPrimaryTextColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, FacebookAdsLib")]
		void SetPrimaryTextColor (int p0);

		[global::Android.Runtime.Register ("setSecondaryTextColor", "(I)V", "GetSetSecondaryTextColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, FacebookAdsLib")]
		void SetSecondaryTextColor (int p0);

		/// <summary>
		/// This is the only setter whose argument is an object reference rather than a primitive
		/// int, as its Landroid/graphics/Typeface; signature shows.
		/// </summary>
		[global::Android.Runtime.Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "GetSetTypeface_Landroid_graphics_Typeface_Handler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, FacebookAdsLib")]
		void SetTypeface (global::Android.Graphics.Typeface p0);
	}
}
