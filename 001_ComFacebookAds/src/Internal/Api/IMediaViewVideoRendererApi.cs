/*
 * Binds the Java video-renderer interface that a media view uses. It starts, pauses and seeks
 * playback, reports position, duration and volume, and answers whether to autoplay. Initialize
 * receives constructor parameters and the MediaViewVideoRenderer, the same type that
 * IMediaViewApi.SetVideoRenderer takes. Seeking comes as EngageSeek and DisengageSeek, the latter
 * taking a VideoStartReason as Play does, besides the direct SeekTo. Every member is tied to Java
 * by the name and JNI signature in its Register attribute.
 */
using Android.Content;

namespace Com.Facebook.Ads.Internal.Api {
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/MediaViewVideoRendererApi", "", "Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker")]
    public interface IMediaViewVideoRendererApi : IAdComponentViewApiProvider,
            global::Android.Runtime.IJavaObject,
            global::System.IDisposable,
            global::Java.Interop.IJavaPeerable {
    
        [global::Android.Runtime.Register("destroy", "()V", "GetDestroyHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
        void Destroy ();
    
        /// <summary>
        /// DisengageSeek and Play both take a VideoStartReason, passed as the Java object named in
        /// the signature; the ? lets C# callers pass null.
        /// </summary>
        [global::Android.Runtime.Register("disengageSeek", "(Lcom/facebook/ads/VideoStartReason;)V", "GetDisengageSeek_Lcom_facebook_ads_VideoStartReason_Handler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
        void DisengageSeek (VideoStartReason? p0);
    
        [global::Android.Runtime.Register("engageSeek", "()V", "GetEngageSeekHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
        void EngageSeek ();
    
        /// <summary>
        /// CurrentTimeMs is a Java int, per ()I. Duration below is also an int, but its name states
        /// no unit.
        /// </summary>
        int CurrentTimeMs {
            [global::Android.Runtime.Register("getCurrentTimeMs", "()I", "GetGetCurrentTimeMsHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
            get;
        }
    
        int Duration {
            [global::Android.Runtime.Register("getDuration", "()I", "GetGetDurationHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
            get;
        }
    
        Android.Views.View? VideoView {
            [global::Android.Runtime.Register("getVideoView", "()Landroid/view/View;", "GetGetVideoViewHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// Volume is the only read-write property here. Its get and set accessors register
        /// getVolume ()F and setVolume (F)V, so both directions use a Java float.
        /// </summary>
        float Volume {
            [global::Android.Runtime.Register("getVolume", "()F", "GetGetVolumeHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
            get;
            [global::Android.Runtime.Register("setVolume", "(F)V", "GetSetVolume_FHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
            set;
        }
    
        [global::Android.Runtime.Register("initialize", "(Lcom/facebook/ads/internal/api/AdViewConstructorParams;Lcom/facebook/ads/MediaViewVideoRenderer;)V", "GetInitialize_Lcom_facebook_ads_internal_api_AdViewConstructorParams_Lcom_facebook_ads_MediaViewVideoRenderer_Handler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
        void Initialize (Com.Facebook.Ads.Internal.Api.AdViewConstructorParams? p0, MediaViewVideoRenderer? p1);
    
        /// <summary>
        /// Pause takes a single Java boolean (Z); the declaration gives no meaning for it.
        /// </summary>
        [global::Android.Runtime.Register("pause", "(Z)V", "GetPause_ZHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
        void Pause (bool p0);
    
        [global::Android.Runtime.Register("play", "(Lcom/facebook/ads/VideoStartReason;)V", "GetPlay_Lcom_facebook_ads_VideoStartReason_Handler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
        void Play (VideoStartReason? p0);
    
        /// <summary>
        /// SeekTo takes a Java int; this declaration performs no range check, so any bounds come
        /// from the implementation.
        /// </summary>
        [global::Android.Runtime.Register("seekTo", "(I)V", "GetSeekTo_IHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
        void SeekTo (int p0);
    
        /// <summary>
        /// shouldAutoplay lacks a get, is or has prefix, so it stays a method, while isAdLoaded and
        /// hasCallToAction elsewhere become properties.
        /// </summary>
        [global::Android.Runtime.Register("shouldAutoplay", "()Z", "GetShouldAutoplayHandler:Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
        bool ShouldAutoplay ();
    }
}
