/*
 * Exposes the Java class AdOptionsView and its nested Orientation class as managed peers, each
 * built around an existing Java object handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/AdOptionsView", DoNotGenerateAcw=true)]
	public partial class AdOptionsView : global::Java.Lang.Object {
		protected AdOptionsView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/AdOptionsView$Orientation", DoNotGenerateAcw=true)]
		public sealed partial class Orientation : global::Java.Lang.Object {
			/// <summary>
			/// Internal, so code outside this assembly cannot wrap an Orientation handle directly,
			/// and sealed, so it cannot be subclassed.
			/// </summary>
			internal Orientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
