/*
 * Binds com/facebook/ads/NativeAdScrollView and its nested Java interface AdViewProvider,
 * registered with the invoker type the runtime wraps bare Java objects in.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdScrollView", DoNotGenerateAcw=true)]
	public partial class NativeAdScrollView : global::Java.Lang.Object {
		/// <summary>
		/// The JniHandleOwnership value tells the base constructor whether to release the handle it
		/// is given.
		/// </summary>
		protected NativeAdScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdScrollView$AdViewProvider", "", "Com.Facebook.Ads.NativeAdScrollView/IAdViewProviderInvoker")]
		public partial interface IAdViewProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}
}
