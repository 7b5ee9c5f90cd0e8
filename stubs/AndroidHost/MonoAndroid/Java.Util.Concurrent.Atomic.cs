// Stand-in for Mono.Android's Java.Util.Concurrent.Atomic: a namespace the app only imports.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public class AtomicBoolean : Java.Lang.Object
	{
		public AtomicBoolean () { }
		protected AtomicBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
