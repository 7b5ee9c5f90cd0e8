/*
 * Binds a Java scroll-view interface with a single call, SetInset, which passes one Java int (I)V.
 * The declaration sets no range or unit for it.
 */
namespace Com.Facebook.Ads.Internal.Api {
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/NativeAdScrollViewApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApiInvoker")]
    public interface INativeAdScrollViewApi : global::Android.Runtime.IJavaObject,
            global::System.IDisposable,
            global::Java.Interop.IJavaPeerable {
    
        [global::Android.Runtime.Register("setInset", "(I)V", "GetSetInset_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApiInvoker, FacebookAdsLib")]
        void SetInset (int p0);
    }
}
