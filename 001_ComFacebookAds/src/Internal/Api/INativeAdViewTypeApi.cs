/*
 * Wraps a Java view-type interface that only reports three ints, Height, Value and Width, through
 * read-only properties. Each getter, not the property itself, carries the Register attribute that
 * binds it to getHeight, getValue or getWidth.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Api {
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdViewTypeApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdViewTypeApiInvoker")]
	public interface INativeAdViewTypeApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		int Height {
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewTypeApiInvoker, FacebookAdsLib")] get;
		}

		int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewTypeApiInvoker, FacebookAdsLib")] get;
		}

		int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewTypeApiInvoker, FacebookAdsLib")] get;
		}

	}
}
