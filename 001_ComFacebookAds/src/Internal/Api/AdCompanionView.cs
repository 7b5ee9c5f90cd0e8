/*
 * Wraps the Java class com/facebook/ads/internal/api/AdCompanionView as a managed peer around an
 * existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdCompanionView", DoNotGenerateAcw=true)]
	public partial class AdCompanionView : global::Java.Lang.Object {
		protected AdCompanionView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
