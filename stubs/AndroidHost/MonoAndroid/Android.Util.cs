// Stand-in for Mono.Android's Android.Util: display metrics, text-size units and the attribute set of an inflated view.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
		Pt = 3,
		In = 4,
		Mm = 5,
	}

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics () { }
		protected DisplayMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float Density { get; set; }
	}

	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject, IJavaPeerable
	{
	}
}
