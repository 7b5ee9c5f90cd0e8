// Stand-in for Lottie (Com.Airbnb.Lottie): the animation view and its repeat constant. SetAnimation opens the asset
// from the app's Assets folder (a missing one fails, as on a phone) and keeps its name; nothing is drawn.
using System;
using System.Globalization;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using AndroidHost;
using AndroidX.AppCompat.Widget;

namespace Com.Airbnb.Lottie
{
	[Register ("com/airbnb/lottie/LottieAnimationView", DoNotGenerateAcw = true)]
	public class LottieAnimationView : AppCompatImageView, IScreenText
	{
		public LottieAnimationView (Context context) : base (context) { }
		public LottieAnimationView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected LottieAnimationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The asset the view shows; null while it shows a plain image (or nothing).</summary>
		public string AnimationName { get; private set; }

		public bool IsAnimating { get; private set; }
		public int RepeatCount { get; set; }

		public void PlayAnimation () => IsAnimating = AnimationName != null;

		/// <summary>Lottie's default failure listener throws when the composition cannot be read.</summary>
		public void SetAnimation (string assetName)
		{
			try {
				using (Context.Assets.Open (assetName)) { }
			} catch (Java.IO.FileNotFoundException e) {
				throw new Java.Lang.IllegalStateException ("Unable to parse composition: " + e.Message + " (no such asset)");
			}
			AnimationName = assetName;
			IsAnimating = false;
		}

		/// <summary>An image set on the view (a resource, a bitmap, a drawable, a URI) replaces the animation, as in Lottie.</summary>
		public override void SetImageDrawable (Drawable drawable)
		{
			AnimationName = null;
			IsAnimating = false;
			base.SetImageDrawable (drawable);
		}

		public override void SetImageURI (Android.Net.Uri uri)
		{
			AnimationName = null;
			IsAnimating = false;
			base.SetImageURI (uri);
		}

		/// <summary>The animation and its state; while the view shows a plain image, that image as for any ImageView.</summary>
		public string ScreenText => AnimationName != null
			? "[lottie " + AnimationName + (IsAnimating ? ", playing" : "") + (RepeatCount == LottieDrawable.Infinite ? ", repeats" : RepeatCount > 0 ? ", repeats " + RepeatCount.ToString (CultureInfo.InvariantCulture) + "x" : "") + "]"
			: Drawable?.ResourceName != null ? "image " + Drawable.ResourceName
			: ImageUri != null ? "image " + ImageUri
			: null;
	}

	[Register ("com/airbnb/lottie/LottieDrawable", DoNotGenerateAcw = true)]
	public class LottieDrawable : Android.Graphics.Drawables.Drawable
	{
		public const int Infinite = -1;

		public LottieDrawable () { }
		protected LottieDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
