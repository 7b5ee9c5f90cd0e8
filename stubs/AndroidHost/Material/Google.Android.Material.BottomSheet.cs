// Stand-in for Material Components (Google.Android.Material.BottomSheet): the bottom sheet dialog and its dialog
// fragment, shown over the screen like any dialog.
using System;
using Android.Content;
using Android.OS;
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

		/// <summary>
		/// Shows the view as plain dialog content, whereas Material's BottomSheetDialog wraps it in
		/// a sheet at the bottom.
		/// </summary>
		public override void SetContentView (View view) => base.SetContentView (view);
	}

	[Register ("com/google/android/material/bottomsheet/BottomSheetDialogFragment", DoNotGenerateAcw = true)]
	public class BottomSheetDialogFragment : AppCompatDialogFragment
	{
		public BottomSheetDialogFragment () { }
		protected BottomSheetDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override global::Android.App.Dialog OnCreateDialog (Bundle savedInstanceState) => new BottomSheetDialog (RequireContext ());
	}
}
