// Stand-in for MPAndroidChart (MikePhil.Charting.Util): a point of floats.
using System;
using Android.Runtime;

namespace MikePhil.Charting.Util
{
	[Register ("com/github/mikephil/charting/utils/MPPointF", DoNotGenerateAcw = true)]
	public class MPPointF : Java.Lang.Object
	{
		public MPPointF (float x, float y)
		{
			X = x;
			Y = y;
		}

		protected MPPointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float X { get; set; }
		public float Y { get; set; }
	}
}
