// Stand-in for Mono.Android's Android.TextClassifiers: a namespace the app only imports.
using System;
using Android.Runtime;

namespace Android.TextClassifiers
{
	[Register ("android/view/textclassifier/TextClassification", DoNotGenerateAcw = true)]
	public sealed class TextClassification : Java.Lang.Object
	{
		public TextClassification () { }
		internal TextClassification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
