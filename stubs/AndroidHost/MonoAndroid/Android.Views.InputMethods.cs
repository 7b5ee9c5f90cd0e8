// Stand-in for Mono.Android's Android.Views.InputMethods: the soft keyboard.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed class InputMethodManager : Java.Lang.Object
	{
		public InputMethodManager () { }
		internal InputMethodManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Empty here; on Android it asks the input method to show its keyboard.
		/// </summary>
		public void ShowSoftInputFromInputMethod (IBinder token, [GeneratedEnum] ShowFlags flags) { }
	}

	[Flags]
	public enum ShowFlags
	{
		None = 0,
		Implicit = 1,
		Forced = 2,
	}
}
