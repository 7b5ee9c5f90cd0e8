/*
 * Wraps the Java class com/facebook/ads/internal/settings/MultithreadedBundleWrapper as a managed
 * peer around an existing Java object handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Settings {

	[global::Android.Runtime.Register ("com/facebook/ads/internal/settings/MultithreadedBundleWrapper", DoNotGenerateAcw=true)]
	public partial class MultithreadedBundleWrapper : global::Java.Lang.Object {
		protected MultithreadedBundleWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
