/*
 * Binds Java com/facebook/ads/NativeAd under NativeAdBase, so a NativeAd peer can be used wherever
 * a NativeAdBase is expected; the nested AdCreativeType is a sealed peer.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/NativeAd", DoNotGenerateAcw=true)]
	public partial class NativeAd : global::Com.Facebook.Ads.NativeAdBase {
		protected NativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/NativeAd$AdCreativeType", DoNotGenerateAcw=true)]
		public sealed partial class AdCreativeType : global::Java.Lang.Object {
			internal AdCreativeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
