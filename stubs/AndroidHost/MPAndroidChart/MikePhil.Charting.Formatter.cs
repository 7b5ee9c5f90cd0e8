// Stand-in for MPAndroidChart (MikePhil.Charting.Formatter): the value formatter the app's formatters derive from.
using System;
using Android.Runtime;
using MikePhil.Charting.Components;
using MikePhil.Charting.Data;

namespace MikePhil.Charting.Formatter
{
	[Register ("com/github/mikephil/charting/formatter/ValueFormatter", DoNotGenerateAcw = true)]
	public abstract class ValueFormatter : Java.Lang.Object
	{
		public ValueFormatter () { }
		protected ValueFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string GetAxisLabel (float value, AxisBase axis) => default;
		public virtual string GetBarLabel (BarEntry barEntry) => default;
		public virtual string GetPointLabel (Entry entry) => default;
	}
}
