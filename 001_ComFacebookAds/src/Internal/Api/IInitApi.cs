/*
 * Binds a Java init interface to C#: a flag reports whether initialization has run, Initialize
 * takes a context, a settings wrapper, a listener and an int, and two callbacks each receive a
 * context. Each member carries a Register attribute whose Java name and JNI signature tie it to
 * its Java method. The last string names the invoker type and the handler used for that member.
 */
using Android.Content;
using Com.Facebook.Ads.Internal.Settings;

namespace Com.Facebook.Ads.Internal.Api {
    /// <summary>
    /// The first argument is the Java type path, written with slashes; the third names the invoker
    /// class that wraps a Java object so it can be used through this interface.
    /// </summary>
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/InitApi", "", "Com.Facebook.Ads.Internal.Api.IInitApiInvoker")]
    public interface IInitApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
    
        bool IsInitialized {
            [global::Android.Runtime.Register("isInitialized", "()Z", "GetIsInitializedHandler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// In the JNI signature, $ marks the nested InitListener type and the trailing I)V means p3
        /// is a Java int and nothing is returned.
        /// </summary>
        [global::Android.Runtime.Register("initialize", "(Landroid/content/Context;Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;Lcom/facebook/ads/AudienceNetworkAds$InitListener;I)V", "GetInitialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_IHandler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, FacebookAdsLib")]
        void Initialize (Android.Content.Context? p0, MultithreadedBundleWrapper? p1, global::Com.Facebook.Ads.AudienceNetworkAds.IInitListener? p2, int p3);
    
        [global::Android.Runtime.Register("onAdLoadInvoked", "(Landroid/content/Context;)V", "GetOnAdLoadInvoked_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, FacebookAdsLib")]
        void OnAdLoadInvoked (Android.Content.Context? p0);
    
        [global::Android.Runtime.Register("onContentProviderCreated", "(Landroid/content/Context;)V", "GetOnContentProviderCreated_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, FacebookAdsLib")]
        void OnContentProviderCreated (Android.Content.Context? p0);
    }
}
