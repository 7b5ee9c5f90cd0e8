// Stand-in for Mono.Android's Android.Icu.Text: TimeZoneNames, which the app only imports with `using static`.
using System;
using Android.Runtime;

namespace Android.Icu.Text
{
	[Register ("android/icu/text/TimeZoneNames", DoNotGenerateAcw = true)]
	public abstract class TimeZoneNames : Java.Lang.Object
	{
		protected TimeZoneNames () { }
		protected TimeZoneNames (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
