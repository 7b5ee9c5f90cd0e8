/*
 * Declares the Java Ad.LoadConfigBuilder interface: WithBid returns a builder, so calls can be
 * chained before Build produces an IAdLoadAdConfig.
 */
namespace Com.Facebook.Ads
{
[global::Android.Runtime.Register ("com/facebook/ads/Ad$LoadConfigBuilder", "", "Com.Facebook.Ads.IAdLoadConfigBuilderInvoker")]
public interface IAdLoadConfigBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	[global::Android.Runtime.Register ("build", "()Lcom/facebook/ads/Ad$LoadAdConfig;", "GetBuildHandler:Com.Facebook.Ads.IAdLoadConfigBuilderInvoker, FacebookAdsLib")]
	global::Com.Facebook.Ads.IAdLoadAdConfig Build ();

	/// <summary>
	/// Returns the builder type, as the Java signature does, so Build can be called on the result.
	/// </summary>
	[global::Android.Runtime.Register ("withBid", "(Ljava/lang/String;)Lcom/facebook/ads/Ad$LoadConfigBuilder;", "GetWithBid_Ljava_lang_String_Handler:Com.Facebook.Ads.IAdLoadConfigBuilderInvoker, FacebookAdsLib")]
	global::Com.Facebook.Ads.IAdLoadConfigBuilder WithBid (string p0);

}
}
