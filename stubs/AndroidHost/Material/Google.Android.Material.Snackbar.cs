// Stand-in for Material Components (Google.Android.Material.Snackbar): the snack bar the app shows its messages in.
using System;
using Android.Runtime;
using Android.Views;

namespace Google.Android.Material.Snackbar
{
	[Register ("com/google/android/material/snackbar/BaseTransientBottomBar", DoNotGenerateAcw = true)]
	public abstract class BaseTransientBottomBar : Java.Lang.Object
	{
		protected BaseTransientBottomBar () { }
		protected BaseTransientBottomBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual View View { get; set; }

		public virtual void Show () { }
	}

	[Register ("com/google/android/material/snackbar/Snackbar", DoNotGenerateAcw = true)]
	public class Snackbar : BaseTransientBottomBar
	{
		public const int LengthLong = 0;

		public Snackbar () { }
		protected Snackbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Snackbar Make (View view, string text, int duration) => new Snackbar ();
	}
}
