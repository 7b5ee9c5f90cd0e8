/*
 * Binds the Java base native-ad interface that holds one ad's lifecycle and content. Loading goes
 * through BuildLoadAdConfig, which takes the owning NativeAdBase and returns its load-config
 * builder, or through the two LoadAd overloads. IsAdLoaded and IsAdInvalidated report state,
 * DownloadMedia and SetExtraHints adjust loading, and UnregisterView and Destroy tear down. Most
 * members are read-only properties mapped from Java getters that return the ad's text, image,
 * rating and translation assets, each paired with Java by the name and JNI signature in its
 * Register attribute.
 */
using Android.Graphics.Drawables;
using Android.Widget;

namespace Com.Facebook.Ads.Internal.Api {
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/NativeAdBaseApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker")]
    public interface INativeAdBaseApi : global::Android.Runtime.IJavaObject,
            global::System.IDisposable,
            global::Java.Interop.IJavaPeerable {
    
        /// <summary>
        /// Destroy is a Java call, declared separately from the Dispose that IDisposable supplies.
        /// </summary>
        [global::Android.Runtime.Register("destroy", "()V", "GetDestroyHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
        void Destroy ();
    
        [global::Android.Runtime.Register("downloadMedia", "()V", "GetDownloadMediaHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
        void DownloadMedia ();
    
        /// <summary>
        /// The string getters are declared without ?, so C# nullable analysis treats their results
        /// as non-null. The image, rating and drawable getters below are marked nullable instead.
        /// </summary>
        string AdBodyText {
            [global::Android.Runtime.Register("getAdBodyText", "()Ljava/lang/String;", "GetGetAdBodyTextHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string AdCallToAction {
            [global::Android.Runtime.Register("getAdCallToAction", "()Ljava/lang/String;", "GetGetAdCallToActionHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// AdChoicesIcon, AdCoverImage and AdIcon each return an INativeAdImageApi peer, whose
        /// getters give the image's width, height and URL.
        /// </summary>
        global::Com.Facebook.Ads.Internal.Api.INativeAdImageApi? AdChoicesIcon {
            [global::Android.Runtime.Register("getAdChoicesIcon", "()Lcom/facebook/ads/internal/api/NativeAdImageApi;", "GetGetAdChoicesIconHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// AdChoicesImageUrl and AdChoicesLinkUrl come back as plain strings (Ljava/lang/String;),
        /// not as URI objects.
        /// </summary>
        string AdChoicesImageUrl {
            [global::Android.Runtime.Register("getAdChoicesImageUrl", "()Ljava/lang/String;", "GetGetAdChoicesImageUrlHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string AdChoicesLinkUrl {
            [global::Android.Runtime.Register("getAdChoicesLinkUrl", "()Ljava/lang/String;", "GetGetAdChoicesLinkUrlHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string AdChoicesText {
            [global::Android.Runtime.Register("getAdChoicesText", "()Ljava/lang/String;", "GetGetAdChoicesTextHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        global::Com.Facebook.Ads.Internal.Api.INativeAdImageApi? AdCoverImage {
            [global::Android.Runtime.Register("getAdCoverImage", "()Lcom/facebook/ads/internal/api/NativeAdImageApi;", "GetGetAdCoverImageHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string AdHeadline {
            [global::Android.Runtime.Register("getAdHeadline", "()Ljava/lang/String;", "GetGetAdHeadlineHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        global::Com.Facebook.Ads.Internal.Api.INativeAdImageApi? AdIcon {
            [global::Android.Runtime.Register("getAdIcon", "()Lcom/facebook/ads/internal/api/NativeAdImageApi;", "GetGetAdIconHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string AdLinkDescription {
            [global::Android.Runtime.Register("getAdLinkDescription", "()Ljava/lang/String;", "GetGetAdLinkDescriptionHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string AdSocialContext {
            [global::Android.Runtime.Register("getAdSocialContext", "()Ljava/lang/String;", "GetGetAdSocialContextHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// AdStarRating returns an INativeAdRatingApi peer, which exposes Value and Scale as
        /// doubles.
        /// </summary>
        global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApi? AdStarRating {
            [global::Android.Runtime.Register("getAdStarRating", "()Lcom/facebook/ads/internal/api/NativeAdRatingApi;", "GetGetAdStarRatingHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string AdTranslation {
            [global::Android.Runtime.Register("getAdTranslation", "()Ljava/lang/String;", "GetGetAdTranslationHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string AdUntrimmedBodyText {
            [global::Android.Runtime.Register("getAdUntrimmedBodyText", "()Ljava/lang/String;", "GetGetAdUntrimmedBodyTextHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string AdvertiserName {
            [global::Android.Runtime.Register("getAdvertiserName", "()Ljava/lang/String;", "GetGetAdvertiserNameHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// AspectRatio is a Java float (F), and this declaration applies no further check to it.
        /// </summary>
        float AspectRatio {
            [global::Android.Runtime.Register("getAspectRatio", "()F", "GetGetAspectRatioHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string Id {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string PlacementId {
            [global::Android.Runtime.Register("getPlacementId", "()Ljava/lang/String;", "GetGetPlacementIdHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// This is the only getter here that returns an Android Drawable rather than data, and it
        /// is nullable.
        /// </summary>
        Android.Graphics.Drawables.Drawable? PreloadedIconViewDrawable {
            [global::Android.Runtime.Register("getPreloadedIconViewDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetPreloadedIconViewDrawableHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string PromotedTranslation {
            [global::Android.Runtime.Register("getPromotedTranslation", "()Ljava/lang/String;", "GetGetPromotedTranslationHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        string SponsoredTranslation {
            [global::Android.Runtime.Register("getSponsoredTranslation", "()Ljava/lang/String;", "GetGetSponsoredTranslationHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// Java boolean getters with is or has prefixes become read-only properties; the three here
        /// all use ()Z.
        /// </summary>
        bool HasCallToAction {
            [global::Android.Runtime.Register("hasCallToAction", "()Z", "GetHasCallToActionHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        bool IsAdInvalidated {
            [global::Android.Runtime.Register("isAdInvalidated", "()Z", "GetIsAdInvalidatedHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        bool IsAdLoaded {
            [global::Android.Runtime.Register("isAdLoaded", "()Z", "GetIsAdLoadedHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// BuildLoadAdConfig takes the NativeAdBase that owns this API and returns a builder nested
        /// in NativeAdBase. The config accepted by the second LoadAd overload is nested there too.
        /// </summary>
        [global::Android.Runtime.Register("buildLoadAdConfig", "(Lcom/facebook/ads/NativeAdBase;)Lcom/facebook/ads/NativeAdBase$NativeAdLoadConfigBuilder;", "GetBuildLoadAdConfig_Lcom_facebook_ads_NativeAdBase_Handler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
        NativeAdBase.INativeAdLoadConfigBuilder BuildLoadAdConfig (NativeAdBase? p0);
    
        /// <summary>
        /// The two LoadAd overloads share the Java name loadAd and differ by signature. The ()V
        /// form takes no config; the other takes a NativeLoadAdConfig, which may be null from C#.
        /// </summary>
        [global::Android.Runtime.Register("loadAd", "()V", "GetLoadAdHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
        void LoadAd ();
    
        [global::Android.Runtime.Register("loadAd", "(Lcom/facebook/ads/NativeAdBase$NativeLoadAdConfig;)V", "GetLoadAd_Lcom_facebook_ads_NativeAdBase_NativeLoadAdConfig_Handler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
        void LoadAd (NativeAdBase.INativeLoadAdConfig? p0);
    
        [global::Android.Runtime.Register("onCtaBroadcast", "()V", "GetOnCtaBroadcastHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
        void OnCtaBroadcast ();
    
        /// <summary>
        /// Unlike the interstitial interface's method, this SetExtraHints has no Obsolete
        /// attribute, so calls compile without a warning.
        /// </summary>
        [global::Android.Runtime.Register("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
        void SetExtraHints (ExtraHints? p0);
    
        /// <summary>
        /// Android's View.OnTouchListener appears as View$OnTouchListener in the signature and is
        /// bound in C# as View.IOnTouchListener.
        /// </summary>
        [global::Android.Runtime.Register("setOnTouchListener", "(Landroid/view/View$OnTouchListener;)V", "GetSetOnTouchListener_Landroid_view_View_OnTouchListener_Handler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
        void SetOnTouchListener (Android.Views.View.IOnTouchListener? p0);
    
        /// <summary>
        /// UnregisterView passes no view to Java (()V).
        /// </summary>
        [global::Android.Runtime.Register("unregisterView", "()V", "GetUnregisterViewHandler:Com.Facebook.Ads.Internal.Api.INativeAdBaseApiInvoker, FacebookAdsLib")]
        void UnregisterView ();
    }
}
