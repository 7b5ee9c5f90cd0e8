/*
 * Exposes a Java listener interface to .NET so that managed code can implement it and receive
 * callbacks about a media view. Each method's Register attribute maps it to a Java method name and
 * JNI signature. It also names a handler getter on the invoker type in the FacebookAdsLib
 * assembly, which routes Java calls into the managed implementation. Extending IJavaObject and
 * IJavaPeerable ties each implementation to a Java peer object.
 */
namespace Com.Facebook.Ads {
	/// <summary>
	/// The second argument is empty because a type needs no JNI signature. The third names the
	/// invoker type that wraps Java-side instances of this interface for managed callers.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/MediaViewListener", "", "Com.Facebook.Ads.IMediaViewListenerInvoker")]
	public interface IMediaViewListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("onComplete", "(Lcom/facebook/ads/MediaView;)V", "GetOnComplete_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, FacebookAdsLib")]
		void OnComplete (global::Com.Facebook.Ads.MediaView p0);

		[global::Android.Runtime.Register ("onEnterFullscreen", "(Lcom/facebook/ads/MediaView;)V", "GetOnEnterFullscreen_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, FacebookAdsLib")]
		void OnEnterFullscreen (global::Com.Facebook.Ads.MediaView p0);

		[global::Android.Runtime.Register ("onExitFullscreen", "(Lcom/facebook/ads/MediaView;)V", "GetOnExitFullscreen_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, FacebookAdsLib")]
		void OnExitFullscreen (global::Com.Facebook.Ads.MediaView p0);

		[global::Android.Runtime.Register ("onFullscreenBackground", "(Lcom/facebook/ads/MediaView;)V", "GetOnFullscreenBackground_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, FacebookAdsLib")]
		void OnFullscreenBackground (global::Com.Facebook.Ads.MediaView p0);

		[global::Android.Runtime.Register ("onFullscreenForeground", "(Lcom/facebook/ads/MediaView;)V", "GetOnFullscreenForeground_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, FacebookAdsLib")]
		void OnFullscreenForeground (global::Com.Facebook.Ads.MediaView p0);

		[global::Android.Runtime.Register ("onPause", "(Lcom/facebook/ads/MediaView;)V", "GetOnPause_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, FacebookAdsLib")]
		void OnPause (global::Com.Facebook.Ads.MediaView p0);

		[global::Android.Runtime.Register ("onPlay", "(Lcom/facebook/ads/MediaView;)V", "GetOnPlay_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, FacebookAdsLib")]
		void OnPlay (global::Com.Facebook.Ads.MediaView p0);

		/// <summary>
		/// The signature ends in F)V, so after the view this method takes a Java float and returns
		/// void. Its handler name therefore ends in FHandler, not Handler.
		/// </summary>
		[global::Android.Runtime.Register ("onVolumeChange", "(Lcom/facebook/ads/MediaView;F)V", "GetOnVolumeChange_Lcom_facebook_ads_MediaView_FHandler:Com.Facebook.Ads.IMediaViewListenerInvoker, FacebookAdsLib")]
		void OnVolumeChange (global::Com.Facebook.Ads.MediaView p0, float p1);
	}
}
