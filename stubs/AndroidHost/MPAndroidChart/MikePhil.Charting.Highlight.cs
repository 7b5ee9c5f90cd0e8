// Stand-in for MPAndroidChart (MikePhil.Charting.Highlight): the highlighted value a marker view is shown for.
using System;
using Android.Runtime;

namespace MikePhil.Charting.Highlight
{
	[Register ("com/github/mikephil/charting/highlight/Highlight", DoNotGenerateAcw = true)]
	public class Highlight : Java.Lang.Object
	{
		public Highlight () { }
		protected Highlight (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
