// Stand-in for Google Play services Tasks (Android.Gms.Tasks): the Java task a Play services call returns.
using System;
using Android.Runtime;

namespace Android.Gms.Tasks
{
	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
	public abstract class Task : Java.Lang.Object
	{
		protected Task () { }
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/gms/tasks/CancellationToken", DoNotGenerateAcw = true)]
	public abstract class CancellationToken : Java.Lang.Object
	{
		protected CancellationToken () { }
		protected CancellationToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
