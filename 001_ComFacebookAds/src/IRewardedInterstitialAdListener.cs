/*
 * Binds a Java listener that adds two parameterless callbacks to IAdListener. The extended
 * interstitial listener builds on it.
 */
namespace Com.Facebook.Ads {
	[global::Android.Runtime.Register ("com/facebook/ads/RewardedInterstitialAdListener", "", "Com.Facebook.Ads.IRewardedInterstitialAdListenerInvoker")]
	public interface IRewardedInterstitialAdListener : global::Com.Facebook.Ads.IAdListener {

		/// <summary>
		/// Each handler string gives a getter name, a colon, the invoker type, a comma, then the
		/// FacebookAdsLib assembly.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardedInterstitialClosed", "()V", "GetOnRewardedInterstitialClosedHandler:Com.Facebook.Ads.IRewardedInterstitialAdListenerInvoker, FacebookAdsLib")]
		void OnRewardedInterstitialClosed ();

		[global::Android.Runtime.Register ("onRewardedInterstitialCompleted", "()V", "GetOnRewardedInterstitialCompletedHandler:Com.Facebook.Ads.IRewardedInterstitialAdListenerInvoker, FacebookAdsLib")]
		void OnRewardedInterstitialCompleted ();
	}
}
