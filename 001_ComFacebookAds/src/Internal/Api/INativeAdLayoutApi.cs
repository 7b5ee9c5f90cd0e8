/*
 * Binds a Java layout interface. Initialize receives the NativeAdLayout it serves, and SetMinWidth
 * and SetMaxWidth pass widths as Java ints.
 */
namespace Com.Facebook.Ads.Internal.Api {
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/NativeAdLayoutApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdLayoutApiInvoker")]
    public interface INativeAdLayoutApi : IAdComponentViewApiProvider,
            global::Android.Runtime.IJavaObject,
            global::System.IDisposable,
            global::Java.Interop.IJavaPeerable {
    
        [global::Android.Runtime.Register("initialize", "(Lcom/facebook/ads/NativeAdLayout;)V", "GetInitialize_Lcom_facebook_ads_NativeAdLayout_Handler:Com.Facebook.Ads.Internal.Api.INativeAdLayoutApiInvoker, FacebookAdsLib")]
        void Initialize (NativeAdLayout? p0);
    
        /// <summary>
        /// Neither width setter checks its value, or the relation between minimum and maximum, in
        /// this declaration; any such rule lies with the Java implementation.
        /// </summary>
        [global::Android.Runtime.Register("setMaxWidth", "(I)V", "GetSetMaxWidth_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdLayoutApiInvoker, FacebookAdsLib")]
        void SetMaxWidth (int p0);
    
        [global::Android.Runtime.Register("setMinWidth", "(I)V", "GetSetMinWidth_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdLayoutApiInvoker, FacebookAdsLib")]
        void SetMinWidth (int p0);
    }
}
