namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/FullScreenAd$ShowAdConfig", "", "Com.Facebook.Ads.IFullScreenAdShowAdConfigInvoker")]
	public partial interface IFullScreenAdShowAdConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
