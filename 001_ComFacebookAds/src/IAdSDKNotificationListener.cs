/*
 * Declares the Java AdSDKNotificationListener callback, whose OnAdEvent receives a string and an
 * Android Bundle for each event.
 */
namespace Com.Facebook.Ads
{
[global::Android.Runtime.Register ("com/facebook/ads/AdSDKNotificationListener", "", "Com.Facebook.Ads.IAdSDKNotificationListenerInvoker")]
public interface IAdSDKNotificationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
{
	[global::Android.Runtime.Register ("onAdEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnAdEvent_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Facebook.Ads.IAdSDKNotificationListenerInvoker, FacebookAdsLib")]
	void OnAdEvent (string p0, global::Android.OS.Bundle p1);

}
}
