// Stand-in for Mono.Android's Android.Webkit: the web view the webcam page shows, and its client.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;

namespace Android.Webkit
{
	public enum CacheModes
	{
		Default = -1,
		Normal = 0,
		CacheElseNetwork = 1,
		NoCache = 2,
		CacheOnly = 3,
	}

	[Register ("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
	public interface IWebResourceRequest : IJavaObject, IJavaPeerable
	{
		Android.Net.Uri Url { get; }
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public abstract class WebSettings : Java.Lang.Object
	{
		protected WebSettings () { }
		protected WebSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract CacheModes CacheMode { get; set; }
		public abstract bool JavaScriptEnabled { get; set; }

		public virtual void SetAppCacheEnabled (bool flag) { }
	}

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : AbsoluteLayout
	{
		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual WebSettings Settings { get; set; }

		public virtual void LoadUrl (string url) { }
		public virtual void SetWebViewClient (WebViewClient client) { }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		public WebViewClient () { }
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon) { }
		public virtual bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request) => false;
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
	}
}
