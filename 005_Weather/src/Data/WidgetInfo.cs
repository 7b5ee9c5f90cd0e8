/*
 * Holds the settings and last-update times for one home-screen widget, keyed by Id. The
 * constructor fills every setting with a default; the favorite, theme and webcam start out null.
 * getBaseUrlPart builds a "lat/lon?id=cityId" fragment from the favorite's city. isValid reports
 * whether that favorite and its city are set.
 */
using System;
using Android.Content;
using Android.Widget;
using WeatherPortableLibrary.Data;
using static Weather.Data.BaseWidget;
using static Weather.General.PreferenceUtils;
using static Weather.General.WidgetUtils;

namespace Weather.Data
{
    public class WidgetInfo
    {

        public int Id;
        public DateTime updateTime;
        public DateTime updateRainTime;
        public DateTime updateAlertsTime;

        public WidgetInfo(int inID, WidgetStyle instyle)
        {
            Id = inID;
            widgetStyle = instyle;
            transparency = 165;
            theme = null;
            favorite = null;
            // The weather stamp is set 120 minutes in the past and the alerts stamp 360 minutes in
            // the past. The rain stamp is set to the present time.
            updateTime = DateTime.Now.AddMinutes(-120);
            updateRainTime = DateTime.Now;
            updateAlertsTime = DateTime.Now.AddMinutes(-360);
            bkStyle = MapGIFBackgroundStyle.DEFAULT;
            isRtl = false;
            updateMinutes = WidgetUpdateTime.MINUTES_30;
            extraInfo = ExtraWeatherInfo.EXTRA_INFO_FEELSLIKE;
            forecastFieldType = ExtraWeatherInfo.EXTRA_INFO_RAINAMOUNT;
            gpsdisabled = false;
            webcam = null;
        }

        public WidgetStyle widgetStyle { get; set; }
        public int transparency { get; set; }
        public MapGIFBackgroundStyle bkStyle { get; set; }
        public ThemeItem theme { get; set; }
        public FavoriteInfo favorite { get; set; }
        public bool isRtl { get; set; }
        public bool gpsdisabled { get; set; }
        public WidgetUpdateTime updateMinutes { get; set; }
        public ExtraWeatherInfo extraInfo { get; set; }
        public ExtraWeatherInfo forecastFieldType { get; set; }
        public Webcam webcam { get; set; }

        public string getBaseUrlPart()
        {
            string url = "";
            try
            {
                // ToString follows the current culture, so a decimal-comma locale prints 52,5. The
                // Replace turns that into 52.5, giving for example "52.5/13.4?id=" followed by the
                // city Id.
                string lat = favorite.city.latitude.ToString() ?? "";
                lat = lat.Replace(",", ".");
                string lon = favorite.city.longitude.ToString() ?? "";
                lon = lon.Replace(",", ".");

                url = lat + "/" + lon + "?id=" + favorite.city.Id;
            }
            catch (Exception ext)
            {
                // A null favorite or city lands here. The exception is recorded in Crashlytics and
                // the method returns the empty string.
                global::Firebase.Crashlytics.FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ext));
            }
            return url;
        }

        public bool isValid()
        {
            try
            {
                // Only a missing favorite or a missing city makes the widget invalid; no other
                // field is checked.
                if (favorite == null)return false;
                if (favorite.city == null)return false;
            }
            catch (Exception) { }
            return true;
        }
    }
}
