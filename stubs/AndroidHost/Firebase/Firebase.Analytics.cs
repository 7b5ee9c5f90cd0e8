// Stand-in for Firebase Analytics: the events the app logs.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Analytics
{
	[Register ("com/google/firebase/analytics/FirebaseAnalytics", DoNotGenerateAcw = true)]
	public sealed class FirebaseAnalytics : Java.Lang.Object
	{
		public FirebaseAnalytics () { }
		internal FirebaseAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static FirebaseAnalytics GetInstance (Context context) => default;

		public void LogEvent (string name, Bundle @params) { }
	}
}
