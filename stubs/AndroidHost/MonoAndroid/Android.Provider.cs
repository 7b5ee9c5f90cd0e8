// Stand-in for Mono.Android's Android.Provider: the location-settings action and ContactsContract (a `using static`).
using System;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/ContactsContract", DoNotGenerateAcw = true)]
	public sealed class ContactsContract : Java.Lang.Object
	{
		public ContactsContract () { }
		internal ContactsContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public sealed class Settings : Java.Lang.Object
	{
		public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

		public Settings () { }
		internal Settings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
