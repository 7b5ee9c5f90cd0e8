/*
 * Binds com/facebook/ads/RewardedInterstitialAd with four nested Java interfaces: the builders for
 * load and show configuration, and the load and show config types. Each interface extends
 * IJavaObject and IJavaPeerable, so every implementation exposes a JNI handle. Each Register names
 * the invoker type that the runtime wraps a bare Java object in. The $ in each JNI class name
 * separates the outer name from the nested one.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/RewardedInterstitialAd", DoNotGenerateAcw=true)]
	public partial class RewardedInterstitialAd : global::Java.Lang.Object {
		/// <summary>
		/// Protected, like the other unsealed ad peers here, so that a derived peer can hand its
		/// JNI reference and ownership mode up to Java.Lang.Object.
		/// </summary>
		protected RewardedInterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/RewardedInterstitialAd$RewardedInterstitialAdLoadConfigBuilder", "", "Com.Facebook.Ads.RewardedInterstitialAd/IRewardedInterstitialAdLoadConfigBuilderInvoker")]
		public partial interface IRewardedInterstitialAdLoadConfigBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/RewardedInterstitialAd$RewardedInterstitialAdShowConfigBuilder", "", "Com.Facebook.Ads.RewardedInterstitialAd/IRewardedInterstitialAdShowConfigBuilderInvoker")]
		public partial interface IRewardedInterstitialAdShowConfigBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/RewardedInterstitialAd$RewardedInterstitialLoadAdConfig", "", "Com.Facebook.Ads.RewardedInterstitialAd/IRewardedInterstitialLoadAdConfigInvoker")]
		public partial interface IRewardedInterstitialLoadAdConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/RewardedInterstitialAd$RewardedInterstitialShowAdConfig", "", "Com.Facebook.Ads.RewardedInterstitialAd/IRewardedInterstitialShowAdConfigInvoker")]
		public partial interface IRewardedInterstitialShowAdConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}
}
