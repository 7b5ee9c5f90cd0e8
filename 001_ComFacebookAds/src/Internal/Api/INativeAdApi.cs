/*
 * Binds the Java native-ad interface that attaches an ad to the app's views. Two read-only
 * properties report the creative type and the video autoplay behavior; the rest are six overloads
 * of RegisterViewForInteraction. Each overload takes a root view and a MediaView, then optionally
 * an ImageView or a second MediaView, and optionally a list of views. All six share the Java name
 * registerViewForInteraction and are told apart only by the JNI signature in their Register
 * attribute.
 */
using System.Collections.Generic;

namespace Com.Facebook.Ads.Internal.Api {
    /// <summary>
    /// The third Register argument names INativeAdApiInvoker, which wraps a Java object so it can
    /// be used through this interface.
    /// </summary>
    [global::Android.Runtime.Register("com/facebook/ads/internal/api/NativeAdApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdApiInvoker")]
    public interface INativeAdApi : global::Android.Runtime.IJavaObject,
            global::System.IDisposable,
            global::Java.Interop.IJavaPeerable {
    
        NativeAd.AdCreativeType AdCreativeType {
            [global::Android.Runtime.Register("getAdCreativeType", "()Lcom/facebook/ads/NativeAd$AdCreativeType;", "GetGetAdCreativeTypeHandler:Com.Facebook.Ads.Internal.Api.INativeAdApiInvoker, FacebookAdsLib")]
            get;
        }
    
        /// <summary>
        /// The property shares its type's name, which C# allows; the signature returns the Java
        /// VideoAutoplayBehavior class.
        /// </summary>
        VideoAutoplayBehavior VideoAutoplayBehavior {
            [global::Android.Runtime.Register("getVideoAutoplayBehavior", "()Lcom/facebook/ads/VideoAutoplayBehavior;", "GetGetVideoAutoplayBehaviorHandler:Com.Facebook.Ads.Internal.Api.INativeAdApiInvoker, FacebookAdsLib")]
            get;
        }
    
        [global::Android.Runtime.Register("registerViewForInteraction", "(Landroid/view/View;Lcom/facebook/ads/MediaView;)V", "GetRegisterViewForInteraction_Landroid_view_View_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.Internal.Api.INativeAdApiInvoker, FacebookAdsLib")]
        void RegisterViewForInteraction (Android.Views.View? p0, MediaView? p1);
    
        /// <summary>
        /// Three overloads take three arguments, with the third typed ImageView, MediaView or
        /// IList&lt;View&gt;. A bare null passed as the third argument is therefore ambiguous in C#
        /// and must be cast to one of those types.
        /// </summary>
        [global::Android.Runtime.Register("registerViewForInteraction", "(Landroid/view/View;Lcom/facebook/ads/MediaView;Landroid/widget/ImageView;)V", "GetRegisterViewForInteraction_Landroid_view_View_Lcom_facebook_ads_MediaView_Landroid_widget_ImageView_Handler:Com.Facebook.Ads.Internal.Api.INativeAdApiInvoker, FacebookAdsLib")]
        void RegisterViewForInteraction (Android.Views.View? p0, MediaView? p1, Android.Widget.ImageView? p2);
    
        /// <summary>
        /// The C# IList&lt;View&gt; stands for the java/util/List in the signature, and the ?
        /// annotation allows null.
        /// </summary>
        [global::Android.Runtime.Register("registerViewForInteraction", "(Landroid/view/View;Lcom/facebook/ads/MediaView;Landroid/widget/ImageView;Ljava/util/List;)V", "GetRegisterViewForInteraction_Landroid_view_View_Lcom_facebook_ads_MediaView_Landroid_widget_ImageView_Ljava_util_List_Handler:Com.Facebook.Ads.Internal.Api.INativeAdApiInvoker, FacebookAdsLib")]
        void RegisterViewForInteraction (Android.Views.View? p0, MediaView? p1, Android.Widget.ImageView? p2, global::System.Collections.Generic.IList<Android.Views.View>? p3);
    
        /// <summary>
        /// Here the second and third arguments are both MediaView, so argument order alone
        /// distinguishes the two media views at the call site.
        /// </summary>
        [global::Android.Runtime.Register("registerViewForInteraction", "(Landroid/view/View;Lcom/facebook/ads/MediaView;Lcom/facebook/ads/MediaView;)V", "GetRegisterViewForInteraction_Landroid_view_View_Lcom_facebook_ads_MediaView_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.Internal.Api.INativeAdApiInvoker, FacebookAdsLib")]
        void RegisterViewForInteraction (Android.Views.View? p0, MediaView? p1, MediaView? p2);
    
        [global::Android.Runtime.Register("registerViewForInteraction", "(Landroid/view/View;Lcom/facebook/ads/MediaView;Lcom/facebook/ads/MediaView;Ljava/util/List;)V", "GetRegisterViewForInteraction_Landroid_view_View_Lcom_facebook_ads_MediaView_Lcom_facebook_ads_MediaView_Ljava_util_List_Handler:Com.Facebook.Ads.Internal.Api.INativeAdApiInvoker, FacebookAdsLib")]
        void RegisterViewForInteraction (Android.Views.View? p0, MediaView? p1, MediaView? p2, global::System.Collections.Generic.IList<Android.Views.View>? p3);
    
        /// <summary>
        /// The list form without an image or second media view; its signature ends in
        /// Ljava/util/List;)V.
        /// </summary>
        [global::Android.Runtime.Register("registerViewForInteraction", "(Landroid/view/View;Lcom/facebook/ads/MediaView;Ljava/util/List;)V", "GetRegisterViewForInteraction_Landroid_view_View_Lcom_facebook_ads_MediaView_Ljava_util_List_Handler:Com.Facebook.Ads.Internal.Api.INativeAdApiInvoker, FacebookAdsLib")]
        void RegisterViewForInteraction (Android.Views.View? p0, MediaView? p1, global::System.Collections.Generic.IList<Android.Views.View>? p2);
    }
}
