/*
 * Declares C# interfaces that bind Java interfaces of the Android ad library, so managed code can
 * call Java objects through them and Java can call managed implementations back. Each interface
 * and member carries a Register attribute with three parts: the Java type or method name, its JNI
 * signature, and a connector string. The connector names a handler getter on the matching Invoker
 * class in the FacebookAdsLib assembly, which the Android runtime uses to route calls in both
 * directions. Every interface extends IJavaObject, IDisposable and IJavaPeerable, so an
 * implementation is a Java peer that wraps a native handle. Some interfaces compose others:
 * IAdComponentViewApi joins the parent and view contracts, and IAdComponentViewApiProvider hands
 * out an IAdComponentViewApi.
 */
namespace Com.Facebook.Ads {
	/// <summary>
	/// <c>com.facebook.ads.S2SRewardedInterstitialAdListener</c> interface provides the methods for S2S callbacks in <c>RewardedInterstitialAdListener</c> object.
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/S2SRewardedInterstitialAdListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/S2SRewardedInterstitialAdListener", "", "Com.Facebook.Ads.IS2SRewardedInterstitialAdListenerInvoker")]
	public interface IS2SRewardedInterstitialAdListener : global::Com.Facebook.Ads.IRewardedInterstitialAdListener, global::Com.Facebook.Ads.IAdListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// onRewardServerFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardServerFailed", "()V", "GetOnRewardServerFailedHandler:Com.Facebook.Ads.IS2SRewardedInterstitialAdListenerInvoker, FacebookAdsLib")]
		void OnRewardServerFailed();

