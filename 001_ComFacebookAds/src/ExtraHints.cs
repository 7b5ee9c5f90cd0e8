/*
 * Wraps the Java class com/facebook/ads/ExtraHints as a managed peer around an existing Java
 * object handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/ExtraHints", DoNotGenerateAcw=true)]
	public partial class ExtraHints : global::Java.Lang.Object {
		protected ExtraHints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
