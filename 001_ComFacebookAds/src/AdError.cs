/*
 * Wraps the Java class com/facebook/ads/AdError as a managed peer built around an existing Java
 * object handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/AdError", DoNotGenerateAcw=true)]
	public partial class AdError : global::Java.Lang.Object {
		protected AdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
