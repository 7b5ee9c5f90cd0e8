/*
 * Binds com/facebook/ads/NativeAdView with its nested Java class Type, named in JNI form as
 * NativeAdView$Type.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdView", DoNotGenerateAcw=true)]
	public partial class NativeAdView : global::Java.Lang.Object {
		protected NativeAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdView$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Object {
			/// <summary>
			/// Inside NativeAdView the name Type means this class, so System.Type must be written
			/// in full there.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
