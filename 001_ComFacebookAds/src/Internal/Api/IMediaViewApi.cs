/*
 * Exposes a Java media-view interface to C#. Initialize receives the constructor parameters and
 * the MediaView being built, SetListener and SetVideoRenderer attach collaborators, and the
 * getters report the content view and the media size. It inherits IAdComponentViewApiProvider
 * along with the Java peer interfaces, so one object serves both roles. Each Register attribute
 * pairs a member with a Java method by name and JNI signature.
 */
using Android.Content;

namespace Com.Facebook.Ads.Internal.Api {
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/MediaViewApi", "", "Com.Facebook.Ads.Internal.Api.IMediaViewApiInvoker")]
    public interface IMediaViewApi : IAdComponentViewApiProvider,
            global::Android.Runtime.IJavaObject,
            global::System.IDisposable,
            global::Java.Interop.IJavaPeerable {
    
        /// <summary>
        /// Destroy is a Java call mapped from destroy ()V, declared separately from the Dispose
        /// that IDisposable supplies.
        /// </summary>
        [global::Android.Runtime.Register("destroy", "()V", "GetDestroyHandler:Com.Facebook.Ads.Internal.Api.IMediaViewApiInvoker, FacebookAdsLib")]
        void Destroy ();
    
        Android.Views.View? AdContentsView {
            [global::Android.Runtime.Register("getAdContentsView", "()Landroid/view/View;", "GetGetAdContentsViewHandler:Com.Facebook.Ads.Internal.Api.IMediaViewApiInvoker, FacebookAdsLib")]
            get;
        }
    
        int MediaHeight {
            [global::Android.Runtime.Register("getMediaHeight", "()I", "GetGetMediaHeightHandler:Com.Facebook.Ads.Internal.Api.IMediaViewApiInvoker, FacebookAdsLib")]
            get;
        }
    
        int MediaWidth {
            [global::Android.Runtime.Register("getMediaWidth", "()I", "GetGetMediaWidthHandler:Com.Facebook.Ads.Internal.Api.IMediaViewApiInvoker, FacebookAdsLib")]
            get;
        }
    
        [global::Android.Runtime.Register("initialize", "(Lcom/facebook/ads/internal/api/AdViewConstructorParams;Lcom/facebook/ads/MediaView;)V", "GetInitialize_Lcom_facebook_ads_internal_api_AdViewConstructorParams_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.Internal.Api.IMediaViewApiInvoker, FacebookAdsLib")]
        void Initialize (Com.Facebook.Ads.Internal.Api.AdViewConstructorParams? p0, MediaView? p1);
    
        [global::Android.Runtime.Register("setListener", "(Lcom/facebook/ads/MediaViewListener;)V", "GetSetListener_Lcom_facebook_ads_MediaViewListener_Handler:Com.Facebook.Ads.Internal.Api.IMediaViewApiInvoker, FacebookAdsLib")]
        void SetListener (IMediaViewListener? p0);
    
        /// <summary>
        /// The renderer passed here is the same MediaViewVideoRenderer type that
        /// IMediaViewVideoRendererApi.Initialize receives.
        /// </summary>
        [global::Android.Runtime.Register("setVideoRenderer", "(Lcom/facebook/ads/MediaViewVideoRenderer;)V", "GetSetVideoRenderer_Lcom_facebook_ads_MediaViewVideoRenderer_Handler:Com.Facebook.Ads.Internal.Api.IMediaViewApiInvoker, FacebookAdsLib")]
        void SetVideoRenderer (MediaViewVideoRenderer? p0);
    }
}
