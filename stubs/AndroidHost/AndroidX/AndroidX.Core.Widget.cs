// Stand-in for AndroidX Core (AndroidX.Core.Widget): the nested scroll view, a plain frame for its one child.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace AndroidX.Core.Widget
{
	[Register ("androidx/core/widget/NestedScrollView", DoNotGenerateAcw = true)]
	public class NestedScrollView : FrameLayout
	{
		public NestedScrollView (Context context) : base (context) { }
		public NestedScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected NestedScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
