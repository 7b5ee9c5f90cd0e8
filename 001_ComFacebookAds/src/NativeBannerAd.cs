/*
 * Binds Java com/facebook/ads/NativeBannerAd as a second NativeAdBase subclass beside NativeAd.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/NativeBannerAd", DoNotGenerateAcw=true)]
	public partial class NativeBannerAd : global::Com.Facebook.Ads.NativeAdBase {
		protected NativeBannerAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
