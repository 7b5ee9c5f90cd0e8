// Stand-in for Spotlight (Spotlight.Model): the look and behaviour of the app's spotlight tour; kept as set.
using System;
using Android.Runtime;

namespace Spotlight.Model
{
	[Register ("com/wooplr/spotlight/SpotlightConfig", DoNotGenerateAcw = true)]
	public class SpotlightConfig : Java.Lang.Object
	{
		public SpotlightConfig () { }
		protected SpotlightConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool DismissOnBackpress { get; private set; }
		public bool DismissOnTouch { get; private set; }
		public long FadingTextDuration { get; private set; }
		public int HeadingTvColor { get; private set; }
		public long IntroAnimationDuration { get; private set; }
		public int LineAndArcColor { get; private set; }
		public long LineAnimationDuration { get; private set; }
		public int MaskColor { get; private set; }
		public bool PerformClick { get; private set; }
		public bool RevealAnimationEnabled { get; private set; }
		public bool ShowTargetArc { get; private set; }
		public int SubHeadingTvColor { get; private set; }
		public int SubHeadingTvSize { get; private set; }

		public void SetDismissOnBackpress (bool dismissOnBackpress) => DismissOnBackpress = dismissOnBackpress;
		public void SetDismissOnTouch (bool dismissOnTouch) => DismissOnTouch = dismissOnTouch;
		public void SetFadingTextDuration (long fadingTextDuration) => FadingTextDuration = fadingTextDuration;
		public void SetHeadingTvColor (int headingTvColor) => HeadingTvColor = headingTvColor;
		public void SetIntroAnimationDuration (long introAnimationDuration) => IntroAnimationDuration = introAnimationDuration;
		public void SetLineAndArcColor (int lineAndArcColor) => LineAndArcColor = lineAndArcColor;
		public void SetLineAnimationDuration (long lineAnimationDuration) => LineAnimationDuration = lineAnimationDuration;
		public void SetMaskColor (int maskColor) => MaskColor = maskColor;
		public void SetPerformClick (bool performClick) => PerformClick = performClick;
		public void SetRevealAnimationEnabled (bool revealAnimationEnabled) => RevealAnimationEnabled = revealAnimationEnabled;
		public void SetShowTargetArc (bool showTargetArc) => ShowTargetArc = showTargetArc;
		public void SetSubHeadingTvColor (int subHeadingTvColor) => SubHeadingTvColor = subHeadingTvColor;
		public void SetSubHeadingTvSize (int subHeadingTvSize) => SubHeadingTvSize = subHeadingTvSize;
	}
}
