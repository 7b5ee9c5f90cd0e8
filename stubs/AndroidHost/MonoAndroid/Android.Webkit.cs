// Stand-in for Mono.Android's Android.Webkit: the web view the webcam page shows, and its client. The view keeps the
// URL (or data) it was told to load and tells its client the page started and finished, on the UI loop; nothing is
// fetched or rendered. The screen shows the URL.
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidHost;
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
	public class WebView : AbsoluteLayout, IScreenText
	{
		WebViewClient client;

		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual WebSettings Settings { get; } = new ViewSettings ();

		/// <summary>The URL last given to LoadUrl; null before any.</summary>
		public virtual string Url { get; private set; }

		/// <summary>The client hears the page start and finish after LoadUrl returns, as a loaded page would tell it.</summary>
		public virtual void LoadUrl (string url)
		{
			Url = url;
			var page = client;
			if (page != null)
				new Handler (Looper.MainLooper).Post (() => {
					page.OnPageStarted (this, url, null);
					page.OnPageFinished (this, url);
				});
		}

		public virtual void SetWebViewClient (WebViewClient client) => this.client = client;

		public string ScreenText => "[web " + (Url ?? "(nothing loaded)") + "]";

		/// <summary>The view's settings: kept as set.</summary>
		sealed class ViewSettings : WebSettings
		{
			public override CacheModes CacheMode { get; set; } = CacheModes.Default;
			public override bool JavaScriptEnabled { get; set; }
			public bool AppCacheEnabled { get; private set; }

			public override void SetAppCacheEnabled (bool flag) => AppCacheEnabled = flag;
		}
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
