/*
 * Makes a WebView hand every link it would follow to another app through an ACTION_VIEW intent,
 * instead of loading the link in place.
 */
using Android.Webkit;
using Android.Graphics;
using Exception = System.Exception;
using Android.Content;
using Android.Net;
using Java.Lang;
using Firebase.Crashlytics;

namespace Weather.General
{
  class BaseWebViewClient : WebViewClient
 {
    private readonly WebView theView;

    public BaseWebViewClient(WebView view)
    {
      theView = view;
    }

    /// <summary>
    /// Returning true in every case means the WebView itself never navigates, even when no app can
    /// open the link; that failure is only reported to Crashlytics.
    /// </summary>
    public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
    {
      try
      {
        var intent = new Intent(Intent.ActionView, request.Url);
        view.Context.StartActivity(intent);
      }
      catch (Java.Lang.Exception e)
      {
        FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
      }
      return true;
    }

    /// <summary>
    /// This older string-based callback behaves the same way, except that a failed launch is
    /// ignored silently.
    /// </summary>
    public override bool ShouldOverrideUrlLoading(WebView view, string url)
    {
      try
      {
        var intent = new Intent(Intent.ActionView, Uri.Parse(url));
        view.Context.StartActivity(intent);
      }
      catch (Java.Lang.Exception)
      {
      }

      return true;
    }

    public override void OnPageStarted(WebView view, string url, Bitmap favicon)
    {
      base.OnPageStarted(view, url, favicon);
    }

    public override void OnPageFinished(WebView view, string url)
    {
      base.OnPageFinished(view, url);
    }
  }
}
