/*
 * Binds a Java listener with three parameterless callbacks. Unlike most listeners here, it derives
 * only from IJavaObject and IJavaPeerable, not from IAdListener.
 */
namespace Com.Facebook.Ads {
	[global::Android.Runtime.Register ("com/facebook/ads/RewardedAdListener", "", "Com.Facebook.Ads.IRewardedAdListenerInvoker")]
	public interface IRewardedAdListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The ()V signature means no arguments and a void return, so the handler names carry no
		/// parameter suffix.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardedAdCompleted", "()V", "GetOnRewardedAdCompletedHandler:Com.Facebook.Ads.IRewardedAdListenerInvoker, FacebookAdsLib")]
		void OnRewardedAdCompleted ();

		[global::Android.Runtime.Register ("onRewardedAdServerFailed", "()V", "GetOnRewardedAdServerFailedHandler:Com.Facebook.Ads.IRewardedAdListenerInvoker, FacebookAdsLib")]
		void OnRewardedAdServerFailed ();

		[global::Android.Runtime.Register ("onRewardedAdServerSucceeded", "()V", "GetOnRewardedAdServerSucceededHandler:Com.Facebook.Ads.IRewardedAdListenerInvoker, FacebookAdsLib")]
		void OnRewardedAdServerSucceeded ();
	}
}
