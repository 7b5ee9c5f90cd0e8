// Stand-in for Mono.Android's Android.Hardware: a namespace the app only imports.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	[Register ("android/hardware/SensorManager", DoNotGenerateAcw = true)]
	public abstract class SensorManager : Java.Lang.Object
	{
		protected SensorManager () { }
		protected SensorManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
