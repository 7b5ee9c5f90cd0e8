// Stand-in for Mono.Android's Android.Icu.Util: a namespace the app only imports.
using System;
using Android.Runtime;

namespace Android.Icu.Util
{
	[Register ("android/icu/util/ULocale", DoNotGenerateAcw = true)]
	public sealed class ULocale : Java.Lang.Object
	{
		public ULocale () { }
		internal ULocale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
