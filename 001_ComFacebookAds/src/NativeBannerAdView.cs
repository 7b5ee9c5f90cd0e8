/*
 * Binds com/facebook/ads/NativeBannerAdView with its own nested Type class, a separate type from
 * NativeAdView.Type despite the same name.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/NativeBannerAdView", DoNotGenerateAcw=true)]
	public partial class NativeBannerAdView : global::Java.Lang.Object {
		protected NativeBannerAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/NativeBannerAdView$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Object {
			/// <summary>
			/// Internal, so code outside this assembly cannot construct a Type peer directly.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
