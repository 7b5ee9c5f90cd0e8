// Stand-in for Mono.Android's Android.Text.Style: the bold/italic span the app sets on text.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/StyleSpan", DoNotGenerateAcw = true)]
	public class StyleSpan : Java.Lang.Object
	{
		public StyleSpan ([GeneratedEnum] TypefaceStyle style) { Style = style; }
		protected StyleSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public TypefaceStyle Style { get; }
	}
}
