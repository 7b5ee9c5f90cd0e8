/*
 * Wraps the Java class com/facebook/ads/AdSize as a managed peer built around an existing Java
 * object handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/AdSize", DoNotGenerateAcw=true)]
	public partial class AdSize : global::Java.Lang.Object {
		protected AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
