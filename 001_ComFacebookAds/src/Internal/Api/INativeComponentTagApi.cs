/*
 * Binds a one-method Java interface whose TagView call passes an Android View and a
 * NativeAdBase.NativeComponentTag to Java. The trailing V in its JNI signature shows that it
 * returns nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Api {
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeComponentTagApi", "", "Com.Facebook.Ads.Internal.Api.INativeComponentTagApiInvoker")]
	public interface INativeComponentTagApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("tagView", "(Landroid/view/View;Lcom/facebook/ads/NativeAdBase$NativeComponentTag;)V", "GetTagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_Handler:Com.Facebook.Ads.Internal.Api.INativeComponentTagApiInvoker, FacebookAdsLib")]
		void TagView (global::Android.Views.View p0, global::Com.Facebook.Ads.NativeAdBase.NativeComponentTag p1);
	}
}
