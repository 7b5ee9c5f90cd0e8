/*
 * Extends IAd with full-screen operations: BuildLoadAdConfig and BuildShowAdConfig hand back
 * builders for the load and show configs, and Show returns the boolean from the Java show call.
 */
namespace Com.Facebook.Ads
{
[global::Android.Runtime.Register ("com/facebook/ads/FullScreenAd", "", "Com.Facebook.Ads.IFullScreenAdInvoker")]
public interface IFullScreenAd : global::Com.Facebook.Ads.IAd
{

	[global::Android.Runtime.Register ("buildLoadAdConfig", "()Lcom/facebook/ads/Ad$LoadConfigBuilder;", "GetBuildLoadAdConfigHandler:Com.Facebook.Ads.IFullScreenAdInvoker, FacebookAdsLib")]
	global::Com.Facebook.Ads.IAdLoadConfigBuilder BuildLoadAdConfig ();

	[global::Android.Runtime.Register ("buildShowAdConfig", "()Lcom/facebook/ads/FullScreenAd$ShowConfigBuilder;", "GetBuildShowAdConfigHandler:Com.Facebook.Ads.IFullScreenAdInvoker, FacebookAdsLib")]
	global::Com.Facebook.Ads.IFullScreenAdShowConfigBuilder BuildShowAdConfig ();

	/// <summary>
	/// Signature ()Z: the Java show method takes no arguments and returns a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("show", "()Z", "GetShowHandler:Com.Facebook.Ads.IFullScreenAdInvoker, FacebookAdsLib")]
	bool Show ();

}
}
