/*
 * Binds com/facebook/ads/NativeAdsManager and its nested Java interface Listener, registered with
 * the invoker type used to wrap Java listener objects.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdsManager", DoNotGenerateAcw=true)]
	public partial class NativeAdsManager : global::Java.Lang.Object {
		/// <summary>
		/// The runtime uses this constructor to wrap a Java NativeAdsManager handle in a managed
		/// peer.
		/// </summary>
		protected NativeAdsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdsManager$Listener", "", "Com.Facebook.Ads.NativeAdsManager/IListenerInvoker")]
		public partial interface IListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}
}
