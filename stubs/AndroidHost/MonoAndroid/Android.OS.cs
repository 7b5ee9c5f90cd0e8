// Stand-in for Mono.Android's Android.OS: the build version, bundles that keep their values, and the handler and looper
// of the phone's one UI thread (posts go to the phone's UI loop).
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public class Build : Java.Lang.Object
	{
		public Build () { }
		protected Build (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public class VERSION : Java.Lang.Object
		{
			public VERSION () { }
			protected VERSION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>The API level of the stand-in phone (a test may set another; a new phone starts at 34).</summary>
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.UpsideDownCake;

			internal static void Reset () => SdkInt = BuildVersionCodes.UpsideDownCake;
		}
	}

	public enum BuildVersionCodes
	{
		Kitkat = 19,
		Lollipop = 21,
		M = 23,
		N = 24,
		O = 26,
		P = 28,
		Q = 29,
		R = 30,
		S = 31,
		Tiramisu = 33,
		UpsideDownCake = 34,
	}

	/// <summary>Values by key, as put (strings, numbers, booleans, arrays, bundles).</summary>
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle () { }
		/// <summary>
		/// The capacity is ignored here; the dictionary grows as values are put.
		/// </summary>
		public Bundle (int capacity) { }
		public Bundle (Bundle b)
		{
			if (b != null)
				PutAll (b);
		}

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Size () => values.Count;
		public ICollection<string> KeySet () => values.Keys.ToList ();
		public bool ContainsKey (string key) => values.ContainsKey (key);
		public void Remove (string key) => values.Remove (key);
		public void Clear () => values.Clear ();

		public void PutAll (Bundle bundle)
		{
			foreach (var (key, value) in bundle.values)
				values [key] = value;
		}

		/// <summary>The value as it was put (a C# value or a Java object), or null.</summary>
		public object Get (string key) => values.GetValueOrDefault (key);

		internal void Put (string key, object value) => values [key] = value;

		T Get<T> (string key, T defaultValue) => values.TryGetValue (key, out var v) && v is T t ? t : defaultValue;

		public void PutString (string key, string value) => values [key] = value;
		public void PutInt (string key, int value) => values [key] = value;
		public void PutLong (string key, long value) => values [key] = value;
		public void PutFloat (string key, float value) => values [key] = value;
		public void PutBoolean (string key, bool value) => values [key] = value;
		public void PutIntArray (string key, int [] value) => values [key] = value;

		public string GetString (string key) => Get<string> (key, null);
		public string GetString (string key, string defaultValue) => Get (key, defaultValue);
		public int GetInt (string key, int defaultValue = 0) => Get (key, defaultValue);
		/// <summary>
		/// An int value is widened and returned here, whereas Android gives the default for a value
		/// that was not put as a long.
		/// </summary>
		public long GetLong (string key, long defaultValue = 0) => values.TryGetValue (key, out var v) && (v is long || v is int) ? Convert.ToInt64 (v) : defaultValue;
		public float GetFloat (string key, float defaultValue = 0) => Get (key, defaultValue);
		public bool GetBoolean (string key, bool defaultValue = false) => Get (key, defaultValue);
		public int [] GetIntArray (string key) => Get<int []> (key, null);
		public string [] GetStringArray (string key) => Get<string []> (key, null);

		public override string ToString () => "Bundle[{" + string.Join (", ", values.Select (p => p.Key + "=" + Describe (p.Value))) + "}]";

		internal static string Describe (object value) => value switch {
			null => "null",
			string s => s,
			bool b => b ? "true" : "false",
			int [] a => "[" + string.Join (", ", a) + "]",
			string [] a => "[" + string.Join (", ", a) + "]",
			IFormattable f => f.ToString (null, System.Globalization.CultureInfo.InvariantCulture),
			_ => value.ToString (),
		};
	}

	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public class Environment : Java.Lang.Object
	{
		public Environment () { }
		protected Environment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static string DirectoryPictures => "Pictures";
	}

	/// <summary>Posts work to the phone's UI thread, at once or after a delay (the delay runs on a timer).</summary>
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		/// <summary>
		/// Always the main looper here; on Android this takes the calling thread's looper and
		/// throws when that thread has none.
		/// </summary>
		public Handler () : this (Looper.MainLooper) { }
		public Handler (Looper looper) { Looper = looper; }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Looper Looper { get; }

		public bool Post (Action action) => PostDelayed (action, 0);
		public bool Post (Java.Lang.IRunnable r) => PostDelayed (r.Run, 0);
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => PostDelayed (r.Run, delayMillis);

		public bool PostDelayed (Action action, long delayMillis)
		{
			// The handler's looper plays no part here: every post goes to the phone's UI loop and
			// the result is always true, though Android gives false when the looper has quit.
			Phone.Current.PostDelayed (action, TimeSpan.FromMilliseconds (Math.Max (0, delayMillis)));
			return true;
		}
	}

	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject, IJavaPeerable
	{
	}

	/// <summary>The phone has one looper: the UI thread's.</summary>
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		Looper () { }
		internal Looper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Looper MainLooper { get; } = new Looper ();
	}
}
