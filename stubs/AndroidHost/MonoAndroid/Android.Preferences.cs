// Stand-in for Mono.Android's Android.Preferences: a namespace the app only imports.
using System;
using Android.Runtime;

namespace Android.Preferences
{
	[Register ("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public class PreferenceManager : Java.Lang.Object
	{
		public PreferenceManager () { }
		protected PreferenceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
