/*
 * Combines the interstitial, rewarded and base ad listener interfaces and adds one callback,
 * OnInterstitialActivityDestroyed.
 */
namespace Com.Facebook.Ads
{
[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAdExtendedListener", "", "Com.Facebook.Ads.IInterstitialAdExtendedListenerInvoker")]
public interface IInterstitialAdExtendedListener : global::Com.Facebook.Ads.IInterstitialAdListener, global::Com.Facebook.Ads.IAdListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Facebook.Ads.IRewardedAdListener
{

	/// <summary>
	/// Unlike the inherited callbacks it receives no Ad argument, per its ()V signature.
	/// </summary>
	[global::Android.Runtime.Register ("onInterstitialActivityDestroyed", "()V", "GetOnInterstitialActivityDestroyedHandler:Com.Facebook.Ads.IInterstitialAdExtendedListenerInvoker, FacebookAdsLib")]
	void OnInterstitialActivityDestroyed ();

}
}
