/*
 * Managed peer over existing Java com/facebook/ads/NativeAdLayout objects, constructed by the
 * runtime from a JNI handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdLayout", DoNotGenerateAcw=true)]
	public partial class NativeAdLayout : global::Java.Lang.Object {
		protected NativeAdLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
