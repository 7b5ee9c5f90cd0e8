// Stand-in for Material Components (Google.Android.Material.FloatingActionButton): a namespace the app only imports.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.FloatingActionButton
{
	/// <summary>
	/// Derives from ImageView, whereas Material's FloatingActionButton derives from ImageButton.
	/// </summary>
	[Register ("com/google/android/material/floatingactionbutton/FloatingActionButton", DoNotGenerateAcw = true)]
	public class FloatingActionButton : ImageView
	{
		public FloatingActionButton (Context context) : base (context) { }
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected FloatingActionButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
