// Stand-in for Lottie (Com.Airbnb.Lottie): the animation view and its repeat constant.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.AppCompat.Widget;

namespace Com.Airbnb.Lottie
{
	[Register ("com/airbnb/lottie/LottieAnimationView", DoNotGenerateAcw = true)]
	public class LottieAnimationView : AppCompatImageView
	{
		public LottieAnimationView (Context context) : base (context) { }
		public LottieAnimationView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected LottieAnimationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int RepeatCount { get; set; }

		public void PlayAnimation () { }
		public void SetAnimation (string assetName) { }
	}

	[Register ("com/airbnb/lottie/LottieDrawable", DoNotGenerateAcw = true)]
	public class LottieDrawable : Android.Graphics.Drawables.Drawable
	{
		public const int Infinite = -1;

		public LottieDrawable () { }
		protected LottieDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
