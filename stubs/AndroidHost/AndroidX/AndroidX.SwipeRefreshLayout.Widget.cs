// Stand-in for AndroidX SwipeRefreshLayout: pull to refresh on the home page.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace AndroidX.SwipeRefreshLayout.Widget
{
	[Register ("androidx/swiperefreshlayout/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
	public class SwipeRefreshLayout : ViewGroup
	{
		public SwipeRefreshLayout (Context context) : base (context) { }
		public SwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool Refreshing { get; set; }

		public virtual void SetColorSchemeResources (params int [] colorResIds) { }
		public virtual void SetOnRefreshListener (IOnRefreshListener listener) { }
		public virtual void SetProgressBackgroundColorSchemeResource (int colorRes) { }

		[Register ("androidx/swiperefreshlayout/widget/SwipeRefreshLayout$OnRefreshListener", "", "AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout/IOnRefreshListenerInvoker")]
		public interface IOnRefreshListener : IJavaObject, IJavaPeerable
		{
			void OnRefresh ();
		}
	}
}
