/*
 * Wraps the Java class AdView as a managed peer and declares its nested AdViewLoadConfig and
 * AdViewLoadConfigBuilder Java interfaces, whose registrations name invoker types that wrap Java
 * objects returned as those interfaces.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/AdView", DoNotGenerateAcw=true)]
	public partial class AdView : global::Java.Lang.Object {
		/// <summary>
		/// The transfer argument decides whether this peer takes over the given JNI reference or
		/// leaves it with the caller.
		/// </summary>
		protected AdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/AdView$AdViewLoadConfig", "", "Com.Facebook.Ads.AdView/IAdViewLoadConfigInvoker")]
		public partial interface IAdViewLoadConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/AdView$AdViewLoadConfigBuilder", "", "Com.Facebook.Ads.AdView/IAdViewLoadConfigBuilderInvoker")]
		public partial interface IAdViewLoadConfigBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}
}
