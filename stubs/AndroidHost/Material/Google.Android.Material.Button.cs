// Stand-in for Material Components (Google.Android.Material.Button): plain types the app names.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.AppCompat.Widget;

namespace Google.Android.Material.Button
{
	[Register ("com/google/android/material/button/MaterialButton", DoNotGenerateAcw = true)]
	public class MaterialButton : AppCompatButton
	{
		public MaterialButton (Context context) : base (context) { }
		public MaterialButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected MaterialButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
