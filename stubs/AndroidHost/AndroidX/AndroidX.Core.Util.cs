// Stand-in for AndroidX Core (AndroidX.Core.Util): the Pair the app aliases.
using System;
using Android.Runtime;

namespace AndroidX.Core.Util
{
	/// <summary>
	/// This stub compares Pairs by reference, while AndroidX's Pair compares both members.
	/// </summary>
	[Register ("androidx/core/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : Java.Lang.Object
	{
		public Pair (Java.Lang.Object first, Java.Lang.Object second)
		{
			First = first;
			Second = second;
		}

		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Java.Lang.Object First { get; }
		public Java.Lang.Object Second { get; }
	}
}
