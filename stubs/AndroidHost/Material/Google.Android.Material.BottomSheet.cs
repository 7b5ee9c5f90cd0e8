// Stand-in for Material Components (Google.Android.Material.BottomSheet): the bottom sheet dialog.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;

namespace Google.Android.Material.BottomSheet
{
	[Register ("com/google/android/material/bottomsheet/BottomSheetDialog", DoNotGenerateAcw = true)]
	public class BottomSheetDialog : AppCompatDialog
	{
		public BottomSheetDialog (Context context) : base (context) { }
		protected BottomSheetDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetContentView (View view) { }
	}
}
