// Stand-in for Firebase Analytics: the events the app logs and the user properties it sets, kept for the phone to list.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Analytics
{
	[Register ("com/google/firebase/analytics/FirebaseAnalytics", DoNotGenerateAcw = true)]
	public sealed class FirebaseAnalytics : Java.Lang.Object
	{
		static readonly List<string> events = new List<string> ();

		/// <summary>A new phone has logged nothing.</summary>
		internal static void Reset ()
		{
			lock (events)
				events.Clear ();
		}

		/// <summary>What was logged, in order: "name key=value …", or "user property name=value".</summary>
		internal static List<string> Events ()
		{
			lock (events)
				return events.ToList ();
		}

		FirebaseAnalytics () { }
		internal FirebaseAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static FirebaseAnalytics GetInstance (Context context) => new FirebaseAnalytics ();

		public void LogEvent (string name, Bundle @params)
		{
			var values = @params == null ? "" : string.Concat (@params.KeySet ().Select (key => " " + key + "=" + @params.Get (key)));
			lock (events)
				events.Add (name + values);
		}
	}
}
