/*
 * Exposes a rating as two Java doubles, Value and Scale, read through getValue and getScale.
 * INativeAdBaseApi.AdStarRating returns this peer.
 */
namespace Com.Facebook.Ads.Internal.Api {
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/NativeAdRatingApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdRatingApiInvoker")]
    public interface INativeAdRatingApi : global::Android.Runtime.IJavaObject,
            global::System.IDisposable,
            global::Java.Interop.IJavaPeerable {
    
        double Scale {
            [global::Android.Runtime.Register("getScale", "()D", "GetGetScaleHandler:Com.Facebook.Ads.Internal.Api.INativeAdRatingApiInvoker, FacebookAdsLib")]
            get;
        }
    
        double Value {
            [global::Android.Runtime.Register("getValue", "()D", "GetGetValueHandler:Com.Facebook.Ads.Internal.Api.INativeAdRatingApiInvoker, FacebookAdsLib")]
            get;
        }
    }
}
