/*
 * Binds a Java interface with four void RegisterViewForInteraction overloads that pass a native
 * banner ad's Android View to Java. Each overload pairs the view with either an ImageView or a
 * MediaView. Each pairing also has a variant that takes a list of views.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Api {
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeBannerAdApi", "", "Com.Facebook.Ads.Internal.Api.INativeBannerAdApiInvoker")]
	public interface INativeBannerAdApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("registerViewForInteraction", "(Landroid/view/View;Landroid/widget/ImageView;)V", "GetRegisterViewForInteraction_Landroid_view_View_Landroid_widget_ImageView_Handler:Com.Facebook.Ads.Internal.Api.INativeBannerAdApiInvoker, FacebookAdsLib")]
		void RegisterViewForInteraction (global::Android.Views.View p0, global::Android.Widget.ImageView p1);

		/// <summary>
		/// The IList&lt;View&gt; parameter crosses JNI as a java.util.List, as the Ljava/util/List;
		/// part of the signature shows. The managed list is therefore presented to Java as a Java
		/// list.
		/// </summary>
		[global::Android.Runtime.Register ("registerViewForInteraction", "(Landroid/view/View;Landroid/widget/ImageView;Ljava/util/List;)V", "GetRegisterViewForInteraction_Landroid_view_View_Landroid_widget_ImageView_Ljava_util_List_Handler:Com.Facebook.Ads.Internal.Api.INativeBannerAdApiInvoker, FacebookAdsLib")]
		void RegisterViewForInteraction (global::Android.Views.View p0, global::Android.Widget.ImageView p1, global::System.Collections.Generic.IList<global::Android.Views.View> p2);

		/// <summary>
		/// Overloads with the same number of parameters differ only in the second parameter's Java
		/// type: ImageView versus MediaView.
		/// </summary>
		[global::Android.Runtime.Register ("registerViewForInteraction", "(Landroid/view/View;Lcom/facebook/ads/MediaView;)V", "GetRegisterViewForInteraction_Landroid_view_View_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.Internal.Api.INativeBannerAdApiInvoker, FacebookAdsLib")]
		void RegisterViewForInteraction (global::Android.Views.View p0, global::Com.Facebook.Ads.MediaView p1);

		[global::Android.Runtime.Register ("registerViewForInteraction", "(Landroid/view/View;Lcom/facebook/ads/MediaView;Ljava/util/List;)V", "GetRegisterViewForInteraction_Landroid_view_View_Lcom_facebook_ads_MediaView_Ljava_util_List_Handler:Com.Facebook.Ads.Internal.Api.INativeBannerAdApiInvoker, FacebookAdsLib")]
		void RegisterViewForInteraction (global::Android.Views.View p0, global::Com.Facebook.Ads.MediaView p1, global::System.Collections.Generic.IList<global::Android.Views.View> p2);
	}
}
