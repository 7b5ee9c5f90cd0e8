/*
 * Settings screen: it loads the layout, adds a toolbar with an up arrow, places a SettingsFragment
 * in the frame and colours the toolbar from the current theme. Leaving by the up arrow or back
 * always returns Result.Ok to the caller.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Graphics.Drawable;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using AndroidX.Preference;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Snackbar;
using WeatherPortableLibrary.Data;
using Android.Content;
using WeatherPortableLibrary.General;
using Java.IO;
using Android.Graphics;
using AndroidX.Core.Content;
using WeatherPortableLibrary.Services;
using Google.Android.Material.BottomSheet;
using Android.Provider;
using Android.Media;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Xamarin.Essentials;
using Firebase.Crashlytics;
namespace Weather
{
    [Activity(Label = "SettingsActivity",
    ScreenOrientation = ScreenOrientation.Portrait)]
    public class SettingsActivity : AndroidX.AppCompat.App.AppCompatActivity
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_settings);
            Title = Resources.GetString(Resource.String.txt_settings);
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.topAppBar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            var parent = FindViewById<LinearLayout>(Resource.Id.setting_framecontainer);
            // The fragment gets the outer LinearLayout so it can work with the screen's container.
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.frmsettingwrapper, new SettingsFragment(parent)).Commit();

            // Runs after SetContentView so the toolbar can be found.
            SetTheme();
        }
        private void SetTheme()
        {

            var theme = WeatherPortableLibrary.General.SingletonBase<Weather.General.PreferenceUtils>.Instance.CurrentTheme();
            if (theme != null)
            {
                GradientDrawable gd = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] { theme.startColor, theme.endColor });
                gd.SetGradientType(GradientType.LinearGradient);
                gd.SetShape(ShapeType.Rectangle);
                var toolbar = this.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.topAppBar);
                // The toolbar takes the theme's start colour as a solid background; nothing
                // changes when no theme is set.
                toolbar.SetBackgroundColor(new Android.Graphics.Color(theme.startColor));
            }
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow enabled in OnCreate arrives as Home and takes the same path as the
                // back button.
                case global::Android.Resource.Id.Home:

                    OnBackPressed();

                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
        public override void OnBackPressed()
        {


            // base.OnBackPressed is not called; the result is set before Finish so the caller
            // receives Ok.
            SetResult(Result.Ok);
            Finish();
        }
    }
}
