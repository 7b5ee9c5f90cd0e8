/*
 * Managed peer for Java com/facebook/ads/NativeAdViewAttributes, wrapping an existing Java
 * reference handed in by the runtime.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdViewAttributes", DoNotGenerateAcw=true)]
	public partial class NativeAdViewAttributes : global::Java.Lang.Object {
		protected NativeAdViewAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
