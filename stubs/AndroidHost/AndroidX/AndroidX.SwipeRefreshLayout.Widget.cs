// Stand-in for AndroidX SwipeRefreshLayout: pull to refresh on the home page. The phone's swipe is PerformRefresh ().
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace AndroidX.SwipeRefreshLayout.Widget
{
	[Register ("androidx/swiperefreshlayout/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
	public class SwipeRefreshLayout : ViewGroup, AndroidHost.IScreenText
	{
		IOnRefreshListener listener;

		public SwipeRefreshLayout (Context context) : base (context) { }
		public SwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Whether the spinner shows. Setting it from code does not call the listener, as on Android.</summary>
		public virtual bool Refreshing { get; set; }

		public virtual void SetColorSchemeResources (params int [] colorResIds) { }
		public virtual void SetOnRefreshListener (IOnRefreshListener listener) => this.listener = listener;
		public virtual void SetProgressBackgroundColorSchemeResource (int colorRes) { }

		/// <summary>
		/// The user's pull-down: the spinner starts and the listener's OnRefresh runs (the app stops the spinner).
		/// A pull while it already refreshes does nothing, as on Android.
		/// </summary>
		public void PerformRefresh ()
		{
			if (Refreshing)
				return;
			Refreshing = true;
			listener?.OnRefresh ();
		}

		string AndroidHost.IScreenText.ScreenText => Refreshing ? "refreshing" : null;

		[Register ("androidx/swiperefreshlayout/widget/SwipeRefreshLayout$OnRefreshListener", "", "AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout/IOnRefreshListenerInvoker")]
		public interface IOnRefreshListener : IJavaObject, IJavaPeerable
		{
			void OnRefresh ();
		}
	}
}
