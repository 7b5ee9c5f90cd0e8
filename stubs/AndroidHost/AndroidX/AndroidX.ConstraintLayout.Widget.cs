// Stand-in for AndroidX ConstraintLayout: the layout and the constraint set the app edits.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ConstraintLayout.Widget
{
	[Register ("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw = true)]
	public class ConstraintLayout : ViewGroup
	{
		public ConstraintLayout (Context context) : base (context) { }
		public ConstraintLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ConstraintLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/constraintlayout/widget/ConstraintSet", DoNotGenerateAcw = true)]
	public class ConstraintSet : Java.Lang.Object
	{
		public ConstraintSet () { }
		protected ConstraintSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void ApplyTo (ConstraintLayout constraintLayout) { }
		public virtual void Clone (ConstraintLayout constraintLayout) { }
		public virtual void SetGuidelineEnd (int guidelineID, int margin) { }
		public virtual void SetGuidelinePercent (int guidelineID, float ratio) { }
	}
}
