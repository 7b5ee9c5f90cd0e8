/*
 * Wraps the Java class InterstitialAd and declares four nested Java interfaces from it: the load
 * and show config builders and the load and show config types. Each registration names an invoker
 * type that wraps Java objects returned as that interface, so managed code can hold them without a
 * concrete class.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd", DoNotGenerateAcw=true)]
	public partial class InterstitialAd : global::Java.Lang.Object {
		/// <summary>
		/// Used when the runtime wraps an existing Java InterstitialAd; transfer decides whether
		/// this peer takes ownership of the JNI reference.
		/// </summary>
		protected InterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder", "", "Com.Facebook.Ads.InterstitialAd/IInterstitialAdLoadConfigBuilderInvoker")]
		public partial interface IInterstitialAdLoadConfigBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialAdShowConfigBuilder", "", "Com.Facebook.Ads.InterstitialAd/IInterstitialAdShowConfigBuilderInvoker")]
		public partial interface IInterstitialAdShowConfigBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialLoadAdConfig", "", "Com.Facebook.Ads.InterstitialAd/IInterstitialLoadAdConfigInvoker")]
		public partial interface IInterstitialLoadAdConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialShowAdConfig", "", "Com.Facebook.Ads.InterstitialAd/IInterstitialShowAdConfigInvoker")]
		public partial interface IInterstitialShowAdConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}
}
