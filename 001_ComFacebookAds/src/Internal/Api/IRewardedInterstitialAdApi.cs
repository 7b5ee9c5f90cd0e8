/*
 * Binds the Java interface behind a rewarded interstitial ad, which extends IFullScreenAd and IAd.
 * Loading goes through LoadAd, either bare or with a load config, and showing goes through Show,
 * either bare or with a show config. BuildLoadAdConfig and BuildShowAdConfig return builder
 * interfaces. IsAdLoaded, PlacementId and VideoDuration are read-only values from Java getters. An
 * AdCompanionView can be registered and unregistered, and Destroy is a separate void call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Api {
	/// <summary>
	/// Because it extends IFullScreenAd and IAd, an object of this type can be passed wherever
	/// either of those interfaces is expected.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/RewardedInterstitialAdApi", "", "Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker")]
	public interface IRewardedInterstitialAdApi : global::Com.Facebook.Ads.IFullScreenAd, global::Com.Facebook.Ads.IAd, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		bool IsAdLoaded {
			[global::Android.Runtime.Register ("isAdLoaded", "()Z", "GetIsAdLoadedHandler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")] get;
		}

		string PlacementId {
			[global::Android.Runtime.Register ("getPlacementId", "()Ljava/lang/String;", "GetGetPlacementIdHandler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")] get;
		}

		int VideoDuration {
			[global::Android.Runtime.Register ("getVideoDuration", "()I", "GetGetVideoDurationHandler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")] get;
		}

		[global::Android.Runtime.Register ("buildLoadAdConfig", "()Lcom/facebook/ads/RewardedInterstitialAd$RewardedInterstitialAdLoadConfigBuilder;", "GetBuildLoadAdConfigHandler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.RewardedInterstitialAd.IRewardedInterstitialAdLoadConfigBuilder BuildLoadAdConfig ();

		[global::Android.Runtime.Register ("buildShowAdConfig", "()Lcom/facebook/ads/RewardedInterstitialAd$RewardedInterstitialAdShowConfigBuilder;", "GetBuildShowAdConfigHandler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.RewardedInterstitialAd.IRewardedInterstitialAdShowConfigBuilder BuildShowAdConfig ();

		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		void Destroy ();

		[global::Android.Runtime.Register ("loadAd", "()V", "GetLoadAdHandler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		void LoadAd ();

		/// <summary>
		/// The parameter type, RewardedInterstitialLoadAdConfig, is a different Java type from the
		/// builder that BuildLoadAdConfig returns. The signature string keeps the two apart.
		/// </summary>
		[global::Android.Runtime.Register ("loadAd", "(Lcom/facebook/ads/RewardedInterstitialAd$RewardedInterstitialLoadAdConfig;)V", "GetLoadAd_Lcom_facebook_ads_RewardedInterstitialAd_RewardedInterstitialLoadAdConfig_Handler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		void LoadAd (global::Com.Facebook.Ads.RewardedInterstitialAd.IRewardedInterstitialLoadAdConfig p0);

		/// <summary>
		/// AdCompanionView belongs to this same internal api package, as its
		/// Lcom/facebook/ads/internal/api/AdCompanionView; signature shows.
		/// </summary>
		[global::Android.Runtime.Register ("registerAdCompanionView", "(Lcom/facebook/ads/internal/api/AdCompanionView;)V", "GetRegisterAdCompanionView_Lcom_facebook_ads_internal_api_AdCompanionView_Handler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		void RegisterAdCompanionView (global::Com.Facebook.Ads.Internal.Api.AdCompanionView p0);

		/// <summary>
		/// Marked Obsolete, so any call raises a compiler warning. It takes an ExtraHints object
		/// rather than the String that the native ads manager uses.
		/// </summary>
		[global::Android.Runtime.Register ("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		[global::System.Obsolete ("deprecated")]
		void SetExtraHints (global::Com.Facebook.Ads.ExtraHints p0);

		/// <summary>
		/// Show returns a Java boolean, per ()Z, so the caller receives a true or false result from
		/// the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("show", "()Z", "GetShowHandler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		bool Show ();

		[global::Android.Runtime.Register ("show", "(Lcom/facebook/ads/RewardedInterstitialAd$RewardedInterstitialShowAdConfig;)Z", "GetShow_Lcom_facebook_ads_RewardedInterstitialAd_RewardedInterstitialShowAdConfig_Handler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		bool Show (global::Com.Facebook.Ads.RewardedInterstitialAd.IRewardedInterstitialShowAdConfig p0);

		/// <summary>
		/// This call takes no argument, so it does not name which companion view to remove, unlike
		/// RegisterAdCompanionView, which takes one.
		/// </summary>
		[global::Android.Runtime.Register ("unregisterAdCompanionView", "()V", "GetUnregisterAdCompanionViewHandler:Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApiInvoker, FacebookAdsLib")]
		void UnregisterAdCompanionView ();
	}
}
