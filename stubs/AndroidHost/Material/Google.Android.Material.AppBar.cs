// Stand-in for Material Components (Google.Android.Material.AppBar): plain types the app names.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.AppBar
{
	/// <summary>
	/// Keeps LinearLayout's default horizontal orientation, whereas Material's AppBarLayout sets
	/// vertical.
	/// </summary>
	[Register ("com/google/android/material/appbar/AppBarLayout", DoNotGenerateAcw = true)]
	public class AppBarLayout : LinearLayout
	{
		public AppBarLayout (Context context) : base (context) { }
		public AppBarLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppBarLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
