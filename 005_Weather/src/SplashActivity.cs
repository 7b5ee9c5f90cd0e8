/*
 * Launcher activity shown with the branded launch theme, which only forwards to MainActivity and
 * closes itself.
 */
using Android.App;
using AndroidX.AppCompat.App;
using Android.OS;
using Android.Content;
using Weather.General;
using Android.Content.PM;
using WeatherPortableLibrary.General;
using Android.Widget;
using Weather.Helpers;
using Xamarin.Essentials;
using Weather.Data;

namespace Weather
{
    [Activity(
       Label = "@string/app_name",
       Theme = "@style/AppTheme.BrandedLaunch",
       MainLauncher = true,
       ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStart()
        {
            base.OnStart();
            // The forward happens in OnStart, each time the activity becomes visible.
            StartApp();
        }

        public void StartApp()
        {
            var intent = new Intent(this, typeof(MainActivity));
            // ClearTop together with SingleTop reuses a MainActivity already at the top of the
            // task instead of stacking a new one.
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.AddFlags(ActivityFlags.SingleTop);
            StartActivity(intent);
            // Finishing removes the splash from the back stack, so Back does not return to it.
            Finish();
        }
    }
}
