/*
 * Wraps existing Java com/facebook/ads/MediaViewVideoRenderer objects; DoNotGenerateAcw stops a
 * Java callable wrapper being generated for this managed type.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/MediaViewVideoRenderer", DoNotGenerateAcw=true)]
	public partial class MediaViewVideoRenderer : global::Java.Lang.Object {
		protected MediaViewVideoRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
