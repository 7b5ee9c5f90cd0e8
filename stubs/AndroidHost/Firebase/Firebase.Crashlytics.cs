// Stand-in for Firebase Crashlytics: what the app records goes to stderr, so faults show.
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

		public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics ();

		/// <summary>A non-fatal exception: written to stderr with the managed exception it wraps (message and stack).</summary>
		public virtual void RecordException (Throwable throwable)
			=> Console.Error.WriteLine ("Crashlytics: non-fatal " + (throwable?.InnerException ?? throwable)?.ToString ());

		public virtual void Log (string message) => Console.Error.WriteLine ("Crashlytics: " + message);
	}
}
