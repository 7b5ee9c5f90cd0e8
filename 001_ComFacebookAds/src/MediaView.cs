/*
 * Managed peer for the Java class com/facebook/ads/MediaView, built by the runtime around an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/MediaView", DoNotGenerateAcw=true)]
	public partial class MediaView : global::Java.Lang.Object {
		protected MediaView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
