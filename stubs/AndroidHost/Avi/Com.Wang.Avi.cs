// Stand-in for AVLoadingIndicatorView (Com.Wang.Avi): the loading indicator; Show makes it visible, Hide takes it
// off the screen (Gone), at once.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.Wang.Avi
{
	[Register ("com/wang/avi/AVLoadingIndicatorView", DoNotGenerateAcw = true)]
	public sealed class AVLoadingIndicatorView : View
	{
		public AVLoadingIndicatorView (Context context) : base (context) { }
		public AVLoadingIndicatorView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal AVLoadingIndicatorView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void Hide () => Visibility = ViewStates.Gone;
		public void Show () => Visibility = ViewStates.Visible;
	}
}
