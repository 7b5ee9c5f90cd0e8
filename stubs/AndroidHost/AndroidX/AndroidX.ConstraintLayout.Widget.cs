// Stand-in for AndroidX ConstraintLayout: the layout, its guidelines, and the constraint set the app uses to move a
// guideline (a set keeps the guideline positions it is given and applies them to the layout's guidelines).
using System;
using System.Collections.Generic;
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

	/// <summary>A guideline: a position (a fraction of the layout, or pixels from its start or end) other views attach to.</summary>
	[Register ("androidx/constraintlayout/widget/Guideline", DoNotGenerateAcw = true)]
	public class Guideline : View
	{
		public Guideline (Context context) : base (context) { }
		public Guideline (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Guideline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float GuidePercent { get; private set; } = -1;
		public int GuideBegin { get; private set; } = -1;
		public int GuideEnd { get; private set; } = -1;

		public void SetGuidelinePercent (float ratio) => (GuidePercent, GuideBegin, GuideEnd) = (ratio, -1, -1);
		public void SetGuidelineEnd (int margin) => (GuidePercent, GuideBegin, GuideEnd) = (-1, -1, margin);
	}

	[Register ("androidx/constraintlayout/widget/ConstraintSet", DoNotGenerateAcw = true)]
	public class ConstraintSet : Java.Lang.Object
	{
		readonly Dictionary<int, Action<Guideline>> guidelines = new Dictionary<int, Action<Guideline>> ();

		public ConstraintSet () { }
		protected ConstraintSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void Clone (ConstraintLayout constraintLayout) => guidelines.Clear ();

		public virtual void ApplyTo (ConstraintLayout constraintLayout)
		{
			foreach (var (id, apply) in guidelines)
				if (constraintLayout.FindViewById (id) is Guideline guideline)
					apply (guideline);
		}

		public virtual void SetGuidelineEnd (int guidelineID, int margin) => guidelines [guidelineID] = g => g.SetGuidelineEnd (margin);
		public virtual void SetGuidelinePercent (int guidelineID, float ratio) => guidelines [guidelineID] = g => g.SetGuidelinePercent (ratio);
	}
}
