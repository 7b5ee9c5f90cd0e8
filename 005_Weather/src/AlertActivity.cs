using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Bumptech.Glide;
using Weather.General;
using WeatherPortableLibrary.Data;

namespace Weather
{
    /// <summary>
    /// The severe-weather alerts of the current city, as the last loaded weather (CURRENT_WEATHER)
    /// holds them: each with its warning icon, title and description.
    /// </summary>
    [Activity(Label = "@string/weatheralerts",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class AlertActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_alert);

            LinearLayout alertlist = FindViewById<LinearLayout>(Resource.Id.alertlist);
            WeatherInfo weather = PreferenceUtils.Instance.GetCurrentWeather();
            List<WeatherAlertInfo> alerts = weather?.severeAlerts ?? new List<WeatherAlertInfo>();
            foreach (WeatherAlertInfo alert in alerts)
            {
                View row = LayoutInflater.Inflate(Resource.Layout.alertitem, alertlist, false);
                ImageView icon = row.FindViewById<ImageView>(Resource.Id.alerticon);
                // The same icon as the alert button on the home screen.
                Glide.With(ApplicationContext).Load(WeatherUtils.Instance.AlarmCodeToImage(alert)).Into(icon);
                row.FindViewById<TextView>(Resource.Id.title).Text = alert.title;
                row.FindViewById<TextView>(Resource.Id.description).Text = alert.description;
                alertlist.AddView(row);
            }
        }
    }
}
