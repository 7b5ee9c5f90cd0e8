/*
 * Sealed peer for Java com/facebook/ads/VideoStartReason, created from an existing JNI reference
 * within this assembly.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/VideoStartReason", DoNotGenerateAcw=true)]
	public sealed partial class VideoStartReason : global::Java.Lang.Object {
		internal VideoStartReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
