/*
 * Fills a sun card with local sunrise and sunset times, the length of daylight and its change in
 * minutes. Inflate finds the four text views, so it must run before Update. Update converts the
 * UTC sun times into the weather's time zone, formats them in the user's 12- or 24-hour style and
 * writes all four texts. It does nothing when the time zone is missing.
 */
using System;
using System.Globalization;
using Android.Hardware;
using Android.OS;
using Android.Views;
using Android.Widget;
using Firebase.Crashlytics;
using Weather.Adapter;
using Weather.General;
using static Weather.General.HomeLayoutEditUtils;
using WeatherPortableLibrary.Data;

namespace Weather.Cards
{
    class SunviewCard : CardBase
    {

        private TextView sunriseText;
        private TextView sunsetText;
        private TextView daylighttext;
        private TextView daylightdiff;

        public SunviewCard(Android.App.Activity act) : base(act, Weather.General.HomeLayoutEditUtils.HomeLayoutCardOptions.SUNSETSUNRISE_CARD,Resource.Layout.cardview_sunview)
        {

        }

        public override void Update(WeatherInfo currweather)
        {
            if (currweather.timezone != null)
            {
                try
                {
                    // Throws for an id unknown to the device; the card then keeps its text.
                    TimeZoneInfo currentTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(currweather.timezone);

                    WeatherUtils.TimeUnits timeUnit = PreferenceUtils.Instance.CurrentTimeUnit();
                    string pattern = "HH:mm";
                    if (timeUnit == WeatherUtils.TimeUnits.HOUR_12)
                        pattern = "hh:mm tt";

                    // The DateTime taken from each offset has an unspecified kind, which
                    // ConvertTimeFromUtc treats as UTC.
                    DateTime sunsetLocal = TimeZoneInfo.ConvertTimeFromUtc(currweather.sunsetutc.DateTime, currentTimeZoneInfo);
                    DateTime sunriseLocal = TimeZoneInfo.ConvertTimeFromUtc(currweather.sunriseutc.DateTime, currentTimeZoneInfo);

                    string languageCode = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                    sunriseText.Text = Utils.Instance.TryToArabicOrPersianNumber(languageCode, sunriseLocal.ToString(pattern));
                    sunsetText.Text = Utils.Instance.TryToArabicOrPersianNumber(languageCode, sunsetLocal.ToString(pattern));

                    // Day length is the difference of the two local times. For example, sunrise at
                    // 06:12 and sunset at 20:47 give 14 hours 35 minutes, shown with two-digit
                    // hours and minutes.
                    TimeSpan ts = sunsetLocal - sunriseLocal;

                    daylighttext.Text = ts.Hours.ToString("D2") + " " + ParentActivity.GetString(Resource.String.sunviewdaylighthours) + " " + ts.Minutes.ToString("D2") + " " + ParentActivity.GetString(Resource.String.sunviewdaylightminutes);

                    // daylengthdiff is divided by 60 and rounded with Math.Round's default
                    // round-to-even rule. A value of 150 gives 2.5 and then 2, shown as +2. A
                    // value of -90 gives -2, whose minus sign comes from ToString.
                    int difference = (int)Math.Round(currweather.daylengthdiff / 60d);

                    string diftxt = "";
                    // Only positive changes get an explicit plus sign; zero is shown as 0.
                    if (difference > 0)
                    {
                        diftxt = "+" + difference.ToString() + " " + ParentActivity.GetString(Resource.String.sunviewdaylightminutes);
                    }
                    else
                    {
                        diftxt = (difference).ToString() + " " + ParentActivity.GetString(Resource.String.sunviewdaylightminutes);
                    }

                    daylightdiff.Text = diftxt;
                }
                catch (System.Exception e)
                {
                    FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
                }
            }
        }

        public override View Inflate(AndroidX.Fragment.App.Fragment frag, ViewGroup container)
        {
            View root = base.Inflate(frag, container);

            sunsetText = root.FindViewById<TextView>(Resource.Id.sunset_value);
            sunriseText = root.FindViewById<TextView>(Resource.Id.sunrise_value);

            daylighttext = root.FindViewById<TextView>(Resource.Id.daylight_hour_value);
            daylightdiff = root.FindViewById<TextView>(Resource.Id.daylight_change_value);


            return root;
        }
    }
}
