/*
 * Wraps the Java class AudienceNetworkAds and declares its nested InitListener Java interface,
 * whose registration names the invoker type used to wrap Java listener objects handed to managed
 * code.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/AudienceNetworkAds", DoNotGenerateAcw=true)]
	public partial class AudienceNetworkAds : global::Java.Lang.Object {
		protected AudienceNetworkAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/AudienceNetworkAds$InitListener", "", "Com.Facebook.Ads.AudienceNetworkAds/IInitListenerInvoker")]
		public partial interface IInitListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}
}
