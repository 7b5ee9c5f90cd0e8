/*
 * Wraps a Java object implementing NativeBannerAdViewApi so managed code can call its two render
 * overloads, and lets Java call render on managed implementations of the same interface. The
 * constructor checks the handle's class and keeps a global reference to the object's runtime class
 * in class_ref, which outgoing calls use to look up and cache their JNI method IDs. Each outgoing
 * Render packs its arguments into a stack array of JValues and wraps the returned local reference
 * as a View. The static n_Render methods run the other way: they turn borrowed JNI handles into
 * managed peers, call Render on the managed object and return a local reference to the result.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Com.Facebook.Ads;
using Com.Facebook.Ads.Internal.Api;

namespace Com.Facebook.Ads.Internal.Api
{
/// <summary>
/// DoNotGenerateAcw means no Java wrapper class is produced for this type; it binds onto the
/// existing Java interface.
/// </summary>
[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeBannerAdViewApi", DoNotGenerateAcw=true)]
internal class INativeBannerAdViewApiInvoker : global::Java.Lang.Object, INativeBannerAdViewApi {
	/// <summary>
	/// Handle of the Java interface class, taken from _members; Validate tests incoming objects
	/// against it.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	/// <summary>
	/// Peer-member table for the Java interface; it backs java_class_ref, JniPeerMembers and
	/// ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/facebook/ads/internal/api/NativeBannerAdViewApi", typeof (INativeBannerAdViewApiInvoker));
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Returns the managed peer for the handle typed as the interface; new hides the base GetObject
	/// so callers get INativeBannerAdViewApi.
	/// </summary>
	public static new INativeBannerAdViewApi GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<INativeBannerAdViewApi> (handle, transfer);
	}

	/// <summary>
	/// Runs as the base-constructor argument, so an object that does not implement the Java
	/// interface is rejected with an InvalidCastException naming its actual class before the handle
	/// is adopted.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.NativeBannerAdViewApi"));
		return handle;
	}

	/// <summary>
	/// Global reference to the wrapped object's runtime class, set in the constructor; method IDs
	/// are looked up against it and Dispose releases it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
	/// delete, then lets the base release the object handle.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return this.class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public INativeBannerAdViewApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference valid only for the current JNI frame; it is
		// promoted to a global one for class_ref and the local one is freed at once so local
		// references do not accumulate.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Cached delegate for the three-argument render callback, built on first request and reused
	/// afterwards.
	/// </summary>
	static Delegate cb_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_;
#pragma warning disable 0169
	/// <summary>
	/// Supplies the delegate named in the render Register attribute; the cast fixes a delegate
	/// signature matching n_Render's parameters, and CreateDelegate wraps it for calls coming from
	/// Java.
	/// </summary>
	static Delegate GetRender_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Handler ()
	{
		if (cb_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_ == null)
			cb_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_);
		return cb_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_;
	}

	/// <summary>
	/// Entry point when Java calls render on a managed implementation; every handle is wrapped with
	/// DoNotTransfer because JNI still owns those references.
	/// </summary>
	static IntPtr n_Render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		INativeBannerAdViewApi __this = global::Java.Lang.Object.GetObject<INativeBannerAdViewApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Facebook.Ads.NativeBannerAd p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeBannerAd> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Facebook.Ads.NativeBannerAdView.Type p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeBannerAdView.Type> (native_p2, JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View __ret = __this.Render (p0, p1, p2);
		// The result goes back to Java as a new local reference rather than the peer's own handle.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cache for the three-argument render; zero means it has not been looked up yet.
	/// </summary>
	IntPtr id_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_;
	/// <summary>
	/// Calls Java render(Context, NativeBannerAd, NativeBannerAdView$Type) on the wrapped object
	/// and returns the resulting View.
	/// </summary>
	public unsafe global::Android.Views.View Render (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeBannerAd p1, global::Com.Facebook.Ads.NativeBannerAdView.Type p2)
	{
		// Looked up against class_ref on the first call and reused on later calls.
		if (id_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_ == IntPtr.Zero)
			id_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_ = JNIEnv.GetMethodID (class_ref, "render", "(Landroid/content/Context;Lcom/facebook/ads/NativeBannerAd;Lcom/facebook/ads/NativeBannerAdView$Type;)Landroid/view/View;");
		// Stack-allocated argument block, one JValue per Java parameter in declaration order; its
		// length must match the signature string.
		JValue* __args = stackalloc JValue [3];
		// A null managed argument goes to Java as a zero handle, that is a Java null.
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
		// CallObjectMethod yields a local reference; TransferLocalRef lets the wrapper take it
		// over and delete it, so no local reference is left behind.
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_, __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Same lazily built callback delegate as above, for the render overload that also takes
	/// NativeAdViewAttributes.
	/// </summary>
	static Delegate cb_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_;
#pragma warning disable 0169
	static Delegate GetRender_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_Handler ()
	{
		if (cb_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_ == null)
			cb_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_);
		return cb_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_;
	}

	/// <summary>
	/// Java-to-managed entry for the four-argument render; the fourth handle becomes a
	/// NativeAdViewAttributes peer before the managed call.
	/// </summary>
	static IntPtr n_Render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
	{
		INativeBannerAdViewApi __this = global::Java.Lang.Object.GetObject<INativeBannerAdViewApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Facebook.Ads.NativeBannerAd p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeBannerAd> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Facebook.Ads.NativeBannerAdView.Type p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeBannerAdView.Type> (native_p2, JniHandleOwnership.DoNotTransfer);
		global::Com.Facebook.Ads.NativeAdViewAttributes p3 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (native_p3, JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View __ret = __this.Render (p0, p1, p2, p3);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Separate method ID cache, since this overload has a different JNI signature and so a
	/// different ID.
	/// </summary>
	IntPtr id_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_;
	public unsafe global::Android.Views.View Render (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeBannerAd p1, global::Com.Facebook.Ads.NativeBannerAdView.Type p2, global::Com.Facebook.Ads.NativeAdViewAttributes p3)
	{
		if (id_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_ == IntPtr.Zero)
			id_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_ = JNIEnv.GetMethodID (class_ref, "render", "(Landroid/content/Context;Lcom/facebook/ads/NativeBannerAd;Lcom/facebook/ads/NativeBannerAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;)Landroid/view/View;");
		// Four slots, matching the four parameters in the signature string above.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
		__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
		// Result handling is the same as the three-argument overload: the returned local reference
		// is handed over to the View wrapper.
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_render_Landroid_content_Context_Lcom_facebook_ads_NativeBannerAd_Lcom_facebook_ads_NativeBannerAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_, __args), JniHandleOwnership.TransferLocalRef);
	}

}
}
