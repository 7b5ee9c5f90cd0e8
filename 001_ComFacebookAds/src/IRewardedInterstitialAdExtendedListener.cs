/*
 * Binds a Java listener that extends IRewardedInterstitialAdListener with one parameterless
 * callback. An implementation must also provide every IAdListener and rewarded interstitial
 * callback.
 */
namespace Com.Facebook.Ads {
	[global::Android.Runtime.Register ("com/facebook/ads/RewardedInterstitialAdExtendedListener", "", "Com.Facebook.Ads.IRewardedInterstitialAdExtendedListenerInvoker")]
	public interface IRewardedInterstitialAdExtendedListener : global::Com.Facebook.Ads.IRewardedInterstitialAdListener {

		[global::Android.Runtime.Register ("onRewardedInterstitialActivityDestroyed", "()V", "GetOnRewardedInterstitialActivityDestroyedHandler:Com.Facebook.Ads.IRewardedInterstitialAdExtendedListenerInvoker, FacebookAdsLib")]
		void OnRewardedInterstitialActivityDestroyed ();
	}
}
