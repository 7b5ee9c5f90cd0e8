// Stand-in for Material Components (Google.Android.Material.BottomNavigation): a namespace the app only imports.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.BottomNavigation
{
	[Register ("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw = true)]
	public class BottomNavigationView : FrameLayout
	{
		public BottomNavigationView (Context context) : base (context) { }
		public BottomNavigationView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected BottomNavigationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
