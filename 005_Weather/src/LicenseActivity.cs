using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Weather.General;

namespace Weather
{
    /// <summary>
    /// Shows one licence or policy page: the URL of the extra "licensepath" in a WebView, titled by
    /// the extra "licensename".
    /// </summary>
    [Activity(Label = "LicenseActivity",
    ScreenOrientation = ScreenOrientation.Portrait)]
    public class LicenseActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_license);
            Title = Intent.GetStringExtra("licensename");
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.topAppBar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            var webview = FindViewById<WebView>(Resource.Id.webView1);
            // Links on the page open outside the app.
            webview.SetWebViewClient(new BaseWebViewClient(webview));
            webview.LoadUrl(Intent.GetStringExtra("licensepath"));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
