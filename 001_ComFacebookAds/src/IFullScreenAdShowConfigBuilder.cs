/*
 * Declares the builder type that IFullScreenAd.BuildShowAdConfig returns; its Build method yields
 * an IFullScreenAdShowAdConfig.
 */
namespace Com.Facebook.Ads
{
[global::Android.Runtime.Register ("com/facebook/ads/FullScreenAd$ShowConfigBuilder", "", "Com.Facebook.Ads.IFullScreenAdShowConfigBuilderInvoker")]
public interface IFullScreenAdShowConfigBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// Maps to Java build(), whose signature returns FullScreenAd$ShowAdConfig.
	/// </summary>
	[global::Android.Runtime.Register ("build", "()Lcom/facebook/ads/FullScreenAd$ShowAdConfig;", "GetBuildHandler:Com.Facebook.Ads.IFullScreenAdShowConfigBuilderInvoker, FacebookAdsLib")]
	global::Com.Facebook.Ads.IFullScreenAdShowAdConfig Build ();

}
}
