/*
 * Binds the Java interface behind a rewarded video ad. It has the same member set as the rewarded
 * interstitial interface: load and show calls with optional config objects, builder getters for
 * those configs, IsAdLoaded, PlacementId, VideoDuration, companion view registration and Destroy.
 * The differences lie in the types, all taken from the Java RewardedVideoAd class and its nested
 * types, and in the invoker named in each connector string.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Api {
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/RewardedVideoAdApi", "", "Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker")]
	public interface IRewardedVideoAdApi : global::Com.Facebook.Ads.IFullScreenAd, global::Com.Facebook.Ads.IAd, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		bool IsAdLoaded {
			[global::Android.Runtime.Register ("isAdLoaded", "()Z", "GetIsAdLoadedHandler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")] get;
		}

		string PlacementId {
			[global::Android.Runtime.Register ("getPlacementId", "()Ljava/lang/String;", "GetGetPlacementIdHandler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")] get;
		}

		/// <summary>
		/// VideoDuration is a Java int from getVideoDuration. The interface states no unit, so read
		/// it as the Java side defines it.
		/// </summary>
		int VideoDuration {
			[global::Android.Runtime.Register ("getVideoDuration", "()I", "GetGetVideoDurationHandler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")] get;
		}

		/// <summary>
		/// Each connector names IRewardedVideoAdApiInvoker in the FacebookAdsLib assembly. A member
		/// copied from the interstitial interface without changing that name would resolve its
		/// handler on the other invoker.
		/// </summary>
		[global::Android.Runtime.Register ("buildLoadAdConfig", "()Lcom/facebook/ads/RewardedVideoAd$RewardedVideoAdLoadConfigBuilder;", "GetBuildLoadAdConfigHandler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.RewardedVideoAd.IRewardedVideoAdLoadConfigBuilder BuildLoadAdConfig ();

		[global::Android.Runtime.Register ("buildShowAdConfig", "()Lcom/facebook/ads/RewardedVideoAd$RewardedVideoAdShowConfigBuilder;", "GetBuildShowAdConfigHandler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.RewardedVideoAd.IRewardedVideoAdShowConfigBuilder BuildShowAdConfig ();

		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		void Destroy ();

		[global::Android.Runtime.Register ("loadAd", "()V", "GetLoadAdHandler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		void LoadAd ();

		/// <summary>
		/// The JNI signature spells the Java nested type with $, while the C# parameter uses the
		/// dotted IRewardedVideoLoadAdConfig. Both must name the same type.
		/// </summary>
		[global::Android.Runtime.Register ("loadAd", "(Lcom/facebook/ads/RewardedVideoAd$RewardedVideoLoadAdConfig;)V", "GetLoadAd_Lcom_facebook_ads_RewardedVideoAd_RewardedVideoLoadAdConfig_Handler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		void LoadAd (global::Com.Facebook.Ads.RewardedVideoAd.IRewardedVideoLoadAdConfig p0);

		[global::Android.Runtime.Register ("registerAdCompanionView", "(Lcom/facebook/ads/internal/api/AdCompanionView;)V", "GetRegisterAdCompanionView_Lcom_facebook_ads_internal_api_AdCompanionView_Handler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		void RegisterAdCompanionView (global::Com.Facebook.Ads.Internal.Api.AdCompanionView p0);

		/// <summary>
		/// Marked Obsolete like its interstitial counterpart, so any use produces a compiler
		/// warning.
		/// </summary>
		[global::Android.Runtime.Register ("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		[global::System.Obsolete ("deprecated")]
		void SetExtraHints (global::Com.Facebook.Ads.ExtraHints p0);

		/// <summary>
		/// The parameterless Show and the config overload share one Java name. Their ()Z and (…)Z
		/// signatures select between them, and both return a Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("show", "()Z", "GetShowHandler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		bool Show ();

		[global::Android.Runtime.Register ("show", "(Lcom/facebook/ads/RewardedVideoAd$RewardedVideoShowAdConfig;)Z", "GetShow_Lcom_facebook_ads_RewardedVideoAd_RewardedVideoShowAdConfig_Handler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		bool Show (global::Com.Facebook.Ads.RewardedVideoAd.IRewardedVideoShowAdConfig p0);

		[global::Android.Runtime.Register ("unregisterAdCompanionView", "()V", "GetUnregisterAdCompanionViewHandler:Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApiInvoker, FacebookAdsLib")]
		void UnregisterAdCompanionView ();
	}
}
