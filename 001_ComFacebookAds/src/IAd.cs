/*
 * Declares the managed form of the Java Ad interface: each member's Register attribute maps it to
 * a Java method name and JNI signature, and names the IAdInvoker handler used when Java calls a
 * managed implementation.
 */
namespace Com.Facebook.Ads
{
[global::Android.Runtime.Register ("com/facebook/ads/Ad", "", "Com.Facebook.Ads.IAdInvoker")]
public interface IAd : global::Android.Runtime.IJavaObject, global::System.IDisposable
{
	bool IsAdInvalidated {
		// The signature ()Z means a Java method with no arguments that returns a boolean.
		[global::Android.Runtime.Register ("isAdInvalidated", "()Z", "GetIsAdInvalidatedHandler:Com.Facebook.Ads.IAdInvoker, FacebookAdsLib")] get;
	}

	string PlacementId {
		[global::Android.Runtime.Register ("getPlacementId", "()Ljava/lang/String;", "GetGetPlacementIdHandler:Com.Facebook.Ads.IAdInvoker, FacebookAdsLib")] get;
	}

	[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Com.Facebook.Ads.IAdInvoker, FacebookAdsLib")]
	void Destroy ();

	[global::Android.Runtime.Register ("loadAd", "()V", "GetLoadAdHandler:Com.Facebook.Ads.IAdInvoker, FacebookAdsLib")]
	void LoadAd ();

	/// <summary>
	/// Marked obsolete, so any managed call to SetExtraHints raises a compiler warning.
	/// </summary>
	[global::System.Obsolete ("deprecated")]
	[global::Android.Runtime.Register ("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler:Com.Facebook.Ads.IAdInvoker, FacebookAdsLib")]
	void SetExtraHints (global::Com.Facebook.Ads.ExtraHints p0);

}
}
