/*
 * Wraps a Java object implementing NativeComponentTagApi so managed code can call tagView(View,
 * NativeAdBase$NativeComponentTag), and lets Java call the same method on a managed
 * implementation. It follows the pattern of the banner view invoker: the constructor validates the
 * handle and holds a global reference to its runtime class, the outgoing TagView caches its method
 * ID on first use, and the static callback turns borrowed JNI handles into managed peers. Dispose
 * frees the class reference.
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
/// DoNotGenerateAcw: no Java wrapper class is produced; this type binds onto the existing Java
/// interface.
/// </summary>
[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeComponentTagApi", DoNotGenerateAcw=true)]
internal class INativeComponentTagApiInvoker : global::Java.Lang.Object, INativeComponentTagApi {
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	/// <summary>
	/// Peer-member table for the Java interface, source of java_class_ref and ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/facebook/ads/internal/api/NativeComponentTagApi", typeof (INativeComponentTagApiInvoker));
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	public static new INativeComponentTagApi GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<INativeComponentTagApi> (handle, transfer);
	}

	/// <summary>
	/// Throws InvalidCastException naming the object's real Java class when the handle does not
	/// implement the interface; otherwise returns it unchanged to the base constructor.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.NativeComponentTagApi"));
		return handle;
	}

	/// <summary>
	/// Global class reference owned by this invoker; created in the constructor and deleted in
	/// Dispose.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Zeroing class_ref after the delete keeps a repeated Dispose from deleting the same global
	/// reference twice.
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

	public INativeComponentTagApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference from GetObjectClass is replaced by a global one so it outlives
		// this call; the local one is deleted straight away.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate cb_tagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_;
#pragma warning disable 0169
	/// <summary>
	/// Returns the cached delegate that Java invokes for tagView, building it on the first request.
	/// </summary>
	static Delegate GetTagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_Handler ()
	{
		if (cb_tagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_ == null)
			cb_tagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_);
		return cb_tagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_;
	}

	/// <summary>
	/// Native callback: wraps each handle with DoNotTransfer and forwards to the managed TagView;
	/// nothing is returned because the Java method is void.
	/// </summary>
	static void n_TagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		INativeComponentTagApi __this = global::Java.Lang.Object.GetObject<INativeComponentTagApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Facebook.Ads.NativeAdBase.NativeComponentTag p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdBase.NativeComponentTag> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.TagView (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cache for tagView; zero until the first TagView call looks it up.
	/// </summary>
	IntPtr id_tagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_;
	public unsafe void TagView (global::Android.Views.View p0, global::Com.Facebook.Ads.NativeAdBase.NativeComponentTag p1)
	{
		// The lookup happens once per invoker instance, against the object's runtime class held in
		// class_ref.
		if (id_tagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_ == IntPtr.Zero)
			id_tagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_ = JNIEnv.GetMethodID (class_ref, "tagView", "(Landroid/view/View;Lcom/facebook/ads/NativeAdBase$NativeComponentTag;)V");
		// Two JValues for the two Java parameters in order; null arguments go over as zero
		// handles.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		// CallVoidMethod, since tagView returns void and no result needs wrapping.
		JNIEnv.CallVoidMethod (Handle, id_tagView_Landroid_view_View_Lcom_facebook_ads_NativeAdBase_NativeComponentTag_, __args);
	}

}
}
