/*
 * Binds a Java listener that adds two ()V callbacks to IAdListener;
 * IRewardedVideoAdExtendedListener derives from it.
 */
namespace Com.Facebook.Ads {
	[global::Android.Runtime.Register ("com/facebook/ads/RewardedVideoAdListener", "", "Com.Facebook.Ads.IRewardedVideoAdListenerInvoker")]
	public interface IRewardedVideoAdListener : global::Com.Facebook.Ads.IAdListener {

		/// <summary>
		/// The Java method name given to Register must match the Java interface exactly, since it
		/// is resolved through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardedVideoClosed", "()V", "GetOnRewardedVideoClosedHandler:Com.Facebook.Ads.IRewardedVideoAdListenerInvoker, FacebookAdsLib")]
		void OnRewardedVideoClosed ();

		[global::Android.Runtime.Register ("onRewardedVideoCompleted", "()V", "GetOnRewardedVideoCompletedHandler:Com.Facebook.Ads.IRewardedVideoAdListenerInvoker, FacebookAdsLib")]
		void OnRewardedVideoCompleted ();
	}
}
