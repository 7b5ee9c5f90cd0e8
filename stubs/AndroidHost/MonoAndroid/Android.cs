// Stand-in for Mono.Android's Android namespace: the manifest permission names and the framework's own resource ids.
using System;
using Android.Runtime;

namespace Android
{
	[Register ("android/Manifest", DoNotGenerateAcw = true)]
	public sealed class Manifest : Java.Lang.Object
	{
		/// <summary>
		/// Empty here, unlike the Mono.Android binding, which creates a Java android.Manifest
		/// through JNI; the base constructor makes the instance its own Java object.
		/// </summary>
		public Manifest () { }
		internal Manifest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/Manifest$permission", DoNotGenerateAcw = true)]
		public sealed class Permission : Java.Lang.Object
		{
			public const string AccessBackgroundLocation = "android.permission.ACCESS_BACKGROUND_LOCATION";
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";

			public Permission () { }
			internal Permission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("android/R", DoNotGenerateAcw = true)]
	public sealed class Resource : Java.Lang.Object
	{
		public Resource () { }
		internal Resource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/R$id", DoNotGenerateAcw = true)]
		public sealed class Id : Java.Lang.Object
		{
			public const int Home = 16908332;

			public Id () { }
			internal Id (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