		/// <java-name>
		/// onRewardServerSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardServerSuccess", "()V", "GetOnRewardServerSuccessHandler:Com.Facebook.Ads.IS2SRewardedInterstitialAdListenerInvoker, FacebookAdsLib")]
		void OnRewardServerSuccess();
	}
	/// <summary>
	/// <c>com.facebook.ads.S2SRewardedVideoAdListener</c> interface provides the methods for S2S callbacks in <c>RewardedVideoAdListener</c> object.
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/S2SRewardedVideoAdListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/S2SRewardedVideoAdListener", "", "Com.Facebook.Ads.IS2SRewardedVideoAdListenerInvoker")]
	public interface IS2SRewardedVideoAdListener : global::Com.Facebook.Ads.IRewardedVideoAdListener, global::Com.Facebook.Ads.IAdListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// onRewardServerFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardServerFailed", "()V", "GetOnRewardServerFailedHandler:Com.Facebook.Ads.IS2SRewardedVideoAdListenerInvoker, FacebookAdsLib")]
		void OnRewardServerFailed();

		/// <java-name>
		/// onRewardServerSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardServerSuccess", "()V", "GetOnRewardServerSuccessHandler:Com.Facebook.Ads.IS2SRewardedVideoAdListenerInvoker, FacebookAdsLib")]
		void OnRewardServerSuccess();
	}
}
namespace Com.Facebook.Ads.Internal.Api {
	/// <java-name>
	/// com/facebook/ads/internal/api/AdCompanionViewApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdCompanionViewApi", "", "Com.Facebook.Ads.Internal.Api.IAdCompanionViewApiInvoker")]
	public interface IAdCompanionViewApi : global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProvider, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// initialize
		/// </java-name>
		[global::Android.Runtime.Register ("initialize", "(Lcom/facebook/ads/internal/api/AdCompanionView;)V", "GetInitialize_Lcom_facebook_ads_internal_api_AdCompanionView_Handler:Com.Facebook.Ads.Internal.Api.IAdCompanionViewApiInvoker, FacebookAdsLib")]
		void Initialize(global::Com.Facebook.Ads.Internal.Api.AdCompanionView p0);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AdComponentView
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdComponentView", "", "Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker")]
	public interface IAdComponentView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;)V", "GetAddView_Landroid_view_View_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, FacebookAdsLib")]
		void AddView(global::Android.Views.View p0);

		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)V", "GetAddView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, FacebookAdsLib")]
		void AddView(global::Android.Views.View p0, global::Android.Views.ViewGroup.LayoutParams p1);

		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;I)V", "GetAddView_Landroid_view_View_IHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, FacebookAdsLib")]
		void AddView(global::Android.Views.View p0, int p1);

		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;ILandroid/view/ViewGroup$LayoutParams;)V", "GetAddView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, FacebookAdsLib")]
		void AddView(global::Android.Views.View p0, int p1, global::Android.Views.ViewGroup.LayoutParams p2);

		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;II)V", "GetAddView_Landroid_view_View_IIHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, FacebookAdsLib")]
		void AddView(global::Android.Views.View p0, int p1, int p2);

		/// <java-name>
		/// onWindowFocusChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onWindowFocusChanged", "(Z)V", "GetOnWindowFocusChanged_ZHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, FacebookAdsLib")]
		void OnWindowFocusChanged(bool p0);

		/// <java-name>
		/// setLayoutParams
		/// </java-name>
		[global::Android.Runtime.Register ("setLayoutParams", "(Landroid/view/ViewGroup$LayoutParams;)V", "GetSetLayoutParams_Landroid_view_ViewGroup_LayoutParams_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, FacebookAdsLib")]
		void SetLayoutParams(global::Android.Views.ViewGroup.LayoutParams p0);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AdComponentViewApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdComponentViewApi", "", "Com.Facebook.Ads.Internal.Api.IAdComponentViewApiInvoker")]
	public interface IAdComponentViewApi : global::Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApi, global::Com.Facebook.Ads.Internal.Api.IAdComponentView, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// onAttachedToView
		/// </java-name>
		[global::Android.Runtime.Register ("onAttachedToView", "(Lcom/facebook/ads/internal/api/AdComponentView;Lcom/facebook/ads/internal/api/Ad" +
			"ComponentViewParentApi;)V", "GetOnAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewApiInvoker, FacebookAdsLib")]
		void OnAttachedToView(global::Com.Facebook.Ads.Internal.Api.IAdComponentView p0, global::Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApi p1);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AdComponentViewApiProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdComponentViewApiProvider", "", "Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProviderInvoker")]
	public interface IAdComponentViewApiProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// getAdComponentViewApi
		/// </java-name>
		global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi AdComponentViewApi {
			// The Java getter getAdComponentViewApi is exposed as a read-only C# property, so the
			// Register attribute goes on the get accessor rather than on the property. The
			// signature "()L...;" means the method takes no arguments and returns an object of the
			// Java AdComponentViewApi interface, which arrives here as IAdComponentViewApi. The
			// Java name and signature in this string must match the Java method exactly, or the
			// JNI method lookup fails at runtime. The C# property name plays no part in that
			// lookup.
			[global::Android.Runtime.Register ("getAdComponentViewApi", "()Lcom/facebook/ads/internal/api/AdComponentViewApi;", "GetGetAdComponentViewApiHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProviderInvoker, FacebookAdsLib")]
			get;
		}
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AdComponentViewParentApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdComponentViewParentApi", "", "Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker")]
	public interface IAdComponentViewParentApi : global::Com.Facebook.Ads.Internal.Api.IAdComponentView, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// bringChildToFront
		/// </java-name>
		[global::Android.Runtime.Register ("bringChildToFront", "(Landroid/view/View;)V", "GetBringChildToFront_Landroid_view_View_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, FacebookAdsLib")]
		void BringChildToFront(global::Android.Views.View p0);

		/// <java-name>
		/// onAttachedToWindow
		/// </java-name>
		[global::Android.Runtime.Register ("onAttachedToWindow", "()V", "GetOnAttachedToWindowHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, FacebookAdsLib")]
		void OnAttachedToWindow();

		/// <java-name>
		/// onDetachedFromWindow
		/// </java-name>
		[global::Android.Runtime.Register ("onDetachedFromWindow", "()V", "GetOnDetachedFromWindowHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, FacebookAdsLib")]
		void OnDetachedFromWindow();

		/// <java-name>
		/// onMeasure
		/// </java-name>
		[global::Android.Runtime.Register ("onMeasure", "(II)V", "GetOnMeasure_IIHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, FacebookAdsLib")]
		void OnMeasure(int p0, int p1);

		/// <java-name>
		/// onVisibilityChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onVisibilityChanged", "(Landroid/view/View;I)V", "GetOnVisibilityChanged_Landroid_view_View_IHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, FacebookAdsLib")]
		void OnVisibilityChanged(global::Android.Views.View p0, int p1);

		/// <java-name>
		/// setMeasuredDimension
		/// </java-name>
		[global::Android.Runtime.Register ("setMeasuredDimension", "(II)V", "GetSetMeasuredDimension_IIHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, FacebookAdsLib")]
		void SetMeasuredDimension(int p0, int p1);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AdOptionsViewApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdOptionsViewApi", "", "Com.Facebook.Ads.Internal.Api.IAdOptionsViewApiInvoker")]
	public interface IAdOptionsViewApi : global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProvider, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// setIconColor
		/// </java-name>
		[global::Android.Runtime.Register ("setIconColor", "(I)V", "GetSetIconColor_IHandler:Com.Facebook.Ads.Internal.Api.IAdOptionsViewApiInvoker, FacebookAdsLib")]
		void SetIconColor(int p0);

		/// <java-name>
		/// setIconSizeDp
		/// </java-name>
		[global::Android.Runtime.Register ("setIconSizeDp", "(I)V", "GetSetIconSizeDp_IHandler:Com.Facebook.Ads.Internal.Api.IAdOptionsViewApiInvoker, FacebookAdsLib")]
		void SetIconSizeDp(int p0);

		/// <java-name>
		/// setSingleIcon
		/// </java-name>
		[global::Android.Runtime.Register ("setSingleIcon", "(Z)V", "GetSetSingleIcon_ZHandler:Com.Facebook.Ads.Internal.Api.IAdOptionsViewApiInvoker, FacebookAdsLib")]
		void SetSingleIcon(bool p0);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AdSettingsApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdSettingsApi", "", "Com.Facebook.Ads.Internal.Api.IAdSettingsApiInvoker")]
	public interface IAdSettingsApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// isTestMode
		/// </java-name>
		[global::Android.Runtime.Register ("isTestMode", "(Landroid/content/Context;)Z", "GetIsTestMode_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IAdSettingsApiInvoker, FacebookAdsLib")]
		bool IsTestMode(global::Android.Content.Context p0);

		/// <java-name>
		/// turnOnDebugger
		/// </java-name>
		[global::Android.Runtime.Register ("turnOnDebugger", "()V", "GetTurnOnDebuggerHandler:Com.Facebook.Ads.Internal.Api.IAdSettingsApiInvoker, FacebookAdsLib")]
		void TurnOnDebugger();
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AdSizeApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdSizeApi", "", "Com.Facebook.Ads.Internal.Api.IAdSizeApiInvoker")]
	public interface IAdSizeApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// getHeight
		/// </java-name>
		int Height {
			// The Java getHeight method becomes the Height property. Its signature "()I" takes no
			// arguments and returns a Java int, which maps directly onto the 32-bit C# int with no
			// conversion. The handler is resolved through the Invoker class named in the connector
			// string, so changing that string without changing the Invoker breaks the binding.
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Ads.Internal.Api.IAdSizeApiInvoker, FacebookAdsLib")]
			get;
		}

		/// <java-name>
		/// getWidth
		/// </java-name>
		int Width {
			// Width follows the same pattern as Height, binding getWidth with signature "()I". It
			// is read-only, and a Java int maps onto a C# int one to one.
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Ads.Internal.Api.IAdSizeApiInvoker, FacebookAdsLib")]
			get;
		}
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AdViewApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdViewApi", "", "Com.Facebook.Ads.Internal.Api.IAdViewApiInvoker")]
	public interface IAdViewApi : global::Com.Facebook.Ads.IAd, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Facebook.Ads.Internal.Api.IAdViewParentApi
	{

		/// <java-name>
		/// buildLoadAdConfig
		/// </java-name>
		[global::Android.Runtime.Register ("buildLoadAdConfig", "()Lcom/facebook/ads/AdView$AdViewLoadConfigBuilder;", "GetBuildLoadAdConfigHandler:Com.Facebook.Ads.Internal.Api.IAdViewApiInvoker, FacebookAdsLib")]
		global::Com.Facebook.Ads.AdView.IAdViewLoadConfigBuilder BuildLoadAdConfig();

		/// <java-name>
		/// loadAd
		/// </java-name>
		[global::Android.Runtime.Register ("loadAd", "(Lcom/facebook/ads/AdView$AdViewLoadConfig;)V", "GetLoadAd_Lcom_facebook_ads_AdView_AdViewLoadConfig_Handler:Com.Facebook.Ads.Internal.Api.IAdViewApiInvoker, FacebookAdsLib")]
		void LoadAd(global::Com.Facebook.Ads.AdView.IAdViewLoadConfig p0);

		/// <java-name>
		/// onConfigurationChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:Com.Facebook.Ads.Internal.Api.IAdViewApiInvoker, FacebookAdsLib")]
		void OnConfigurationChanged(global::Android.Content.Res.Configuration p0);

		/// <java-name>
		/// setExtraHints
		/// </java-name>
		[global::System.Obsolete("deprecated")]
		[global::Android.Runtime.Register ("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler:Com.Facebook.Ads.Internal.Api.IAdViewApiInvoker, FacebookAdsLib")]
		void SetExtraHints(global::Com.Facebook.Ads.ExtraHints p0);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AdViewParentApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdViewParentApi", "", "Com.Facebook.Ads.Internal.Api.IAdViewParentApiInvoker")]
	public interface IAdViewParentApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// onConfigurationChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:Com.Facebook.Ads.Internal.Api.IAdViewParentApiInvoker, FacebookAdsLib")]
		void OnConfigurationChanged(global::Android.Content.Res.Configuration p0);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AudienceNetworkActivityApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AudienceNetworkActivityApi", "", "Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker")]
	public interface IAudienceNetworkActivityApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// dump
		/// </java-name>
		[global::Android.Runtime.Register ("dump", "(Ljava/lang/String;Ljava/io/FileDescriptor;Ljava/io/PrintWriter;[Ljava/lang/String;)V", "GetDump_Ljava_lang_String_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void Dump(string p0, global::Java.IO.FileDescriptor p1, global::Java.IO.PrintWriter p2, string[] p3);

		/// <java-name>
		/// finish
		/// </java-name>
		[global::Android.Runtime.Register ("finish", "(I)V", "GetFinish_IHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void Finish(int p0);

		/// <java-name>
		/// onActivityResult
		/// </java-name>
		[global::Android.Runtime.Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnActivityResult(int p0, int p1, global::Android.Content.Intent p2);

		/// <java-name>
		/// onBackPressed
		/// </java-name>
		[global::Android.Runtime.Register ("onBackPressed", "()V", "GetOnBackPressedHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnBackPressed();

		/// <java-name>
		/// onConfigurationChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnConfigurationChanged(global::Android.Content.Res.Configuration p0);

		/// <java-name>
		/// onCreate
		/// </java-name>
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnCreate(global::Android.OS.Bundle p0);

		/// <java-name>
		/// onDestroy
		/// </java-name>
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnDestroy();

		/// <java-name>
		/// onPause
		/// </java-name>
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnPause();

		/// <java-name>
		/// onResume
		/// </java-name>
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnResume();

		/// <java-name>
		/// onSaveInstanceState
		/// </java-name>
		[global::Android.Runtime.Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnSaveInstanceState(global::Android.OS.Bundle p0);

		/// <java-name>
		/// onStart
		/// </java-name>
		[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnStart();

		/// <java-name>
		/// onStop
		/// </java-name>
		[global::Android.Runtime.Register ("onStop", "()V", "GetOnStopHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		void OnStop();

		/// <java-name>
		/// onTouchEvent
		/// </java-name>
		[global::Android.Runtime.Register ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, FacebookAdsLib")]
		bool OnTouchEvent(global::Android.Views.MotionEvent p0);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/AudienceNetworkAdsApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AudienceNetworkAdsApi", "", "Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker")]
	public interface IAudienceNetworkAdsApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// getAdFormatForPlacement
		/// </java-name>
		[global::Android.Runtime.Register ("getAdFormatForPlacement", "(Ljava/lang/String;)I", "GetGetAdFormatForPlacement_Ljava_lang_String_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker, FacebookAdsLib")]
		int GetAdFormatForPlacement(string p0);

		/// <java-name>
		/// isInitialized
		/// </java-name>
		bool IsInitialized {
			// The Java getter isInitialized is exposed as the IsInitialized property. Its "()Z"
			// signature takes no arguments and returns a Java boolean, which the binding turns
			// into a C# bool. Like the other getters in this file, the Register attribute sits on
			// the get accessor so that the runtime binds the Java method to this read.
			[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker, FacebookAdsLib")]
			get;
		}

		/// <java-name>
		/// initialize
		/// </java-name>
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Lcom/facebook/ads/internal/settings/MultithreadedBund" +
			"leWrapper;Lcom/facebook/ads/AudienceNetworkAds$InitListener;)V", "GetInitialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker, FacebookAdsLib")]
		void Initialize(global::Android.Content.Context p0, global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper p1, global::Com.Facebook.Ads.AudienceNetworkAds.IInitListener p2);

		/// <java-name>
		/// onContentProviderCreated
		/// </java-name>
		[global::Android.Runtime.Register ("onContentProviderCreated", "(Landroid/content/Context;)V", "GetOnContentProviderCreated_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker, FacebookAdsLib")]
		void OnContentProviderCreated(global::Android.Content.Context p0);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/BidderTokenProviderApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/BidderTokenProviderApi", "", "Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApiInvoker")]
	public interface IBidderTokenProviderApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// getBidderToken
		/// </java-name>
		[global::Android.Runtime.Register ("getBidderToken", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetBidderToken_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApiInvoker, FacebookAdsLib")]
		string GetBidderToken(global::Android.Content.Context p0);
	}
	/// <java-name>
	/// com/facebook/ads/internal/api/DefaultMediaViewVideoRendererApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/DefaultMediaViewVideoRendererApi", "", "Com.Facebook.Ads.Internal.Api.IDefaultMediaViewVideoRendererApiInvoker")]
	public interface IDefaultMediaViewVideoRendererApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// initialize
		/// </java-name>
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Lcom/facebook/ads/MediaViewVideoRenderer;Lcom/facebook" +
			"/ads/internal/api/MediaViewVideoRendererApi;I)V", "GetInitialize_Landroid_content_Context_Lcom_facebook_ads_MediaViewVideoRenderer_Lcom_facebook_ads_internal_api_MediaViewVideoRendererApi_IHandler:Com.Facebook.Ads.Internal.Api.IDefaultMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
		void Initialize(global::Android.Content.Context p0, global::Com.Facebook.Ads.MediaViewVideoRenderer p1, global::Com.Facebook.Ads.Internal.Api.IMediaViewVideoRendererApi p2, int p3);

		/// <java-name>
		/// onPrepared
		/// </java-name>
		[global::Android.Runtime.Register ("onPrepared", "()V", "GetOnPreparedHandler:Com.Facebook.Ads.Internal.Api.IDefaultMediaViewVideoRendererApiInvoker, FacebookAdsLib")]
		void OnPrepared();
	}
}
