/*
 * Binds a Java interstitial-ad interface to C#, extending IFullScreenAd and IAd so one peer
 * answers all three. The member types fit together: BuildLoadAdConfig and BuildShowAdConfig return
 * builders nested in InterstitialAd, LoadAd takes an InterstitialAd load config, and one Show
 * overload takes a show config. Companion views can be attached and detached, and IsAdLoaded
 * reports load state. Each member is matched to Java by the name and JNI signature in its Register
 * attribute.
 */
using Android.Content;

namespace Com.Facebook.Ads.Internal.Api {
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/InterstitialAdApi", "", "Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker")]
    public interface IInterstitialAdApi : IFullScreenAd,
            IAd,
            global::Android.Runtime.IJavaObject,
            global::System.IDisposable,
            global::Java.Interop.IJavaPeerable {
    
        bool IsAdLoaded {
            [global::Android.Runtime.Register("isAdLoaded", "()Z", "GetIsAdLoadedHandler:Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker, FacebookAdsLib")]
            get;
        }
    
        [global::Android.Runtime.Register("buildLoadAdConfig", "()Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;", "GetBuildLoadAdConfigHandler:Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker, FacebookAdsLib")]
        InterstitialAd.IInterstitialAdLoadConfigBuilder BuildLoadAdConfig ();
    
        [global::Android.Runtime.Register("buildShowAdConfig", "()Lcom/facebook/ads/InterstitialAd$InterstitialAdShowConfigBuilder;", "GetBuildShowAdConfigHandler:Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker, FacebookAdsLib")]
        InterstitialAd.IInterstitialAdShowConfigBuilder BuildShowAdConfig ();
    
        /// <summary>
        /// LoadAd's parameter has no ? so, unlike most parameters here, nullable analysis treats it
        /// as non-null.
        /// </summary>
        [global::Android.Runtime.Register("loadAd", "(Lcom/facebook/ads/InterstitialAd$InterstitialLoadAdConfig;)V", "GetLoadAd_Lcom_facebook_ads_InterstitialAd_InterstitialLoadAdConfig_Handler:Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker, FacebookAdsLib")]
        void LoadAd (InterstitialAd.IInterstitialLoadAdConfig p0);
    
        [global::Android.Runtime.Register("registerAdCompanionView", "(Lcom/facebook/ads/internal/api/AdCompanionView;)V", "GetRegisterAdCompanionView_Lcom_facebook_ads_internal_api_AdCompanionView_Handler:Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker, FacebookAdsLib")]
        void RegisterAdCompanionView (Com.Facebook.Ads.Internal.Api.AdCompanionView? p0);
    
        /// <summary>
        /// The Obsolete attribute mirrors the Java deprecation, so any C# call to SetExtraHints
        /// raises a compiler warning with the text "deprecated".
        /// </summary>
        [global::Android.Runtime.Register("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler:Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker, FacebookAdsLib")]
        [global::System.Obsolete(@"deprecated")]
        void SetExtraHints (ExtraHints? p0);
    
        /// <summary>
        /// Both Show overloads register the same Java name show, and both return a Java boolean
        /// (Z). Only the JNI signature tells them apart: ()Z takes nothing, while the other takes
        /// an InterstitialShowAdConfig.
        /// </summary>
        [global::Android.Runtime.Register("show", "()Z", "GetShowHandler:Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker, FacebookAdsLib")]
        bool Show ();
    
        [global::Android.Runtime.Register("show", "(Lcom/facebook/ads/InterstitialAd$InterstitialShowAdConfig;)Z", "GetShow_Lcom_facebook_ads_InterstitialAd_InterstitialShowAdConfig_Handler:Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker, FacebookAdsLib")]
        bool Show (InterstitialAd.IInterstitialShowAdConfig? p0);
    
        /// <summary>
        /// Takes no argument (()V), unlike RegisterAdCompanionView, which passes the
        /// AdCompanionView to Java.
        /// </summary>
        [global::Android.Runtime.Register("unregisterAdCompanionView", "()V", "GetUnregisterAdCompanionViewHandler:Com.Facebook.Ads.Internal.Api.IInterstitialAdApiInvoker, FacebookAdsLib")]
        void UnregisterAdCompanionView ();
    }
}
