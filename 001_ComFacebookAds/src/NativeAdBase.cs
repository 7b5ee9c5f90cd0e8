/*
 * Binds com/facebook/ads/NativeAdBase, the Java base that NativeAd and NativeBannerAd extend,
 * together with its nested Java types. The two nested classes are sealed peers over existing Java
 * references. Each of the two nested interfaces names, in its third Register argument, the managed
 * type the runtime uses to wrap a Java object known only through that interface.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdBase", DoNotGenerateAcw=true)]
	public partial class NativeAdBase : global::Java.Lang.Object {
		/// <summary>
		/// Protected so NativeAd and NativeBannerAd can pass their handle up; the transfer value
		/// says who owns the passed reference afterwards.
		/// </summary>
		protected NativeAdBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdBase$MediaCacheFlag", DoNotGenerateAcw=true)]
		public sealed partial class MediaCacheFlag : global::Java.Lang.Object {
			internal MediaCacheFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdBase$NativeComponentTag", DoNotGenerateAcw=true)]
		public sealed partial class NativeComponentTag : global::Java.Lang.Object {
			internal NativeComponentTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdBase$NativeAdLoadConfigBuilder", "", "Com.Facebook.Ads.NativeAdBase/INativeAdLoadConfigBuilderInvoker")]
		public partial interface INativeAdLoadConfigBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdBase$NativeLoadAdConfig", "", "Com.Facebook.Ads.NativeAdBase/INativeLoadAdConfigInvoker")]
		public partial interface INativeLoadAdConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}
}
