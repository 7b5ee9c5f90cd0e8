// Stand-in for ViewPagerIndicator (Com.ViewPagerIndicator): a namespace the app only imports.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.ViewPagerIndicator
{
	/// <summary>
	/// Draws nothing here, unlike the library's page circles.
	/// </summary>
	[Register ("com/viewpagerindicator/CirclePageIndicator", DoNotGenerateAcw = true)]
	public class CirclePageIndicator : View
	{
		public CirclePageIndicator (Context context) : base (context) { }
		public CirclePageIndicator (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CirclePageIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
