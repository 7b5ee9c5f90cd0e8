// Stand-in for Mono.Android's Android.Graphics.Fonts: a namespace the app only imports.
using System;
using Android.Runtime;

namespace Android.Graphics.Fonts
{
	[Register ("android/graphics/fonts/Font", DoNotGenerateAcw = true)]
	public sealed class Font : Java.Lang.Object
	{
		public Font () { }
		internal Font (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
