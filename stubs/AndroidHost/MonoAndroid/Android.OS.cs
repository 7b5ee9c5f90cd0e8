// Stand-in for Mono.Android's Android.OS: plain types the code names.
using System;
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

			/// <summary>The API level of the stand-in phone.</summary>
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.UpsideDownCake;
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

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		public Bundle () { }
		public Bundle (int capacity) { }
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void PutString (string key, string value) { }
	}

	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public class Environment : Java.Lang.Object
	{
		public Environment () { }
		protected Environment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static string DirectoryPictures => "Pictures";
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		public Handler (Looper looper) { Looper = looper; }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Looper Looper { get; }

		public bool PostDelayed (Action action, long delayMillis) => false;
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => false;
	}

	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject, IJavaPeerable
	{
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		public Looper () { }
		internal Looper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Looper MainLooper { get; set; } = new Looper ();
	}
}
