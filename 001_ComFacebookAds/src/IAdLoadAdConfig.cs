namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/Ad$LoadAdConfig", "", "Com.Facebook.Ads.IAdLoadAdConfigInvoker")]
	public partial interface IAdLoadAdConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
