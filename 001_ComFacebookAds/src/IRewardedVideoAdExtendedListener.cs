/*
 * Binds a Java listener that extends IRewardedVideoAdListener with one parameterless callback, in
 * the same way the interstitial extended listener extends its base.
 */
namespace Com.Facebook.Ads {
	[global::Android.Runtime.Register ("com/facebook/ads/RewardedVideoAdExtendedListener", "", "Com.Facebook.Ads.IRewardedVideoAdExtendedListenerInvoker")]
	public interface IRewardedVideoAdExtendedListener : global::Com.Facebook.Ads.IRewardedVideoAdListener {

		[global::Android.Runtime.Register ("onRewardedVideoActivityDestroyed", "()V", "GetOnRewardedVideoActivityDestroyedHandler:Com.Facebook.Ads.IRewardedVideoAdExtendedListenerInvoker, FacebookAdsLib")]
		void OnRewardedVideoActivityDestroyed ();
	}
}
