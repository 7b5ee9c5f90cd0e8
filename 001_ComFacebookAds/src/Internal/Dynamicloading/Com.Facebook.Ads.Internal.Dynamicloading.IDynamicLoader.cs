/*
 * Binds a Java interface from the Android ads library into .NET, so managed code can call it and
 * managed types can implement it. Each member has a Register attribute that pairs a Java method
 * name and JNI signature with a connector string. The connector names a handler on
 * IDynamicLoaderInvoker in the FacebookAdsLib assembly, which routes calls between Java and
 * managed code. Nearly every member is a factory that takes Android or public ad objects and
 * returns an internal Api interface. Every reference parameter is nullable-annotated. Every return
 * is non-null except CreateNativeAdBaseFromBidPayload.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Dynamicloading
{
	/// <summary>
	/// The first argument is the Java interface's JNI type name, and the signature slot is empty,
	/// as it is for types. The third argument names the invoker class used to wrap a Java object
	/// that implements this interface when it is handed to managed code.
	/// </summary>
	[Register("com/facebook/ads/internal/dynamicloading/DynamicLoader", "", "Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker")]
	public interface IDynamicLoader : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Only a getter is registered, bound to Java getInitApi with no arguments, so the property
		/// is read-only on the managed side.
		/// </summary>
		global::Com.Facebook.Ads.Internal.Api.IInitApi InitApi { [Register("getInitApi", "()Lcom/facebook/ads/internal/api/InitApi;", "GetGetInitApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")] get; }

		/// <summary>
		/// In a JNI signature such as ()L...;, the empty parentheses mean no parameters and the
		/// L...; part is the object return type. In the connector, the text before the colon is the
		/// handler method name and the text after it is the invoker type plus its assembly.
		/// </summary>
		[Register("createAdCompanionViewApi", "()Lcom/facebook/ads/internal/api/AdCompanionViewApi;", "GetCreateAdCompanionViewApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IAdCompanionViewApi CreateAdCompanionViewApi();

		/// <summary>
		/// This overload and the next share the Java name createAdOptionsView and differ only by
		/// JNI signature. Each connector embeds the mangled parameter list in its handler name, so
		/// the two overloads resolve to separate handlers.
		/// </summary>
		[Register("createAdOptionsView", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdBase;Lcom/facebook/ads/NativeAdLayout;Lcom/facebook/ads/AdOptionsView;)Lcom/facebook/ads/internal/api/AdOptionsViewApi;", "GetCreateAdOptionsView_Landroid_content_Context_Lcom_facebook_ads_NativeAdBase_Lcom_facebook_ads_NativeAdLayout_Lcom_facebook_ads_AdOptionsView_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi CreateAdOptionsView(global::Android.Content.Context? p0, global::Com.Facebook.Ads.NativeAdBase? p1, global::Com.Facebook.Ads.NativeAdLayout? p2, global::Com.Facebook.Ads.AdOptionsView? p3);

		[Register("createAdOptionsView", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdBase;Lcom/facebook/ads/NativeAdLayout;Lcom/facebook/ads/AdOptionsView$Orientation;ILcom/facebook/ads/AdOptionsView;)Lcom/facebook/ads/internal/api/AdOptionsViewApi;", "GetCreateAdOptionsView_Landroid_content_Context_Lcom_facebook_ads_NativeAdBase_Lcom_facebook_ads_NativeAdLayout_Lcom_facebook_ads_AdOptionsView_Orientation_ILcom_facebook_ads_AdOptionsView_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi CreateAdOptionsView(global::Android.Content.Context? p0, global::Com.Facebook.Ads.NativeAdBase? p1, global::Com.Facebook.Ads.NativeAdLayout? p2, global::Com.Facebook.Ads.AdOptionsView.Orientation? p3, int p4, global::Com.Facebook.Ads.AdOptionsView? p5);

		[Register("createAdSettingsApi", "()Lcom/facebook/ads/internal/api/AdSettingsApi;", "GetCreateAdSettingsApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IAdSettingsApi CreateAdSettingsApi();

		/// <summary>
		/// (I) is a single Java int, which maps directly to a 32-bit C# int passed by value. Unlike
		/// the reference parameters, it cannot be null.
		/// </summary>
		[Register("createAdSizeApi", "(I)Lcom/facebook/ads/internal/api/AdSizeApi;", "GetCreateAdSizeApi_IHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IAdSizeApi CreateAdSizeApi(int p0);

		/// <summary>
		/// This overload and the next differ only in the third parameter: an AdSize here and a Java
		/// String there. A call that passes a literal null as p2 matches both and does not compile
		/// unless the null is cast to AdSize or string.
		/// </summary>
		[Register("createAdViewApi", "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;Lcom/facebook/ads/internal/api/AdViewParentApi;Lcom/facebook/ads/AdView;)Lcom/facebook/ads/internal/api/AdViewApi;", "GetCreateAdViewApi_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_Lcom_facebook_ads_internal_api_AdViewParentApi_Lcom_facebook_ads_AdView_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IAdViewApi CreateAdViewApi(global::Android.Content.Context? p0, string? p1, global::Com.Facebook.Ads.AdSize? p2, global::Com.Facebook.Ads.Internal.Api.IAdViewParentApi? p3, global::Com.Facebook.Ads.AdView? p4);

		/// <summary>
		/// The two Ljava/lang/String; entries map to C# strings, which are marshalled to Java
		/// strings on each call.
		/// </summary>
		[Register("createAdViewApi", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/facebook/ads/internal/api/AdViewParentApi;Lcom/facebook/ads/AdView;)Lcom/facebook/ads/internal/api/AdViewApi;", "GetCreateAdViewApi_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_facebook_ads_internal_api_AdViewParentApi_Lcom_facebook_ads_AdView_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IAdViewApi CreateAdViewApi(global::Android.Content.Context? p0, string? p1, string? p2, global::Com.Facebook.Ads.Internal.Api.IAdViewParentApi? p3, global::Com.Facebook.Ads.AdView? p4);

		/// <summary>
		/// The method takes an existing AudienceNetworkActivityApi alongside the activity and
		/// returns a value of that same Api type.
		/// </summary>
		[Register("createAudienceNetworkActivity", "(Lcom/facebook/ads/AudienceNetworkActivity;Lcom/facebook/ads/internal/api/AudienceNetworkActivityApi;)Lcom/facebook/ads/internal/api/AudienceNetworkActivityApi;", "GetCreateAudienceNetworkActivity_Lcom_facebook_ads_AudienceNetworkActivity_Lcom_facebook_ads_internal_api_AudienceNetworkActivityApi_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi CreateAudienceNetworkActivity(global::Com.Facebook.Ads.AudienceNetworkActivity? p0, global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi? p1);

		[Register("createAudienceNetworkAdsApi", "()Lcom/facebook/ads/internal/api/AudienceNetworkAdsApi;", "GetCreateAudienceNetworkAdsApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi CreateAudienceNetworkAdsApi();

		[Register("createBidderTokenProviderApi", "()Lcom/facebook/ads/internal/api/BidderTokenProviderApi;", "GetCreateBidderTokenProviderApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApi CreateBidderTokenProviderApi();

		[Register("createDefaultMediaViewVideoRendererApi", "()Lcom/facebook/ads/internal/api/DefaultMediaViewVideoRendererApi;", "GetCreateDefaultMediaViewVideoRendererApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IDefaultMediaViewVideoRendererApi CreateDefaultMediaViewVideoRendererApi();

		/// <summary>
		/// Interstitial, rewarded interstitial and rewarded video factories share one shape: a
		/// Context, a string and the matching public ad object, returning that ad's Api interface.
		/// </summary>
		[Register("createInterstitialAd", "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/InterstitialAd;)Lcom/facebook/ads/internal/api/InterstitialAdApi;", "GetCreateInterstitialAd_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_InterstitialAd_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IInterstitialAdApi CreateInterstitialAd(global::Android.Content.Context? p0, string? p1, global::Com.Facebook.Ads.InterstitialAd? p2);

		[Register("createMediaViewApi", "()Lcom/facebook/ads/internal/api/MediaViewApi;", "GetCreateMediaViewApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IMediaViewApi CreateMediaViewApi();

		[Register("createMediaViewVideoRendererApi", "()Lcom/facebook/ads/internal/api/MediaViewVideoRendererApi;", "GetCreateMediaViewVideoRendererApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApi CreateMediaViewVideoRendererApi();

		/// <summary>
		/// This overload and the next share the Java name createNativeAdApi. The second prepends a
		/// NativeAdBase, so they differ in arity and never conflict, even when every argument is
		/// null.
		/// </summary>
		[Register("createNativeAdApi", "(Lcom/facebook/ads/NativeAd;Lcom/facebook/ads/internal/api/NativeAdBaseApi;)Lcom/facebook/ads/internal/api/NativeAdApi;", "GetCreateNativeAdApi_Lcom_facebook_ads_NativeAd_Lcom_facebook_ads_internal_api_NativeAdBaseApi_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdApi CreateNativeAdApi(global::Com.Facebook.Ads.NativeAd? p0, global::Com.Facebook.Ads.Internal.Api.INativeAdBaseApi? p1);

		[Register("createNativeAdApi", "(Lcom/facebook/ads/NativeAdBase;Lcom/facebook/ads/NativeAd;Lcom/facebook/ads/internal/api/NativeAdBaseApi;)Lcom/facebook/ads/internal/api/NativeAdApi;", "GetCreateNativeAdApi_Lcom_facebook_ads_NativeAdBase_Lcom_facebook_ads_NativeAd_Lcom_facebook_ads_internal_api_NativeAdBaseApi_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdApi CreateNativeAdApi(global::Com.Facebook.Ads.NativeAdBase? p0, global::Com.Facebook.Ads.NativeAd? p1, global::Com.Facebook.Ads.Internal.Api.INativeAdBaseApi? p2);

		/// <summary>
		/// The overloads of createNativeAdBaseApi build the Api either from a Context and string or
		/// from an existing NativeAdBaseApi. They differ in arity, so a call with one null argument
		/// still selects the single-parameter form.
		/// </summary>
		[Register("createNativeAdBaseApi", "(Landroid/content/Context;Ljava/lang/String;)Lcom/facebook/ads/internal/api/NativeAdBaseApi;", "GetCreateNativeAdBaseApi_Landroid_content_Context_Ljava_lang_String_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdBaseApi CreateNativeAdBaseApi(global::Android.Content.Context? p0, string? p1);

		[Register("createNativeAdBaseApi", "(Lcom/facebook/ads/internal/api/NativeAdBaseApi;)Lcom/facebook/ads/internal/api/NativeAdBaseApi;", "GetCreateNativeAdBaseApi_Lcom_facebook_ads_internal_api_NativeAdBaseApi_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdBaseApi CreateNativeAdBaseApi(global::Com.Facebook.Ads.Internal.Api.INativeAdBaseApi? p0);

		/// <summary>
		/// This is the only member whose return is annotated nullable, so callers must check the
		/// result before using it. It also returns a public NativeAdBase rather than an internal
		/// Api interface.
		/// </summary>
		[Register("createNativeAdBaseFromBidPayload", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/facebook/ads/NativeAdBase;", "GetCreateNativeAdBaseFromBidPayload_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.NativeAdBase? CreateNativeAdBaseFromBidPayload(global::Android.Content.Context? p0, string? p1, string? p2);

		/// <summary>
		/// org.json.JSONObject is bound as Org.Json.JSONObject, so the argument passes as a Java
		/// object reference.
		/// </summary>
		[Register("createNativeAdImageApi", "(Lorg/json/JSONObject;)Lcom/facebook/ads/internal/api/NativeAdImageApi;", "GetCreateNativeAdImageApi_Lorg_json_JSONObject_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdImageApi CreateNativeAdImageApi(global::Org.Json.JSONObject? p0);

		[Register("createNativeAdLayoutApi", "()Lcom/facebook/ads/internal/api/NativeAdLayoutApi;", "GetCreateNativeAdLayoutApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdLayoutApi CreateNativeAdLayoutApi();

		/// <summary>
		/// It takes the same JSONObject parameter shape as CreateNativeAdImageApi, but returns the
		/// rating Api instead.
		/// </summary>
		[Register("createNativeAdRatingApi", "(Lorg/json/JSONObject;)Lcom/facebook/ads/internal/api/NativeAdRatingApi;", "GetCreateNativeAdRatingApi_Lorg_json_JSONObject_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApi CreateNativeAdRatingApi(global::Org.Json.JSONObject? p0);

		[Register("createNativeAdScrollViewApi", "(Lcom/facebook/ads/NativeAdScrollView;Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdScrollView$AdViewProvider;ILcom/facebook/ads/NativeAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;I)Lcom/facebook/ads/internal/api/NativeAdScrollViewApi;", "GetCreateNativeAdScrollViewApi_Lcom_facebook_ads_NativeAdScrollView_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_ILcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_IHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApi CreateNativeAdScrollViewApi(global::Com.Facebook.Ads.NativeAdScrollView? p0, global::Android.Content.Context? p1, global::Com.Facebook.Ads.NativeAdsManager? p2, global::Com.Facebook.Ads.NativeAdScrollView.IAdViewProvider? p3, int p4, global::Com.Facebook.Ads.NativeAdView.Type? p5, global::Com.Facebook.Ads.NativeAdViewAttributes? p6, int p7);

		[Register("createNativeAdViewApi", "()Lcom/facebook/ads/internal/api/NativeAdViewApi;", "GetCreateNativeAdViewApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdViewApi CreateNativeAdViewApi();

		[Register("createNativeAdViewAttributesApi", "()Lcom/facebook/ads/internal/api/NativeAdViewAttributesApi;", "GetCreateNativeAdViewAttributesApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi CreateNativeAdViewAttributesApi();

		/// <summary>
		/// Like CreateAdSizeApi, this takes one int as its only input and returns an Api object.
		/// </summary>
		[Register("createNativeAdViewTypeApi", "(I)Lcom/facebook/ads/internal/api/NativeAdViewTypeApi;", "GetCreateNativeAdViewTypeApi_IHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdViewTypeApi CreateNativeAdViewTypeApi(int p0);

		/// <summary>
		/// The signature ends its parameter list with I, so after the Context and string, p2 is a
		/// Java int.
		/// </summary>
		[Register("createNativeAdsManagerApi", "(Landroid/content/Context;Ljava/lang/String;I)Lcom/facebook/ads/internal/api/NativeAdsManagerApi;", "GetCreateNativeAdsManagerApi_Landroid_content_Context_Ljava_lang_String_IHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeAdsManagerApi CreateNativeAdsManagerApi(global::Android.Content.Context? p0, string? p1, int p2);

		/// <summary>
		/// It follows the same shape as the two-argument CreateNativeAdApi: the public ad object
		/// plus an existing NativeAdBaseApi.
		/// </summary>
		[Register("createNativeBannerAdApi", "(Lcom/facebook/ads/NativeBannerAd;Lcom/facebook/ads/internal/api/NativeAdBaseApi;)Lcom/facebook/ads/internal/api/NativeBannerAdApi;", "GetCreateNativeBannerAdApi_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_internal_api_NativeAdBaseApi_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeBannerAdApi CreateNativeBannerAdApi(global::Com.Facebook.Ads.NativeBannerAd? p0, global::Com.Facebook.Ads.Internal.Api.INativeAdBaseApi? p1);

		[Register("createNativeBannerAdViewApi", "()Lcom/facebook/ads/internal/api/NativeBannerAdViewApi;", "GetCreateNativeBannerAdViewApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeBannerAdViewApi CreateNativeBannerAdViewApi();

		[Register("createNativeComponentTagApi", "()Lcom/facebook/ads/internal/api/NativeComponentTagApi;", "GetCreateNativeComponentTagApiHandler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.INativeComponentTagApi CreateNativeComponentTagApi();

		/// <summary>
		/// The connector's handler name mirrors the full JNI parameter list, so each handler name
		/// is unique across the interface.
		/// </summary>
		[Register("createRewardedInterstitialAd", "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/RewardedInterstitialAd;)Lcom/facebook/ads/internal/api/RewardedInterstitialAdApi;", "GetCreateRewardedInterstitialAd_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_RewardedInterstitialAd_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IRewardedInterstitialAdApi CreateRewardedInterstitialAd(global::Android.Content.Context? p0, string? p1, global::Com.Facebook.Ads.RewardedInterstitialAd? p2);

		[Register("createRewardedVideoAd", "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/RewardedVideoAd;)Lcom/facebook/ads/internal/api/RewardedVideoAdApi;", "GetCreateRewardedVideoAd_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_RewardedVideoAd_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.Internal.Api.IRewardedVideoAdApi CreateRewardedVideoAd(global::Android.Content.Context? p0, string? p1, global::Com.Facebook.Ads.RewardedVideoAd? p2);

		/// <summary>
		/// This is the only void member, as the trailing V in its signature shows. Its only input
		/// is a Context, and it hands nothing back to the caller.
		/// </summary>
		[Register("maybeInitInternally", "(Landroid/content/Context;)V", "GetMaybeInitInternally_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Dynamicloading.IDynamicLoaderInvoker, FacebookAdsLib")]
		void MaybeInitInternally(global::Android.Content.Context? p0);

	}
}
