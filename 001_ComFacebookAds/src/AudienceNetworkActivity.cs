/*
 * Wraps the Java AudienceNetworkActivity, an Android Activity subclass, as a managed peer around
 * an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/AudienceNetworkActivity", DoNotGenerateAcw=true)]
	public partial class AudienceNetworkActivity : global::Android.App.Activity {
		protected AudienceNetworkActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
