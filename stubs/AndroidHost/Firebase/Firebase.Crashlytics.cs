// Stand-in for Firebase Crashlytics: the exceptions the app records.
using System;
using Android.Runtime;
using Java.Lang;

namespace Firebase.Crashlytics
{
	[Register ("com/google/firebase/crashlytics/FirebaseCrashlytics", DoNotGenerateAcw = true)]
	public class FirebaseCrashlytics : Java.Lang.Object
	{
		public FirebaseCrashlytics () { }
		protected FirebaseCrashlytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static FirebaseCrashlytics Instance { get; set; } = new FirebaseCrashlytics ();

		public virtual void RecordException (Throwable throwable) { }
	}
}
