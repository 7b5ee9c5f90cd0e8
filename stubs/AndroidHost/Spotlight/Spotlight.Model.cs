// Stand-in for Spotlight (Spotlight.Model): the look of the app's spotlight tour.
using System;
using Android.Runtime;

namespace Spotlight.Model
{
	[Register ("com/wooplr/spotlight/SpotlightConfig", DoNotGenerateAcw = true)]
	public class SpotlightConfig : Java.Lang.Object
	{
		public SpotlightConfig () { }
		protected SpotlightConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void SetDismissOnBackpress (bool dismissOnBackpress) { }
		public void SetDismissOnTouch (bool dismissOnTouch) { }
		public void SetFadingTextDuration (long fadingTextDuration) { }
		public void SetHeadingTvColor (int headingTvColor) { }
		public void SetIntroAnimationDuration (long introAnimationDuration) { }
		public void SetLineAndArcColor (int lineAndArcColor) { }
		public void SetLineAnimationDuration (long lineAnimationDuration) { }
		public void SetMaskColor (int maskColor) { }
		public void SetPerformClick (bool performClick) { }
		public void SetRevealAnimationEnabled (bool revealAnimationEnabled) { }
		public void SetShowTargetArc (bool showTargetArc) { }
		public void SetSubHeadingTvColor (int subHeadingTvColor) { }
		public void SetSubHeadingTvSize (int subHeadingTvSize) { }
	}
}
