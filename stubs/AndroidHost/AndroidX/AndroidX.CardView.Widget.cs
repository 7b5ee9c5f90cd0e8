// Stand-in for AndroidX CardView: plain types the app names.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace AndroidX.CardView.Widget
{
	[Register ("androidx/cardview/widget/CardView", DoNotGenerateAcw = true)]
	public class CardView : FrameLayout
	{
		public CardView (Context context) : base (context) { }
		public CardView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
