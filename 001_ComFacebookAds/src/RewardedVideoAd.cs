/*
 * Binds com/facebook/ads/RewardedVideoAd with the same four-interface pattern as
 * RewardedInterstitialAd: load and show config builders, plus the load and show config types. Each
 * interface is registered with the managed invoker the runtime uses to wrap Java objects seen only
 * through that interface.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/RewardedVideoAd", DoNotGenerateAcw=true)]
	public partial class RewardedVideoAd : global::Java.Lang.Object {
		/// <summary>
		/// Chains straight to Java.Lang.Object, which stores the handle; the transfer mode decides
		/// whether the reference passed in is released afterwards.
		/// </summary>
		protected RewardedVideoAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/RewardedVideoAd$RewardedVideoAdLoadConfigBuilder", "", "Com.Facebook.Ads.RewardedVideoAd/IRewardedVideoAdLoadConfigBuilderInvoker")]
		public partial interface IRewardedVideoAdLoadConfigBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/RewardedVideoAd$RewardedVideoAdShowConfigBuilder", "", "Com.Facebook.Ads.RewardedVideoAd/IRewardedVideoAdShowConfigBuilderInvoker")]
		public partial interface IRewardedVideoAdShowConfigBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/RewardedVideoAd$RewardedVideoLoadAdConfig", "", "Com.Facebook.Ads.RewardedVideoAd/IRewardedVideoLoadAdConfigInvoker")]
		public partial interface IRewardedVideoLoadAdConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/facebook/ads/RewardedVideoAd$RewardedVideoShowAdConfig", "", "Com.Facebook.Ads.RewardedVideoAd/IRewardedVideoShowAdConfigInvoker")]
		public partial interface IRewardedVideoShowAdConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}
}
