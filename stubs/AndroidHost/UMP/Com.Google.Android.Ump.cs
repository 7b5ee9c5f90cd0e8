// Stand-in for Google's User Messaging Platform (Com.Google.Android.Ump): a namespace the app only imports.
using System;
using Android.Runtime;

namespace Com.Google.Android.Ump
{
	[Register ("com/google/android/ump/UserMessagingPlatform", DoNotGenerateAcw = true)]
	public class UserMessagingPlatform : Java.Lang.Object
	{
		UserMessagingPlatform () { }
		protected UserMessagingPlatform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
