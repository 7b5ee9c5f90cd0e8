// Stand-in for AndroidX AppCompat (AndroidX.AppCompat.Widget): the tool bar and the AppCompat views other libraries build on.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/AppCompatButton", DoNotGenerateAcw = true)]
	public class AppCompatButton : Button
	{
		public AppCompatButton (Context context) : base (context) { }
		public AppCompatButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/AppCompatImageView", DoNotGenerateAcw = true)]
	public class AppCompatImageView : ImageView
	{
		public AppCompatImageView (Context context) : base (context) { }
		public AppCompatImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/AppCompatSeekBar", DoNotGenerateAcw = true)]
	public class AppCompatSeekBar : SeekBar
	{
		public AppCompatSeekBar (Context context) : base (context) { }
		public AppCompatSeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatSeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
	public class Toolbar : ViewGroup
	{
		public Toolbar (Context context) : base (context) { }
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
