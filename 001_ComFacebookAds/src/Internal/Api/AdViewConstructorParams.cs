/*
 * Wraps the Java class com/facebook/ads/internal/api/AdViewConstructorParams as a managed peer
 * around an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdViewConstructorParams", DoNotGenerateAcw=true)]
	public partial class AdViewConstructorParams : global::Java.Lang.Object {
		protected AdViewConstructorParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
