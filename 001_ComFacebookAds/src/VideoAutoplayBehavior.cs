/*
 * Sealed managed peer for Java com/facebook/ads/VideoAutoplayBehavior; its internal constructor
 * keeps creation inside this assembly.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/VideoAutoplayBehavior", DoNotGenerateAcw=true)]
	public sealed partial class VideoAutoplayBehavior : global::Java.Lang.Object {
		internal VideoAutoplayBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
