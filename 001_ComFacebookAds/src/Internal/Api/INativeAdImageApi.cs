/*
 * Describes one ad image as a Java peer with a read-only width, height and URL. The native ad's
 * icon, cover and AdChoices getters return it. Width and Height map to Java int getters, and Url
 * maps to a Java string getter.
 */
using Android.Graphics;
using Android.Widget;

namespace Com.Facebook.Ads.Internal.Api {
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/NativeAdImageApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdImageApiInvoker")]
    public interface INativeAdImageApi : global::Android.Runtime.IJavaObject,
            global::System.IDisposable,
            global::Java.Interop.IJavaPeerable {
    
        int Height {
            [global::Android.Runtime.Register("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Ads.Internal.Api.INativeAdImageApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string Url {
            [global::Android.Runtime.Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Com.Facebook.Ads.Internal.Api.INativeAdImageApiInvoker, FacebookAdsLib")]
            get;
        }
    
        int Width {
            [global::Android.Runtime.Register("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Ads.Internal.Api.INativeAdImageApiInvoker, FacebookAdsLib")]
            get;
        }
    }
}
