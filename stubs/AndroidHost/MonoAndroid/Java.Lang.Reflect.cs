// Stand-in for Mono.Android's Java.Lang.Reflect: a namespace the app only imports.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Modifier", DoNotGenerateAcw = true)]
	public class Modifier : Java.Lang.Object
	{
		public Modifier () { }
		protected Modifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
