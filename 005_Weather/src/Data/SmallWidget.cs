/*
 * Fills Android home-screen weather widgets in one of two modes. In live mode it writes values
 * into a RemoteViews through named setter calls; in preview mode it inflates real views into a
 * LinearLayout. The constructor used decides the mode, because each constructor leaves the other
 * container null. CreateWidgetView and CreatePreviewWidgetView dispatch on the widget style to one
 * builder per layout family, and otherwise compose 1x1 layouts from small sub-views. The builders
 * share helpers for temperature, city, alert icon and extra text, and GenerateForecastLayout fills
 * the four forecast cards for either target. Radar, webcam and background images arrive later
 * through Glide.
 */
using Android.Appwidget;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text.Style;
using Android.Text;
using Android.Widget;
using Bumptech.Glide.Load.Model;
using Bumptech.Glide.Request;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Essentials;
using static Weather.General.PreferenceUtils;
using static Weather.General.WeatherUtils;
using Android.Views;
using Android.Graphics;
using Android.Util;
using System.Linq;
using Bumptech.Glide.Signature;
using Bumptech.Glide;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Firebase.Crashlytics;

namespace Weather.Data
{
    /// <summary>
    /// Renders one widget. The widget's settings and weather come from BaseWidget through
    /// GetWigetInfo, GetWidgetStyle and GetThemeInfo, so each builder fetches them itself instead
    /// of keeping them in fields.
    /// </summary>
    public class SmallWidget : BaseWidget
    {
        /// <summary>
        /// Set only by the live constructor. CreateWidgetView tests it for null and does nothing
        /// for a preview instance.
        /// </summary>
        AppWidgetManager widgetManger;
        /// <summary>
        /// Target of every live builder; calls on it record changes to the widget's views. It is
        /// null for a preview instance, so the live builders must not run then.
        /// </summary>
        RemoteViews widgetContainer;
        /// <summary>
        /// Host for previews. Each preview builder clears it and then adds a freshly inflated
        /// layout. Its own id must be gradiant_Layout, because the builders look that id up on it
        /// after clearing it, when it has no children left.
        /// </summary>
        LinearLayout linearContainer;
        /// <summary>
        /// Supplies strings, colours, the layout inflater and the Glide request scope in both
        /// modes.
        /// </summary>
        Context context;

        /// <summary>
        /// Live mode: the RemoteViews and the manager describe an existing home-screen widget, and
        /// linearContainer stays null.
        /// </summary>
        public SmallWidget(WidgetInfo info, RemoteViews WidgetContainer, AppWidgetManager appWidgetManager, Context context) : base(info)
        {
            widgetManger = appWidgetManager;
            widgetContainer = WidgetContainer;
            this.context = context;
        }

        /// <summary>
        /// Preview mode: widgetManger and widgetContainer stay null, so only the preview methods
        /// may be called on this instance.
        /// </summary>
        public SmallWidget(WidgetInfo info, LinearLayout WidgetContainer, Context context) : base(info)
        {
            widgetManger = null;
            linearContainer = WidgetContainer;
            this.context = context;
        }
        /// <summary>
        /// Builds the 4x1 clock-with-weather layout. The time and date are TextClocks that tick on
        /// their own in the city's time zone. Icon, temperature, city and extra line are fixed when
        /// this method runs. Any exception replaces the date line with a fixed English message.
        /// </summary>
        public void CreateWidgetView41Simple()
        {
            try
            {
                //layout4x1_clock_simple
                WidgetInfo info = GetWigetInfo();
                // With no favorite or no weather yet, an empty WeatherInfo is used, so the code
                // below reads fields instead of failing on null. What it then shows depends on
                // WeatherInfo's defaults. With no favorite at all, the tracklocation check below
                // throws and the outer catch shows the message.
                WeatherInfo currentWeather = null;
                if (info.favorite == null || info.favorite.currentWeather == null)
                { currentWeather = new WeatherInfo(); }
                else
                {
                    currentWeather = info.favorite.currentWeather;
                }

                // Made visible up front; only the GPS-disabled check at the end may hide them
                // again.
                widgetContainer.SetViewVisibility(Resource.Id.widget_current_icon, ViewStates.Visible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_temperature_value, ViewStates.Visible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_currextra, ViewStates.Visible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_city, ViewStates.Visible);

                // When this preference is on, the icon follows the first hourly forecast entry
                // instead of the current observation. Either way, partofday "d" picks the day icon
                // and any other value the night icon. An empty forecast list then throws, and the
                // catch shows the error text.
                bool useforecast = Preferences.Get("useforecast_weathercondition", false);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(useforecast ? currentWeather.forecast[0].weathercode : currentWeather.weathercode, currentWeather.partofday == "d");
                // The helper returns the drawable id as text, so Convert.ToInt32 parses it back.
                // Non-numeric text throws a FormatException into the outer catch.
                widgetContainer.SetImageViewResource(Resource.Id.widget_current_icon, Convert.ToInt32(ResId));

                SetCity(widgetContainer, Resource.Id.widget_city);
                SetExtraInfo(widgetContainer, Resource.Id.widget_currextra, currentWeather, info.extraInfo);


                // The unit label sits in its own view because SetTemperature writes only the
                // number. Any unit other than Fahrenheit is labelled °C.
                Weather.General.WeatherUtils.TempUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTempUnit("");
                string degreeUnit = "°C";
                if (unit == Weather.General.WeatherUtils.TempUnits.FAHRENHEIT)
                {
                    degreeUnit = "°F";
                }
                widgetContainer.SetTextViewText(Resource.Id.widget_degree_style, degreeUnit);
                // This layout reports problems in the date line, so the description view stays
                // hidden.
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Invisible);

                // The GPS badge is only switched on here, never off, so it keeps the layout's
                // default when tracking is off.
                if (info.favorite.city.tracklocation)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widget_gps_indicator, ViewStates.Visible);
                    widgetContainer.SetImageViewResource(Resource.Id.widget_gps_indicator, Resource.Drawable.ic_trackinglocation);
                }
                // In 12-hour mode the clock pattern drops the marker, and a separate view shows AM
                // or PM.
                Weather.General.WeatherUtils.TimeUnits timeUnit = SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit("");
                string hourMinFormat = "HH:mm";
                string amPmFormat = "";
                // Hidden unless 12-hour mode turns it on below.
                widgetContainer.SetViewVisibility(Resource.Id.widget_textclock_ampm, ViewStates.Invisible);
                if (timeUnit == Weather.General.WeatherUtils.TimeUnits.HOUR_12)
                {
                    // TextClock patterns follow Android date-format syntax, so hh gives the
                    // 12-hour hour with a leading zero; for example, 15:07 shows as 03:07.
                    hourMinFormat = "hh:mm";
                    widgetContainer.SetViewVisibility(Resource.Id.widget_textclock_ampm, ViewStates.Visible);
                    amPmFormat = "tt";
                    // An unknown time zone id throws inside this block; the catch leaves the
                    // marker view without new text.
                    try
                    {
                        // The marker is computed once with the .NET "tt" specifier, in the current
                        // culture, from the city's time. It is plain text, so it does not switch
                        // from AM to PM until this method runs again. For example, a build at
                        // 11:58 keeps showing AM after noon.
                        DateTime myDateTime = DateTime.Now;
                        if (!string.IsNullOrEmpty(currentWeather.timezone))
                        {
                            // The same id is passed to TextClock.setTimeZone below, so it must be
                            // one that both .NET and Java recognise.
                            TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById(currentWeather.timezone);
                            myDateTime = TimeZoneInfo.ConvertTime(DateTime.Now, timeZone);
                        }
                        widgetContainer.SetTextViewText(Resource.Id.widget_textclock_ampm, myDateTime.ToString(amPmFormat));
                    }
                    catch (Exception) { }
                }
                // setTimeZone is invoked by name on the remote TextClock. A null id there makes
                // the clock use the device's own zone.
                widgetContainer.SetString(Resource.Id.widget_text_clock, "setTimeZone", currentWeather.timezone);
                // Both patterns get the same value, so the app's 12/24-hour preference decides the
                // format rather than the device setting that makes TextClock choose between them.
                widgetContainer.SetCharSequence(Resource.Id.widget_text_clock, "setFormat24Hour", new Java.Lang.String(hourMinFormat));
                widgetContainer.SetCharSequence(Resource.Id.widget_text_clock, "setFormat12Hour", new Java.Lang.String(hourMinFormat));

                widgetContainer.SetString(Resource.Id.widget_textclock_date, "setTimeZone", currentWeather.timezone);

                // The date pattern is the preference's day-month format preceded by "E, " (the
                // abbreviated weekday). It is applied in the city's zone, like the time.
                string dateFormat = SingletonBase<PreferenceUtils>.Instance.GetDateMonthInTextFormat();

                widgetContainer.SetCharSequence(Resource.Id.widget_textclock_date, "setFormat24Hour", new Java.Lang.String("E, " + dateFormat));
                widgetContainer.SetCharSequence(Resource.Id.widget_textclock_date, "setFormat12Hour", new Java.Lang.String("E, " + dateFormat));




                // Passing false keeps the text size from the layout. SetTemperature leaves the
                // view untouched when the widget or its weather is missing.
                SetTemperature(widgetContainer, Resource.Id.widget_temperature_value, false);
                // With GPS off, the message replaces the date text and the weather views are
                // hidden, while the time clock keeps running.
                if (info.gpsdisabled)
                {
                    widgetContainer.SetTextViewText(Resource.Id.widget_textclock_date, context.GetString(Resource.String.gpsisdisabled));
                    widgetContainer.SetViewVisibility(Resource.Id.widget_current_icon, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_temperature_value, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_currextra, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_city, ViewStates.Invisible);
                }
            }
            catch (Exception)
            {
                // Fallback for any failure above. Views set before the failure keep their values.
                widgetContainer.SetTextViewText(Resource.Id.widget_textclock_date, "Problem retrieving weather information");
            }


        }
        /// <summary>
        /// Builds the three 4x1 forecast styles: current icon, temperature, city and alert bell,
        /// plus four cards from GenerateForecastLayout. With GPS disabled, or on a failure, the
        /// card strip is replaced by the description text.
        /// </summary>
        public void CreateWidgetView41Forecast()
        {
            // Read outside the try, so a failure here reaches the caller instead of the fallback
            // below.
            WidgetInfo info = GetWigetInfo();
            try
            {


                //layout4x1_forecast_simple
                WeatherInfo currentWeather = null;
                if (info.favorite == null || info.favorite.currentWeather == null)
                { currentWeather = new WeatherInfo(); }
                else
                {
                    currentWeather = info.favorite.currentWeather;
                }

                bool useforecast = Preferences.Get("useforecast_weathercondition", false);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(useforecast ? currentWeather.forecast[0].weathercode : currentWeather.weathercode, currentWeather.partofday == "d");
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Invisible);

                widgetContainer.SetViewVisibility(Resource.Id.widget_forecast_temp, ViewStates.Visible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_forecast_weathericon, ViewStates.Visible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_degree_style, ViewStates.Visible);

                widgetContainer.SetImageViewResource(Resource.Id.widget_forecast_weathericon, Convert.ToInt32(ResId));
                SetTemperature(widgetContainer, Resource.Id.widget_forecast_temp, false);
                SetCity(widgetContainer, Resource.Id.widget_forecast_city);
                // Shows the bell for the first severe alert, or hides it when there are none.
                SetAlarmInfo(widgetContainer, Resource.Id.widget_alarminfo, currentWeather);

                Weather.General.WeatherUtils.TempUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTempUnit("");
                string degreeUnit = "°C";
                if (unit == Weather.General.WeatherUtils.TempUnits.FAHRENHEIT)
                {
                    degreeUnit = "°F";
                }
                widgetContainer.SetTextViewText(Resource.Id.widget_degree_style, degreeUnit);



                // Shown before the cards are filled; only the GPS check or the catch hides it
                // again.
                widgetContainer.SetViewVisibility(Resource.Id.widgetforecast, ViewStates.Visible);

                // Writes straight into widgetContainer because the view argument is null. It
                // catches and records its own errors, so a bad forecast never reaches the catch
                // here; it only leaves the strip partly filled.
                GenerateForecastLayout(info, null);
                if (info.favorite.city.tracklocation)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widget_gps_indicator, ViewStates.Visible);
                    widgetContainer.SetImageViewResource(Resource.Id.widget_gps_indicator, Resource.Drawable.ic_trackinglocation);
                }
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Invisible);


                // Overrides what was drawn above: the current weather and the strip are hidden,
                // and the description shows the GPS message.
                if (info.gpsdisabled)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widget_forecast_temp, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_degree_style, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_forecast_weathericon, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widgetforecast, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                    widgetContainer.SetTextViewText(Resource.Id.widget_description, context.GetString(Resource.String.gpsisdisabled));
                }




            }
            catch (Exception ex)
            {
                // Reported to Crashlytics, then the strip is replaced by a fixed English message.
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));

                widgetContainer.SetViewVisibility(Resource.Id.widgetforecast, ViewStates.Invisible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                widgetContainer.SetTextViewText(Resource.Id.widget_description, "Problem retrieving weather information");
            }
        }
        /// <summary>
        /// Builds the 2x2 rain layout: a radar image fetched from the app's server for the city,
        /// plus the current icon, temperature, city and bell. Glide downloads the image after this
        /// method returns and pushes it straight to the widget.
        /// </summary>
        public void GenerateWidgetViewRain()
        {
            try
            {
                //layout2x2_rain

                WidgetInfo info = GetWigetInfo();
                WeatherInfo currentWeather = null;
                if (info.favorite == null || info.favorite.currentWeather == null)
                { currentWeather = new WeatherInfo(); }
                else
                {
                    currentWeather = info.favorite.currentWeather;
                }

                // Uri.EscapeDataString throws on null, so a missing zone becomes an empty tz
                // parameter. This writes into the favorite's own WeatherInfo object, not into a
                // copy.
                if (currentWeather.timezone == null) { currentWeather.timezone = ""; }
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Invisible);
                bool useforecast = Preferences.Get("useforecast_weathercondition", false);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(useforecast ? currentWeather.forecast[0].weathercode : currentWeather.weathercode, currentWeather.partofday == "d");
                try
                {
                    // Used only to make the cache key unique; see the signature below.
                    DateTime currentDateTime = DateTime.UtcNow;

                    string style = "";
                    string timezone = currentWeather.timezone;
                    if (info.bkStyle == MapGIFBackgroundStyle.SATTELITE)
                    {
                        style = "satellite";
                    }
                    // Slashes in zone ids must not break the query; for example, "Europe/Paris"
                    // becomes "Europe%2FParis".
                    timezone = Uri.EscapeDataString(timezone);
                    // The style parameter is "satellite" or empty. The city id forms the last path
                    // segment, and the coordinates are written with a decimal point in any language.
                    string imageUrl = SingletonBase<Weather.General.Globals>.Instance.RadarImageUrl() + info.favorite.city.Id + "?tz=" + timezone + "&style=" + style + "&lat=" + info.favorite.city.latitude.ToString(CultureInfo.InvariantCulture) + "&lon=" + info.favorite.city.longitude.ToString(CultureInfo.InvariantCulture);

                    // Allows up to 90000 ms (90 seconds) for the download. The signature is the
                    // current time in 100-nanosecond file-time ticks, so each build asks Glide for
                    // a new key and never gets a cached radar frame back.
                    RequestOptions opt = new RequestOptions().Apply(RequestOptions.TimeoutOf(90000)).Apply(RequestOptions.SignatureOf(new ObjectKey(currentDateTime.ToFileTime())));

                    // The API key travels in an Authorization Bearer header on this request, not
                    // in the URL.
                    GlideUrl gurl = new GlideUrl(imageUrl, new LazyHeaders.Builder()
                                            .AddHeader("Authorization", "Bearer " + SingletonBase<WeatherPortableLibrary.General.ApiUtils>.Instance.ServerApiKey())
                                            .Build());


                    // Binds the result to the rain image of widget info.Id. When the download
                    // finishes, the target pushes the bitmap to that widget itself.
                    Bumptech.Glide.Request.Target.AppWidgetTarget target = new Bumptech.Glide.Request.Target.AppWidgetTarget(context, Resource.Id.widget_rain_image, widgetContainer, info.Id);

                    // AsBitmap is needed because AppWidgetTarget takes bitmaps. Download failures
                    // happen later inside Glide and never reach the catch below, which only sees
                    // errors while the request is being built.
                    Glide.With(context).AsBitmap().Load(gurl).Apply(opt).Into(target);


                }
                catch (Exception)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widget_rain_image, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                    widgetContainer.SetTextViewText(Resource.Id.widget_description, context.GetString(Resource.String.error_retrieving));
                }


                if (info.favorite.city.tracklocation)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widget_gps_indicator, ViewStates.Visible);
                    widgetContainer.SetImageViewResource(Resource.Id.widget_gps_indicator, Resource.Drawable.ic_trackinglocation);
                }

                // Same current-conditions block as the 4x1 forecast layout, using the same view
                // ids.
                widgetContainer.SetImageViewResource(Resource.Id.widget_forecast_weathericon, Convert.ToInt32(ResId));
                SetTemperature(widgetContainer, Resource.Id.widget_forecast_temp, false);
                SetCity(widgetContainer, Resource.Id.widget_forecast_city);
                SetAlarmInfo(widgetContainer, Resource.Id.widget_alarminfo, currentWeather);

                widgetContainer.SetViewVisibility(Resource.Id.widget_rain_image, ViewStates.Visible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Invisible);

                // With GPS off, the description shows the GPS message and the forecast strip id is
                // hidden; the radar image view stays visible.
                if (info.gpsdisabled)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widgetforecast, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                    widgetContainer.SetTextViewText(Resource.Id.widget_description, context.GetString(Resource.String.gpsisdisabled));
                }
            }
            catch (Exception ex)
            {
                // Reported, then the radar image is hidden and the fixed message is shown.
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));

                widgetContainer.SetViewVisibility(Resource.Id.widget_rain_image, ViewStates.Invisible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                widgetContainer.SetTextViewText(Resource.Id.widget_description, "Problem retrieving weather information");
            }
        }

        /// <summary>
        /// Builds the 2x2 webcam layout: the chosen webcam's current image, loaded without an
        /// authorization header, plus the same current-conditions block as the rain layout. This
        /// builder has no GPS-disabled handling.
        /// </summary>
        public void GenerateWidgetViewWebcam()
        {
            try
            {
                WidgetInfo info = GetWigetInfo();
                WeatherInfo currentWeather = null;
                if (info.favorite == null || info.favorite.currentWeather == null)
                { currentWeather = new WeatherInfo(); }
                else
                {
                    currentWeather = info.favorite.currentWeather;
                }

                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Invisible);
                bool useforecast = Preferences.Get("useforecast_weathercondition", false);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(useforecast ? currentWeather.forecast[0].weathercode : currentWeather.weathercode, currentWeather.partofday == "d");
                try
                {
                    // Only feeds the cache signature, so each build fetches a fresh webcam frame.
                    DateTime currentDateTime = DateTime.Now;

                    RequestOptions opt = new RequestOptions().Apply(RequestOptions.TimeoutOf(90000)).Apply(RequestOptions.SignatureOf(new ObjectKey(currentDateTime.ToFileTime())));


                    // With no webcam selected, this dereference throws, and the inner catch hides
                    // the image and shows the retrieval error.
                    GlideUrl gurl = new GlideUrl(info.webcam.currentImageUrl);


                    Bumptech.Glide.Request.Target.AppWidgetTarget target = new Bumptech.Glide.Request.Target.AppWidgetTarget(context, Resource.Id.widget_webcam_image, widgetContainer, info.Id);

                    Glide.With(context).AsBitmap().Load(gurl).Apply(opt).Into(target);


                }
                catch (Exception)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widget_webcam_image, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                    widgetContainer.SetTextViewText(Resource.Id.widget_description, context.GetString(Resource.String.error_retrieving));
                }



                if (info.favorite.city.tracklocation)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widget_gps_indicator, ViewStates.Visible);
                    widgetContainer.SetImageViewResource(Resource.Id.widget_gps_indicator, Resource.Drawable.ic_trackinglocation);
                }

                widgetContainer.SetImageViewResource(Resource.Id.widget_forecast_weathericon, Convert.ToInt32(ResId));
                SetTemperature(widgetContainer, Resource.Id.widget_forecast_temp, false);
                SetCity(widgetContainer, Resource.Id.widget_forecast_city);
                SetAlarmInfo(widgetContainer, Resource.Id.widget_alarminfo, currentWeather);

                // Without a webcam the error text shown above stays.
                widgetContainer.SetViewVisibility(Resource.Id.widget_webcam_image, info.webcam != null ? ViewStates.Visible : ViewStates.Invisible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, info.webcam != null ? ViewStates.Invisible : ViewStates.Visible);

                // The caption comes from the webcam record, not from the favorite's city.
                if (info.webcam != null)
                {
                    widgetContainer.SetTextViewText(Resource.Id.widget_webcam_city, info.webcam.city);
                }

            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));

                widgetContainer.SetViewVisibility(Resource.Id.widget_webcam_image, ViewStates.Invisible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                widgetContainer.SetTextViewText(Resource.Id.widget_description, "Problem retrieving weather information");
            }
        }

        /// <summary>
        /// Returns the decimal digits of source, most significant first: digits are pushed starting
        /// from the lowest, and a Stack enumerates the last pushed first. For example, 47 pushes 7
        /// then 4 and yields 4, 7. Zero yields a single 0, and a negative number yields nothing.
        /// </summary>
        public IEnumerable<int> GetDigits(int source)
        {

            Stack<int> digits = new Stack<int>();
            if (source == 0) digits.Push(source);
            while (source > 0)
            {
                int lastDigit = source % 10;
                source /= 10;
                digits.Push(lastDigit);
            }
            return digits;
        }


        /// <summary>
        /// Maps a single digit to its clock image; any value outside 0 to 9 shows as the zero
        /// image.
        /// </summary>
        private int FindClockDigitRes(int digit)
        {
            switch (digit)
            {
                case 0:
                    {
                        return Resource.Drawable.n0;
                    }
                case 1:
                    {
                        return Resource.Drawable.n1;
                    }
                case 2:
                    {
                        return Resource.Drawable.n2;
                    }
                case 3:
                    {
                        return Resource.Drawable.n3;
                    }
                case 4:
                    {
                        return Resource.Drawable.n4;
                    }
                case 5:
                    {
                        return Resource.Drawable.n5;
                    }
                case 6:
                    {
                        return Resource.Drawable.n6;
                    }
                case 7:
                    {
                        return Resource.Drawable.n7;
                    }
                case 8:
                    {
                        return Resource.Drawable.n8;
                    }
                case 9:
                    {
                        return Resource.Drawable.n9;
                    }
            }
            return Resource.Drawable.n0;
        }



        /// <summary>
        /// Fills the four forecast cards in both modes: with view null it writes into
        /// widgetContainer, otherwise into the given inflated preview view. The card source depends
        /// on the style: day parts from GenerateWeatherCards, today plus three days, or four
        /// upcoming hours. Each card gets a label, an icon, temperature text and, where the layout
        /// has it, a field chosen by forecastFieldType. Errors are recorded and stop filling at the
        /// failing card.
        /// </summary>
        private void GenerateForecastLayout(WidgetInfo widget, View view)
        {
            try
            {

                // Without weather nothing is written, and the cards keep the layout's contents.
                if (widget.favorite.currentWeather == null) { return; }


                // At most one of these is set by the branches below. The card loop reads cards
                // when it is not null and genCards otherwise. A style matching no branch leaves
                // both null, and the loop throws on the first card into the outer catch.
                List<Forecast> cards = null;
                List<Tuple<WeatherUtils.DayType, Forecast>> genCards = null;
                if (widget.widgetStyle == WidgetStyle.Widget_4x1_ForecastDaytime || widget.widgetStyle == WidgetStyle.Widget_4x3_ClockBig_24Hours)
                {
                    // Day-part cards carry their DayType, which becomes the card label instead of
                    // a weekday.
                    genCards = SingletonBase<WeatherUtils>.Instance.GenerateWeatherCards(widget.favorite.currentWeather);
                }
                else if (widget.widgetStyle == WidgetStyle.Widget_4x1_ForecastDays)
                {
                    try
                    {
                        bool isDay;
                        // Today's daytime entry is picked from the hourly list and becomes the
                        // first card; the isDay output is not used here.
                        Forecast todayForecast = SingletonBase<WeatherUtils>.Instance.GetPartOfDayInfo(WeatherUtils.DayType.DAY, widget.favorite.currentWeather.forecast, out isDay);
                        // GetRange copies, so inserting today below does not change forecast5d.
                        // Fewer than three daily entries, or fewer than four when the shift below
                        // applies, make GetRange throw. The catch then leaves cards null, or with
                        // three days and no today, and the loop stops at the missing card.
                        cards = widget.favorite.currentWeather.forecast5d.GetRange(0, 3);
                        if (cards.Count > 0)
                        {
                            // Compares day of month only. For example, if today is the 14th and
                            // forecast5d starts on the 14th, entries 1 to 3 (the 15th to the 17th)
                            // are taken; if it starts on the 15th, entries 0 to 2 are taken.
                            // Either way the result is today followed by three later days.
                            int firstday = cards[0].localtime.Day;
                            int todaydate = todayForecast.localtime.Day;
                            if (firstday == todaydate) { cards = widget.favorite.currentWeather.forecast5d.GetRange(1, 3); }
                        }
                        cards.Insert(0, todayForecast);
                    }
                    catch (Exception)
                    {

                    }
                }
                else if (widget.widgetStyle == WidgetStyle.Widget_4x1_ForecastHours || widget.widgetStyle == WidgetStyle.Widget_4x3_ClockBig_HourByHour || widget.widgetStyle == WidgetStyle.Widget_4x2_ClockHours)
                {
                    try
                    {

                        // Four hourly cards are taken. If the first one's time has already been
                        // reached on the city's clock, the window moves forward one hour so the
                        // first card lies in the future.
                        cards = widget.favorite.currentWeather.forecast.GetRange(0, 4);
                        if (cards.Count > 0)
                        {
                            // The current time is converted into the city's zone before it is
                            // compared with the card's local time. For example, at 14:20 city time
                            // with hourly entries from 14:00, the 14:00 entry has passed, so the
                            // cards run from 15:00 to 18:00. An unknown or null zone throws after
                            // the first GetRange, so cards stays unshifted.
                            DateTime cityNow = TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.FindSystemTimeZoneById(widget.favorite.currentWeather.timezone));
                            if (cityNow >= cards[0].localtime)
                            {
                                cards = widget.favorite.currentWeather.forecast.GetRange(1, 4);
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                else if (widget.widgetStyle == WidgetStyle.Widget_4x3_ClockBig || widget.widgetStyle == WidgetStyle.Widget_4x2_ClockDays)
                {
                    try
                    {
                        bool isDay;
                        Forecast todayForecast = SingletonBase<WeatherUtils>.Instance.GetPartOfDayInfo(WeatherUtils.DayType.DAY, widget.favorite.currentWeather.forecast, out isDay);
                        // As in the forecast-days branch, a daily list that starts with today is
                        // shifted by one, so today does not appear twice.
                        cards = widget.favorite.currentWeather.forecast5d.GetRange(0, 3);
                        if (cards.Count > 0 && cards[0].localtime.Day == todayForecast.localtime.Day) { cards = widget.favorite.currentWeather.forecast5d.GetRange(1, 3); }
                        cards.Insert(0, todayForecast);
                    }
                    catch (Exception)
                    {

                    }

                }


                // Four fixed slots. ElementAt throws when the source holds fewer than four cards;
                // earlier slots stay written and later ones keep what they had.
                for (int i = 0; i < 4; i++)
                {

                    String day = "";
                    bool isDay = true;
                    string displaytemp = "";

                    Forecast card = null;

                    if (cards != null)
                    {
                        card = cards.ElementAt(i);
                        // Only partofday "d" counts as day for the card icon.
                        isDay = card.partofday.Equals("d");
                        // LanguageUtils receives DayOfWeek as a number, with Sunday as 0. An empty
                        // answer falls back to the current culture's abbreviated day name.
                        day = SingletonBase<LanguageUtils>.Instance.ShortWeekday((int)card.localtime.DayOfWeek);
                        if (day == "")
                        {
                            day = card.localtime.ToString("ddd");
                        }
                        displaytemp = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(card.temperature);
                        string displayMinTemp = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(card.min_temp);
                        // Hourly styles label cards with the time and show one temperature, for
                        // example "15:00" and "18°", or "03:00 PM" with the 12-hour setting.
                        if (widget.widgetStyle == WidgetStyle.Widget_4x3_ClockBig_HourByHour ||
                            widget.widgetStyle == WidgetStyle.Widget_4x1_ForecastHours ||
                            widget.widgetStyle == WidgetStyle.Widget_4x2_ClockHours)
                        {
                            WeatherUtils.TimeUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit("");
                            string hourMinFormat = "HH:mm";
                            if (unit == WeatherUtils.TimeUnits.HOUR_12)
                            {
                                hourMinFormat = "hh:mm tt";

                            }
                            day = card.localtime.ToString(hourMinFormat);
                            displaytemp = displaytemp + "\u00B0";
                        }
                        else
                        {
                            // Daily styles show two values from temperature and min_temp; for
                            // example, display values 21 and 12 give "21°/12°".
                            displaytemp = displaytemp + "\u00B0/" + displayMinTemp + "\u00B0";
                        }
                    }
                    else
                    {
                        // Day-part cards take their label from the string resource for the
                        // DayType. A DayType not listed below, such as DAY, leaves the label
                        // empty. These cards show only one temperature.
                        Tuple<WeatherUtils.DayType, Forecast> ce = genCards.ElementAt(i);
                        card = ce.Item2;
                        isDay = card.partofday.Equals("d");
                        displaytemp = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(card.temperature);
                        displaytemp = displaytemp + "\u00B0";
                        switch (ce.Item1)
                        {
                            case WeatherUtils.DayType.AFTERNOON:
                                {
                                    day = context.GetString(Resource.String.afternoon);
                                    break;
                                }
                            case WeatherUtils.DayType.EVENING:
                                {
                                    day = context.GetString(Resource.String.evening);
                                    break;
                                }
                            case WeatherUtils.DayType.MORNING:
                                {
                                    day = context.GetString(Resource.String.morning);
                                    break;
                                }
                            case WeatherUtils.DayType.NIGHT:
                                {
                                    day = context.GetString(Resource.String.night);
                                    break;
                                }
                        }
                    }

                    
                    // Slot i maps to the i-th set of card view ids; the defaults equal slot 0.
                    int dayResId = Resource.Id.fc_textViewDay1;
                    int tempResId = Resource.Id.fc_textViewTemp1_value;
                    int iconResId = Resource.Id.fc_imageView1;
                    int fieldResId = Resource.Id.fc_textViewfield_value;
                    switch (i)
                    {
                        case 0:
                            {
                                dayResId = Resource.Id.fc_textViewDay1;
                                tempResId = Resource.Id.fc_textViewTemp1_value;
                                iconResId = Resource.Id.fc_imageView1;
                                fieldResId = Resource.Id.fc_textViewfield_value;
                                break;
                            }
                        case 1:
                            {
                                dayResId = Resource.Id.fc_textViewDay2;
                                tempResId = Resource.Id.fc_textViewTemp2_value;
                                iconResId = Resource.Id.fc_imageView2;
                                fieldResId = Resource.Id.fc_textViewfield2_value;
                                break;
                            }
                        case 2:
                            {
                                dayResId = Resource.Id.fc_textViewDay3;
                                tempResId = Resource.Id.fc_textViewTemp3_value;
                                iconResId = Resource.Id.fc_imageView3;
                                fieldResId = Resource.Id.fc_textViewfield3_value;
                                break;
                            }
                        case 3:
                            {
                                dayResId = Resource.Id.fc_textViewDay4;
                                tempResId = Resource.Id.fc_textViewTemp4_value;
                                iconResId = Resource.Id.fc_imageView4;
                                fieldResId = Resource.Id.fc_textViewfield4_value;
                                break;
                            }
                    }


                    if (view == null)
                    {
                        widgetContainer.SetTextViewText(dayResId, day);

                    

                        // Day-based styles colour weekend labels differently. The colour is set on
                        // every build, so a slot that showed a weekend day earlier gets the normal
                        // colour back for a weekday.
                        if (widget.widgetStyle == WidgetStyle.Widget_4x1_ForecastDays ||
                            widget.widgetStyle == WidgetStyle.Widget_4x3_ClockBig || widget.widgetStyle == WidgetStyle.Widget_4x2_ClockDays)
                            {
                            if (card.localtime.DayOfWeek == DayOfWeek.Saturday || card.localtime.DayOfWeek == DayOfWeek.Sunday)
                            {
                                widgetContainer.SetTextColor(dayResId, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.fc_forecastday_sunsat)));
                            }
                            else
                            {
                                widgetContainer.SetTextColor(dayResId, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.fc_forecastday)));
                            }
                        }
                        // Card icons use the card's own code and day flag, not the useforecast
                        // preference.
                        string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(card.weathercode, isDay);

                        widgetContainer.SetImageViewResource(iconResId, Convert.ToInt32(ResId));
                        // The 4x3 layouts get 14sp for temperature and field text.
                        if (widget.widgetStyle == WidgetStyle.Widget_4x3_ClockBig ||
                            widget.widgetStyle == WidgetStyle.Widget_4x3_ClockBig_24Hours ||
                            widget.widgetStyle == WidgetStyle.Widget_4x3_ClockBig_HourByHour)
                        {
                            widgetContainer.SetTextViewTextSize(tempResId, (int)ComplexUnitType.Sp, 14);
                            widgetContainer.SetTextViewTextSize(fieldResId, (int)ComplexUnitType.Sp, 14);
                        }
                        widgetContainer.SetTextViewText(tempResId, displaytemp);


                        // The 4x2 clock layouts have no field text, so it is not computed for
                        // them.
                        if (widget.widgetStyle != WidgetStyle.Widget_4x2_ClockHours &&
                            widget.widgetStyle != WidgetStyle.Widget_4x2_ClockDays)
                        {
                            string forecastfield = GetForecastFieldString(card, widget.forecastFieldType);
                            widgetContainer.SetTextViewText(fieldResId, forecastfield);
                        }

                    }
                    else
                    {
                        // Preview path: the same values go straight into the inflated views, and
                        // icons load through Glide by resource id. Weekend colouring and the 4x3
                        // text size are applied only on the live path.
                        view.FindViewById<TextView>(dayResId).Text = day;

                        string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(card.weathercode, isDay);

                        ImageView fcImage = view.FindViewById<ImageView>(iconResId);
                        Glide.With(context).Load(Convert.ToInt32(ResId)).Into(fcImage);

                        view.FindViewById<TextView>(tempResId).Text = displaytemp;

                        if (widget.widgetStyle != WidgetStyle.Widget_4x2_ClockHours &&
                            widget.widgetStyle != WidgetStyle.Widget_4x2_ClockDays)
                        {
                            string forecastfield = GetForecastFieldString(card, widget.forecastFieldType);

                            view.FindViewById<TextView>(fieldResId).Text = forecastfield;
                        }
                    }

                }


            }
            catch (Exception ex)
            {
                // Recorded only. Cards written before the failure keep their values.
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }
        /// <summary>
        /// Builds the 4x2 clock layout: TextClocks for time and date in the city's zone, the
        /// current icon, temperature with a separate unit, the extra line, city, bell and the four
        /// forecast cards. It follows the same steps as the 4x1 clock with different view ids. With
        /// GPS disabled, or on a failure, the card strip is replaced by the description.
        /// </summary>
        private void GenerateWidgetView4x2Clock()
        {
            try
            {
                //layout_4x2_clock
                WidgetInfo info = GetWigetInfo();

                WeatherInfo currentWeather = null;
                if (info.favorite == null || info.favorite.currentWeather == null)
                { currentWeather = new WeatherInfo(); }
                else
                {
                    currentWeather = info.favorite.currentWeather;
                }

                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Invisible);
                // Shown first; only the GPS check or the catch hides it again.
                widgetContainer.SetViewVisibility(Resource.Id.widgetforecast, ViewStates.Visible);
                bool useforecast = Preferences.Get("useforecast_weathercondition", false);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(useforecast ? currentWeather.forecast[0].weathercode : currentWeather.weathercode, currentWeather.partofday == "d");
                widgetContainer.SetImageViewResource(Resource.Id.image_clock_currentIcon, Convert.ToInt32(ResId));
                SetTemperature(widgetContainer, Resource.Id.widget_text24_value, false);

                Weather.General.WeatherUtils.TempUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTempUnit("");
                string degreeUnit = "°C";
                if (unit == Weather.General.WeatherUtils.TempUnits.FAHRENHEIT)
                {
                    degreeUnit = "°F";
                }
                widgetContainer.SetTextViewText(Resource.Id.widget_degree_style, degreeUnit);

                // Extra line chosen by the widget's extraInfo setting.
                SetExtraInfo(widgetContainer, Resource.Id.widget_preview_4x2clock_text_extrainfo, currentWeather, info.extraInfo);
                SetCity(widgetContainer, Resource.Id.widget_forecast_city);
                SetAlarmInfo(widgetContainer, Resource.Id.widget_alarminfo, currentWeather);

                Weather.General.WeatherUtils.TimeUnits timeUnit = SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit("");
                string hourMinFormat = "HH:mm";
                string amPmFormat = "";
                widgetContainer.SetViewVisibility(Resource.Id.widget_textclock_ampm, ViewStates.Invisible);
                if (timeUnit == Weather.General.WeatherUtils.TimeUnits.HOUR_12)
                {
                    hourMinFormat = "hh:mm";
                    widgetContainer.SetViewVisibility(Resource.Id.widget_textclock_ampm, ViewStates.Visible);
                    amPmFormat = "tt";
                    try
                    {
                        DateTime myDateTime = DateTime.Now;
                        if (!string.IsNullOrEmpty(currentWeather.timezone))
                        {
                            TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById(currentWeather.timezone);
                            myDateTime = TimeZoneInfo.ConvertTime(DateTime.Now, timeZone);
                        }
                        widgetContainer.SetTextViewText(Resource.Id.widget_textclock_ampm, myDateTime.ToString(amPmFormat));
                    }
                    catch (Exception) { }
                }
                // Both patterns are equal, as in the 4x1 clock, so the app preference decides the
                // format.
                widgetContainer.SetString(Resource.Id.text_clock, "setTimeZone", currentWeather.timezone);
                widgetContainer.SetCharSequence(Resource.Id.text_clock, "setFormat24Hour", new Java.Lang.String(hourMinFormat));
                widgetContainer.SetCharSequence(Resource.Id.text_clock, "setFormat12Hour", new Java.Lang.String(hourMinFormat));

                widgetContainer.SetString(Resource.Id.widget_text24_date, "setTimeZone", currentWeather.timezone);

                string dateFormat = SingletonBase<PreferenceUtils>.Instance.GetDateMonthInTextFormat();

                widgetContainer.SetCharSequence(Resource.Id.widget_text24_date, "setFormat24Hour", new Java.Lang.String("E, " + dateFormat));
                widgetContainer.SetCharSequence(Resource.Id.widget_text24_date, "setFormat12Hour", new Java.Lang.String("E, " + dateFormat));

                GenerateForecastLayout(info, null);

                if (info.favorite.city.tracklocation)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widget_gps_indicator, ViewStates.Visible);
                    widgetContainer.SetImageViewResource(Resource.Id.widget_gps_indicator, Resource.Drawable.ic_trackinglocation);
                }

                if (info.gpsdisabled)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widgetforecast, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                    widgetContainer.SetTextViewText(Resource.Id.widget_description, context.GetString(Resource.String.gpsisdisabled));
                }
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));

                widgetContainer.SetViewVisibility(Resource.Id.widgetforecast, ViewStates.Invisible);
                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                widgetContainer.SetTextViewText(Resource.Id.widget_description, "Problem retrieving weather information");
            }
        }
        /// <summary>
        /// Builds the 4x3 big-clock layout. Here hours and minutes are drawn as digit images
        /// computed in this method, so the displayed time only changes when the method runs again.
        /// It also fills the date, wind, high/low, extra line, city and forecast cards. Failures
        /// are recorded without a fallback text.
        /// </summary>
        private void GenerateWidgetView4x3Clock()
        {

            try
            {
                //layout4x3_clock
                WidgetInfo info = GetWigetInfo();

                WeatherInfo currentWeather = null;
                if (info.favorite == null || info.favorite.currentWeather == null)
                { currentWeather = new WeatherInfo(); }
                else
                {
                    currentWeather = info.favorite.currentWeather;
                }



                widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Invisible);
                widgetContainer.SetViewVisibility(Resource.Id.widgetforecast, ViewStates.Visible);
                bool useforecast = Preferences.Get("useforecast_weathercondition", false);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(useforecast ? currentWeather.forecast[0].weathercode : currentWeather.weathercode, currentWeather.partofday == "d");
                widgetContainer.SetImageViewResource(Resource.Id.widget_forecast_weathericon, Convert.ToInt32(ResId));

                SetTemperature(widgetContainer, Resource.Id.widget_text_temperature_value, false);

                Weather.General.WeatherUtils.TempUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTempUnit("");
                string degreeUnit = "°C";
                if (unit == Weather.General.WeatherUtils.TempUnits.FAHRENHEIT)
                {
                    degreeUnit = "°F";
                }
                widgetContainer.SetTextViewText(Resource.Id.widget_degree_style, degreeUnit);

                

                SetExtraInfo(widgetContainer, Resource.Id.widget_text_currextra, currentWeather, info.extraInfo);
                SetCity(widgetContainer, Resource.Id.widget_text_city);

                GenerateForecastLayout(info, null);

                SetAlarmInfo(widgetContainer, Resource.Id.widget_alarminfo, currentWeather);

                Weather.General.WeatherUtils.TimeUnits timeUnit = SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit("");
                string hourMinFormat = "HH:mm";
                if (timeUnit == Weather.General.WeatherUtils.TimeUnits.HOUR_12)
                {
                    hourMinFormat = "hh:mm tt";
                }
                // Shown when building the date fails.
                string datestr = "---";
                try
                {
                    DateTime myDateTime = DateTime.Now;
                    // Starts as device time. The inner try moves it into the city's zone and keeps
                    // device time when the zone id is unknown.
                    DateTime timeZoneTime = myDateTime;
                    try
                    {
                        if (!string.IsNullOrEmpty(currentWeather.timezone))
                        {
                            TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById(currentWeather.timezone);
                            timeZoneTime = TimeZoneInfo.ConvertTime(myDateTime, timeZone);

                        }
                    }
                    catch { }

                    // For example, 15:07 city time gives "15:07", or "03:07 PM" in 12-hour mode;
                    // the suffix depends on the current culture.
                    string formattedTime = timeZoneTime.ToString(hourMinFormat);

                    // Taken from the 24-hour clock; 12-hour mode replaces the hour below.
                    int hour = timeZoneTime.Hour;
                    int minute = timeZoneTime.Minute;

                    if (timeUnit == WeatherUtils.TimeUnits.HOUR_12)
                    {
                        try
                        {
                            // The hour is read back from the first two characters; for example,
                            // "03:07 PM" gives 3. If parsing fails, TryParse sets hour to 0, which
                            // shows as 00.
                            Int32.TryParse(formattedTime.Substring(0, 2), out hour);
                        }
                        catch
                        {

                        }

                    }

                    // For example, hour 3 yields one digit, so the first image is 0 and the second
                    // is 3, giving 03; hour 15 yields 1 and 5. Minutes work the same way.
                    IEnumerable<int> digitsHour = GetDigits(hour);
                    IEnumerable<int> digitsMinute = GetDigits(minute);

                    // Left-to-right: hour digits go into the two hour images and minute digits
                    // into the two minute images.
                    if (info.isRtl == false)
                    {
                        if (digitsHour.Count() == 1)
                        {
                            widgetContainer.SetImageViewResource(Resource.Id.imageView_hour1, Resource.Drawable.n0);
                            widgetContainer.SetImageViewResource(Resource.Id.imageView_hour2, FindClockDigitRes(digitsHour.ElementAt(0)));
                        }
                        else
                        {
                            widgetContainer.SetImageViewResource(Resource.Id.imageView_hour1, FindClockDigitRes(digitsHour.ElementAt(0)));
                            widgetContainer.SetImageViewResource(Resource.Id.imageView_hour2, FindClockDigitRes(digitsHour.ElementAt(1)));
                        }
                        if (digitsMinute.Count() == 1)
                        {
                            widgetContainer.SetImageViewResource(Resource.Id.image_time_min1, Resource.Drawable.n0);
                            widgetContainer.SetImageViewResource(Resource.Id.image_time_min2, FindClockDigitRes(digitsMinute.ElementAt(0)));
                        }
                        else
                        {
                            widgetContainer.SetImageViewResource(Resource.Id.image_time_min1, FindClockDigitRes(digitsMinute.ElementAt(0)));
                            widgetContainer.SetImageViewResource(Resource.Id.image_time_min2, FindClockDigitRes(digitsMinute.ElementAt(1)));
                        }
                        // The marker images follow the suffix of formattedTime. PM uses pm2 and
                        // pm, and AM uses am and pm. In 24-hour mode, or in a culture whose
                        // designator is not AM or PM in either case, both marker images are
                        // removed with Gone.
                        if (formattedTime.EndsWith("pm") || formattedTime.EndsWith("PM"))
                        {
                            widgetContainer.SetViewVisibility(Resource.Id.textview_widget_ampm1, ViewStates.Visible);
                            widgetContainer.SetViewVisibility(Resource.Id.textview_widget_ampm2, ViewStates.Visible);

                            widgetContainer.SetImageViewResource(Resource.Id.textview_widget_ampm1, Resource.Drawable.pm2);
                            widgetContainer.SetImageViewResource(Resource.Id.textview_widget_ampm2, Resource.Drawable.pm);
                        }
                        else if (formattedTime.EndsWith("AM") || formattedTime.EndsWith("am"))
                        {
                            widgetContainer.SetViewVisibility(Resource.Id.textview_widget_ampm1, ViewStates.Visible);
                            widgetContainer.SetViewVisibility(Resource.Id.textview_widget_ampm2, ViewStates.Visible);

                            widgetContainer.SetImageViewResource(Resource.Id.textview_widget_ampm1, Resource.Drawable.am);
                            widgetContainer.SetImageViewResource(Resource.Id.textview_widget_ampm2, Resource.Drawable.pm);
                        }
                        else
                        {
                            widgetContainer.SetViewVisibility(Resource.Id.textview_widget_ampm1, ViewStates.Gone);
                            widgetContainer.SetViewVisibility(Resource.Id.textview_widget_ampm2, ViewStates.Gone);
                        }
                    }
                    else
                    {
                        // Right-to-left: the slots are filled in mirrored order, with hours in the
                        // minute images (tens in min2) and minutes in the hour images (tens in
                        // hour2). For example, 15:07 sets min2 to 1, min1 to 5, hour2 to 0 and
                        // hour1 to 7. The marker images are not set in this branch.
                        if (digitsHour.Count() == 1)
                        {
                            widgetContainer.SetImageViewResource(Resource.Id.image_time_min2, Resource.Drawable.n0);
                            widgetContainer.SetImageViewResource(Resource.Id.image_time_min1, FindClockDigitRes(digitsHour.ElementAt(0)));
                        }
                        else
                        {
                            widgetContainer.SetImageViewResource(Resource.Id.image_time_min2, FindClockDigitRes(digitsHour.ElementAt(0)));
                            widgetContainer.SetImageViewResource(Resource.Id.image_time_min1, FindClockDigitRes(digitsHour.ElementAt(1)));
                        }
                        if (digitsMinute.Count() == 1)
                        {
                            widgetContainer.SetImageViewResource(Resource.Id.imageView_hour2, Resource.Drawable.n0);
                            widgetContainer.SetImageViewResource(Resource.Id.imageView_hour1, FindClockDigitRes(digitsMinute.ElementAt(0)));
                        }
                        else
                        {
                            widgetContainer.SetImageViewResource(Resource.Id.imageView_hour2, FindClockDigitRes(digitsMinute.ElementAt(0)));
                            widgetContainer.SetImageViewResource(Resource.Id.imageView_hour1, FindClockDigitRes(digitsMinute.ElementAt(1)));
                        }
                    }



                    // The weekday comes from LanguageUtils, or from the culture's abbreviation
                    // when it returns empty, followed by the day-month preference formatted by
                    // .NET. The 4x1 and 4x2 clocks pass the same preference to TextClock, which
                    // uses Java pattern syntax, so the pattern must read the same in both.
                    string s = SingletonBase<LanguageUtils>.Instance.ShortWeekday((int)timeZoneTime.DayOfWeek);
                    if (s == "")
                    {
                        s = timeZoneTime.ToString("ddd");
                    }
                    string dateFormat = SingletonBase<PreferenceUtils>.Instance.GetDateMonthInTextFormat();
                    datestr = s + ", " + timeZoneTime.ToString(dateFormat);
                }
                catch (Exception) { }

                widgetContainer.SetTextViewText(Resource.Id.widget_text_date, datestr);



                // Wind line: translated direction, speed with no decimals, then the unit.
                string windunitstr = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(context);

                string winddirstr = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(currentWeather.winddirection, context);
                widgetContainer.SetTextViewText(Resource.Id.widget_text_currextra2, winddirstr + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayWind(currentWeather.windspeed, 0) + " " + windunitstr);


                // High and low of the current weather, for example "24°/13°".
                string strhigh = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.hightemp);
                string strlow = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.lowtemp);

                string relhighlow = strhigh + "\u00B0" + "/" + strlow + "\u00B0";
                widgetContainer.SetTextViewText(Resource.Id.widget_text_highlow, relhighlow);

                if (info.favorite.city.tracklocation)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widget_gps_indicator, ViewStates.Visible);
                    widgetContainer.SetImageViewResource(Resource.Id.widget_gps_indicator, Resource.Drawable.ic_trackinglocation);
                }

                if (info.gpsdisabled)
                {
                    widgetContainer.SetViewVisibility(Resource.Id.widgetforecast, ViewStates.Invisible);
                    widgetContainer.SetViewVisibility(Resource.Id.widget_description, ViewStates.Visible);
                    widgetContainer.SetTextViewText(Resource.Id.widget_description, context.GetString(Resource.String.gpsisdisabled));
                }
            }
            catch (Exception ex)
            {
                // Recorded only; views set before the failure keep their values.
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }
        /// <summary>
        /// Draws the widget background: a top-to-bottom gradient of the theme's two colours with
        /// the widget's transparency and rounded corners. The gradient is rendered to an image file
        /// named after the widget id, and Glide loads that file into the background view. Nothing
        /// happens when there is no theme.
        /// </summary>
        private void SetBackgroundColor()
        {
            ThemeItem colors = GetThemeInfo();
            WidgetInfo widget = GetWigetInfo();
            // Stays 1 if display metrics are unavailable, so the corner radius is then 7 px.
            float scale = 1;
            try
            {
                scale = context.Resources.DisplayMetrics.Density;
            }
            catch (Exception) { }
            if (colors != null)
            {
                GradientDrawable gradientDrawable = new GradientDrawable(
                  GradientDrawable.Orientation.TopBottom,
                  new int[] { colors.startColor, colors.endColor });
                gradientDrawable.SetGradientType(GradientType.LinearGradient);
                gradientDrawable.SetShape(ShapeType.Rectangle);
                // SetAlpha takes values from 0 to 255, where 0 is fully transparent.
                gradientDrawable.SetAlpha(widget.transparency);
                // 7 dp converted to pixels; for example, 7 × 2.75 = 19.25 px on a screen with
                // density 2.75.
                gradientDrawable.SetCornerRadius(7 * scale);


                // Image size passed to the helper by style: 270 by 100 for the four 4x1 styles,
                // 200 by 200 for the rain layout, and 270 by 200 for every other style, including
                // 1x1 and webcam. The 40 by 40 start values are always replaced.
                int cropWidth = 40;
                int cropHeight = 40;

                if (GetWidgetStyle() == WidgetStyle.Widget_4x1_SimpleTime ||
                    GetWidgetStyle() == WidgetStyle.Widget_4x1_ForecastDaytime ||
                    GetWidgetStyle() == WidgetStyle.Widget_4x1_ForecastDays ||
                    GetWidgetStyle() == WidgetStyle.Widget_4x1_ForecastHours)
                {
                    cropWidth = 270;
                    cropHeight = 100;
                }else if (GetWidgetStyle() == WidgetStyle.Widget_2x2_Rain)
                {
                    cropWidth = 200;
                    cropHeight = 200;
                }
                else
                {
                    cropWidth = 270;
                    cropHeight = 200;
                }


                string filepath = "";
                try
                {
                    // One file per widget id, so widgets do not overwrite each other's
                    // backgrounds.
                    filepath = SingletonBase<Weather.General.Utils>.Instance.CreateBackgroundImagePath(context, "widget_" + widget.Id.ToString(), gradientDrawable,cropWidth,cropHeight);

                    // The plain background colour is cleared only after the image file exists, so
                    // only the image shows.
                    widgetContainer.SetInt(Resource.Id.widgetBackground, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                }
                catch (Exception) 
                {
                }


                // An empty path means the file was not created, and the background view keeps what
                // it had.
                if (filepath.Length > 0)
                {
                    Java.IO.File f = new Java.IO.File(filepath);
                    // The cache key is the file's modification time, so a redrawn file is loaded
                    // fresh while an unchanged one may come from Glide's cache.
                    RequestOptions opt = new RequestOptions().Apply(RequestOptions.SignatureOf(new ObjectKey(f.LastModified())));
                    // As with the radar image, the bitmap reaches the widget through the target
                    // after an asynchronous load.
                    Bumptech.Glide.Request.Target.AppWidgetTarget target = new Bumptech.Glide.Request.Target.AppWidgetTarget(context, Resource.Id.widgetBackground, widgetContainer, widget.Id);

                    Glide.With(context).AsBitmap().Load(filepath).Apply(opt).Into(target);
                }
            }
        }
        /// <summary>
        /// Writes the favorite's current temperature into view as bold text, without the unit. It
        /// uses one decimal unless the show_tempdecimal preference is off. With settextsize set, it
        /// also forces 20sp.
        /// </summary>
        private void SetTemperature(RemoteViews view, int resid, bool settextsize)
        {
            WidgetInfo widget = GetWigetInfo();
            if (widget == null) return;

            int decimalplaces = 0;

            if (Preferences.Get("show_tempdecimal", true))
            {
                decimalplaces = 1;
            }

            WeatherInfo wi = widget.favorite.currentWeather;
            if (wi == null) return;
            string sTemp = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(wi.temperature, decimalplaces);
            SpannableString ss1 = new SpannableString(sTemp);
            // The span covers the whole string, so the entire number is bold.
            ss1.SetSpan(new StyleSpan(Android.Graphics.TypefaceStyle.Bold), 0, sTemp.Length, SpanTypes.ExclusiveExclusive);
            view.SetTextViewText(resid, ss1);
            if (settextsize)
            {
                view.SetTextViewTextSize(resid, (int)ComplexUnitType.Sp, 20);
            }
        }


        private void SetExtraInfo(RemoteViews view, int resid, WeatherInfo currentWeather, BaseWidget.ExtraWeatherInfo extrainfo)
        {
            view.SetTextViewText(resid, GetExtraInfoString(currentWeather, extrainfo));
        }

        /// <summary>
        /// Writes the favorite's city name, or empty text when there is no city.
        /// </summary>
        private void SetCity(RemoteViews view, int resid)
        {
            WidgetInfo widget = GetWigetInfo();
            if (widget == null) return;

            string city = "";
            if (widget.favorite.city != null)
            {
                city = widget.favorite.city.name;
            }
            view.SetTextViewText(resid, city);
        }

        /// <summary>
        /// Shows the icon for the first severe alert, or hides the slot when there are none.
        /// Visibility goes to widgetContainer and the image to view; every caller here passes
        /// widgetContainer as view, so both reach the same RemoteViews.
        /// </summary>
        private void SetAlarmInfo(RemoteViews view, int resid, WeatherInfo currentWeather)
        {
            if (currentWeather.severeAlerts != null && currentWeather.severeAlerts.Count > 0)
            {
                widgetContainer.SetViewVisibility(resid, ViewStates.Visible);
                // AlarmCodeToImage maps the first alert to a drawable id.
                int alarmIconResId = SingletonBase<WeatherUtils>.Instance.AlarmCodeToImage(currentWeather.severeAlerts[0]);
                view.SetImageViewResource(resid, alarmIconResId);
            }
            else
            {
                widgetContainer.SetViewVisibility(resid, ViewStates.Invisible);
            }
            
        }





        /// <summary>
        /// Entry point for live widgets. It does nothing for a preview instance or when the widget
        /// has no info. Otherwise it draws the background and hands the larger styles to their
        /// builders. The remaining 1x1 styles are composed here from small RemoteViews added to
        /// gradientLayout, where the add order is the on-screen order.
        /// </summary>
        public override void CreateWidgetView()
        {
            if (widgetManger == null) { return; }
            WidgetInfo widgetInfo = GetWigetInfo();
            if (widgetInfo == null) { return; }

            // Runs for every style, before the content builders.
            SetBackgroundColor();
            if (GetWidgetStyle() == WidgetStyle.Widget_4x1_SimpleTime)
            {
                CreateWidgetView41Simple();
                return;
            }
            else if (GetWidgetStyle() == WidgetStyle.Widget_4x1_ForecastDaytime || GetWidgetStyle() == WidgetStyle.Widget_4x1_ForecastDays || GetWidgetStyle() == WidgetStyle.Widget_4x1_ForecastHours)
            {
                CreateWidgetView41Forecast();
                return;
            }
            else if (GetWidgetStyle() == WidgetStyle.Widget_2x2_Rain)
            {
                GenerateWidgetViewRain();
                return;
            }
            else if (GetWidgetStyle() == WidgetStyle.Widget_2x2_Webcam)
            {
                GenerateWidgetViewWebcam();
                return;
            }
            else if (GetWidgetStyle() == WidgetStyle.Widget_4x3_ClockBig || GetWidgetStyle() == WidgetStyle.Widget_4x3_ClockBig_24Hours || GetWidgetStyle() == WidgetStyle.Widget_4x3_ClockBig_HourByHour)
            {
                GenerateWidgetView4x3Clock();
                return;
            }
            else if (GetWidgetStyle() == WidgetStyle.Widget_4x2_ClockDays || GetWidgetStyle() == WidgetStyle.Widget_4x2_ClockHours)
            {
                GenerateWidgetView4x2Clock();
                return;
            }

            // Before the favorite has weather, the widget is built from empty weather, as the other
            // builders do.
            WeatherInfo currentWeather = widgetInfo.favorite.currentWeather ?? new WeatherInfo();
            bool useforecast = Preferences.Get("useforecast_weathercondition", false);
            string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(useforecast ? currentWeather.forecast[0].weathercode : currentWeather.weathercode, currentWeather.partofday == "d");

            // Image and text sub-layouts are separate RemoteViews. The text layout is used twice:
            // once for the temperature and once for the city or the alternative third line.
            RemoteViews currentConditionContainer = new RemoteViews(Xamarin.Essentials.AppInfo.PackageName, Resource.Layout.appwidget_currentconditions_image);
            currentConditionContainer.SetImageViewResource(Resource.Id.widget_current_image, Convert.ToInt32(ResId));

            RemoteViews temperatureContainer = new RemoteViews(Xamarin.Essentials.AppInfo.PackageName, Resource.Layout.appwidget_currentconditions_text);
            // 20sp for 1x1 temperatures; only the temperature-only style below makes it larger.
            SetTemperature(temperatureContainer, Resource.Id.text_currentconditions, true);
            
            RemoteViews cityContainer = new RemoteViews(Xamarin.Essentials.AppInfo.PackageName, Resource.Layout.appwidget_currentconditions_text);
            SetCity(cityContainer, Resource.Id.text_currentconditions);

            RemoteViews uvcontainer = new RemoteViews(Xamarin.Essentials.AppInfo.PackageName, Resource.Layout.appwidget_currentconditions_image);


            // Each case adds sub-views in display order. A style not listed adds nothing, so only
            // the background remains.
            switch (GetWidgetStyle())
            {
                case WidgetStyle.Widget_1x1_Image:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        break;
                    }
                case WidgetStyle.Widget_1x1_ImageTemp:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempImage:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        break;
                    }
                case WidgetStyle.Widget_1x1_CityImageTemp:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, cityContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);
                        break;
                    }

                case WidgetStyle.Widget_1x1_Temperatuur:
                    {
                        // The temperature-only style enlarges the text to 26sp after
                        // SetTemperature set it to 20sp.
                        temperatureContainer.SetTextViewTextSize(Resource.Id.text_currentconditions, (int)ComplexUnitType.Sp, 26);
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempUvImage:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, uvcontainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempImageUv:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);

                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, uvcontainer);

                        break;
                    }
                case WidgetStyle.Widget_1x1_TempImageCity:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, cityContainer);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempImagewind:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);

                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        // In wind styles the city container shows the wind instead of the city:
                        // translated direction, speed with one decimal and the unit, at 10sp.
                        string windunitstr = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(context);

                        string winddirstr = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(currentWeather.winddirection, context);
                        
                        cityContainer.SetTextViewText(Resource.Id.text_currentconditions, winddirstr + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayWind(currentWeather.windspeed, 1) + " " + windunitstr);
                        cityContainer.SetTextViewTextSize(Resource.Id.text_currentconditions, (int)ComplexUnitType.Sp, 10);

                        widgetContainer.AddView(Resource.Id.gradientLayout, cityContainer);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempwindImage:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);

                        string windunitstr = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(context);

                        string winddirstr = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(currentWeather.winddirection, context);

                        cityContainer.SetTextViewText(Resource.Id.text_currentconditions, winddirstr + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayWind(currentWeather.windspeed,1) + " " + windunitstr);
                        cityContainer.SetTextViewTextSize(Resource.Id.text_currentconditions, (int)ComplexUnitType.Sp, 10);

                        widgetContainer.AddView(Resource.Id.gradientLayout, cityContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        break;
                    }

                case WidgetStyle.Widget_1x1_TempImageFeels:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);

                        // In feels-like styles the city container shows the resource label
                        // followed by the feels-like temperature and a degree sign.
                        string feelsLikeLabel = context.GetString(Resource.String.srfeelslike);
                        cityContainer.SetTextViewText(Resource.Id.text_currentconditions, feelsLikeLabel + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.feelslike) + "\u00B0");
                        widgetContainer.AddView(Resource.Id.gradientLayout, cityContainer);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempFeelsImage:
                    {
                        widgetContainer.AddView(Resource.Id.gradientLayout, temperatureContainer);


                        string feelsLikeLabel = context.GetString(Resource.String.srfeelslike);
                        cityContainer.SetTextViewText(Resource.Id.text_currentconditions, feelsLikeLabel + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.feelslike) + "\u00B0");
                        widgetContainer.AddView(Resource.Id.gradientLayout, cityContainer);
                        widgetContainer.AddView(Resource.Id.gradientLayout, currentConditionContainer);
                        break;
                    }
            }
        }

        private string GenerateRainTimeString(string path, WeatherInfo currentWeather)
        {

            try
            {
                string filename = System.IO.Path.GetFileNameWithoutExtension(path);

                String[] parts = filename.Split("_");
                if (parts.Length == 3)
                {
                    filename = parts[1];
                }

                SingletonBase<Weather.General.Utils>.Instance.UnixUTCTimeToDate(filename, currentWeather.timezone, out DateTime dattime);

                WeatherUtils.TimeUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit("");

                string hourMinFormat = "HH:mm";
                if (unit == WeatherUtils.TimeUnits.HOUR_12)
                {
                    hourMinFormat = "hh:mm tt";
                }

                return dattime.ToString(hourMinFormat);
            }
            catch (Exception ex)
            {
                        FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }


            return "";
        }

        /// <summary>
        /// Preview of the rain layout. It replaces the container's content with an inflated copy,
        /// sizes the host to 200 by 150 dp and loads the radar for the favorite city with the same
        /// URL and header as the live widget. The bell is shown whether or not there are alerts.
        /// </summary>
        public void CreatePreviewWidgetRain(WeatherInfo currentWeather)
        {
            try
            {
                WidgetInfo widgetInfo = GetWigetInfo();
                // Previews use the current weather code only, without the useforecast preference.
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(currentWeather.weathercode, currentWeather.partofday == "d");

                LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
                linearContainer.RemoveAllViews();
                View currentConditionContainer = inflater.Inflate(Resource.Layout.widget_preview_rain, null);
                // Looked up on the container itself after it was emptied, so the container must
                // carry that id. Otherwise this is null, and the size lines below throw into the
                // catch.
                LinearLayout gradientLayout = linearContainer.FindViewById<LinearLayout>(Resource.Id.gradiant_Layout);
                currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_description).Visibility = ViewStates.Invisible;
                currentConditionContainer.FindViewById<ImageView>(Resource.Id.widgetBackground).Visibility = ViewStates.Invisible;
                if (widgetInfo.favorite.city.tracklocation)
                {
                    ImageView gpsIndicatorView = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_gps_indicator);
                    gpsIndicatorView.Visibility = ViewStates.Visible;
                    Glide.With(context).Load(Resource.Drawable.ic_trackinglocation).Into(gpsIndicatorView);
                }


                // Sizes are given in dp and converted to pixels; for example, on a screen with
                // density 3 the host becomes 600 by 450 px.
                double scale = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;

                gradientLayout.LayoutParameters.Height = (int)(150 * scale);
                gradientLayout.LayoutParameters.Width = (int)(200 * scale);

                TextView currentExtraInfoText = currentConditionContainer.FindViewById<TextView>(Resource.Id.currentextrainfo_text);
                ImageView rainImage = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_rain_image);
                ImageView weatherImage = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_forecast_weathericon);
                TextView temperature = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_forecast_temp);
                SetTemperaturePreview(temperature, currentWeather);

                TextView city = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_forecast_city);
                String cityStr = "";
                if (widgetInfo.favorite.city != null)
                {
                    cityStr = widgetInfo.favorite.city.name;
                }
                city.Text = cityStr;
                


                // Added before the images load; Glide fills them when they arrive.
                linearContainer.AddView(currentConditionContainer);

                DateTime currentDateTime = DateTime.UtcNow;

                string style = "";
                string timezone = currentWeather.timezone;
                if (widgetInfo.bkStyle == MapGIFBackgroundStyle.SATTELITE)
                {
                    style = "satellite";
                }
                // Uri.EscapeDataString throws on null, so a missing zone is sent as an empty
                // parameter.
                if (timezone == null)
                {
                    timezone = "";
                }
                timezone = Uri.EscapeDataString(timezone);
                string imageUrl = SingletonBase<Weather.General.Globals>.Instance.RadarImageUrl() + widgetInfo.favorite.city.Id + "?tz=" + timezone + "&style=" + style + "&lat=" + widgetInfo.favorite.city.latitude.ToString(CultureInfo.InvariantCulture) + "&lon=" + widgetInfo.favorite.city.longitude.ToString(CultureInfo.InvariantCulture);

                RequestOptions opt = new RequestOptions().Apply(RequestOptions.TimeoutOf(90000)).Apply(RequestOptions.SignatureOf(new ObjectKey(currentDateTime.ToFileTime())));


                GlideUrl gurl = new GlideUrl(imageUrl, new LazyHeaders.Builder()
                                        .AddHeader("Authorization", "Bearer " + SingletonBase<WeatherPortableLibrary.General.ApiUtils>.Instance.ServerApiKey())
                                        .Build());


                // Loaded straight into the ImageView, with the same 90-second timeout and unique
                // signature as the live request.
                Glide.With(context).Load(gurl).Apply(opt).Into(rainImage);

                Glide.With(context).Load(Convert.ToInt32(ResId)).Into(weatherImage);

                ImageView info_button = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_alarminfo);
                info_button.Visibility = ViewStates.Visible;
                Glide.With(context).Load(Resource.Drawable.ic_bellbutton).Into(info_button);
            }
            catch (Exception ex)
            {
                        FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        /// <summary>
        /// Webcam preview: the same frame as the rain preview, with the webcam's caption and image
        /// in place of the radar.
        /// </summary>
        public void CreatePreviewWidgetWebcam(WeatherInfo currentWeather)
        {
            try
            {
                WidgetInfo widgetInfo = GetWigetInfo();
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(currentWeather.weathercode, currentWeather.partofday == "d");

                LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
                linearContainer.RemoveAllViews();
                View currentConditionContainer = inflater.Inflate(Resource.Layout.widget_preview_webcam, null);
                LinearLayout gradientLayout = linearContainer.FindViewById<LinearLayout>(Resource.Id.gradiant_Layout);
                currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_description).Visibility = ViewStates.Invisible;
                currentConditionContainer.FindViewById<ImageView>(Resource.Id.widgetBackground).Visibility = ViewStates.Invisible;
                if (widgetInfo.favorite.city.tracklocation)
                {
                    ImageView gpsIndicatorView = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_gps_indicator);
                    gpsIndicatorView.Visibility = ViewStates.Visible;
                    Glide.With(context).Load(Resource.Drawable.ic_trackinglocation).Into(gpsIndicatorView);
                }


                double scale = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;

                gradientLayout.LayoutParameters.Height = (int)(150 * scale);
                gradientLayout.LayoutParameters.Width = (int)(200 * scale);

                ImageView webcamImage = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_webcam_image);
                ImageView weatherImage = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_forecast_weathericon);
                TextView temperature = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_forecast_temp);
                SetTemperaturePreview(temperature, currentWeather);

                TextView city = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_forecast_city);
                String cityStr = "";
                if (widgetInfo.favorite.city != null)
                {
                    cityStr = widgetInfo.favorite.city.name;
                }
                city.Text = cityStr;

                DateTime currentDateTime = DateTime.Now;
                TextView cam_textview = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_webcam_city);
                cam_textview.Text = "";
                if (widgetInfo.webcam != null)
                {
                    cam_textview.Text = widgetInfo.webcam.city;
                }



                linearContainer.AddView(currentConditionContainer);

                currentDateTime = DateTime.Now;

                // Without a webcam chosen, or with an empty URL, the load is skipped and the image
                // stays blank.
                string imageUrl = widgetInfo.webcam?.currentImageUrl;
                if (!string.IsNullOrEmpty(imageUrl))
                {
                    RequestOptions opt = new RequestOptions().Apply(RequestOptions.TimeoutOf(90000)).Apply(RequestOptions.SignatureOf(new ObjectKey(currentDateTime.ToFileTime())));

                    GlideUrl gurl = new GlideUrl(imageUrl);

                    Glide.With(context).Load(gurl).Apply(opt).Into(webcamImage);
                }

                Glide.With(context).Load(Convert.ToInt32(ResId)).Into(weatherImage);

                ImageView info_button = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_alarminfo);
                info_button.Visibility = ViewStates.Visible;
                Glide.With(context).Load(Resource.Drawable.ic_bellbutton).Into(info_button);
            }
            catch (Exception ex)
            {
                        FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        

        /// <summary>
        /// Preview of the 4x2 clock layout. The inflated view is added only after every step
        /// succeeds, so on any error the container stays empty and nothing is reported.
        /// </summary>
        public void CreatePreviewWidget42ClockView(WeatherInfo currentweather)
        {
            LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            linearContainer.RemoveAllViews();
            try
            {
                View view = inflater.Inflate(Resource.Layout.widget_preview_4x2_clock, null);
                LinearLayout gradientLayout = linearContainer.FindViewById<LinearLayout>(Resource.Id.gradiant_Layout);

                view.FindViewById<TextView>(Resource.Id.widget_description).Visibility = ViewStates.Invisible;
                view.FindViewById<ImageView>(Resource.Id.widgetBackground).Visibility = ViewStates.Invisible;

                double scale = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;
                // 300 by 160 dp for the 4x2 preview.
                gradientLayout.LayoutParameters.Height = (int)(160 * scale);
                gradientLayout.LayoutParameters.Width = (int)(300 * scale);

                // A new WidgetInfo with id -1 carries the given weather and the current style into
                // GenerateForecastLayout. forecastFieldType is not copied; this has no effect here
                // because 4x2 layouts show no field text.
                WidgetInfo widgetInfo = new WidgetInfo(-1, GetWidgetStyle());
                widgetInfo.favorite = new FavoriteInfo();
                widgetInfo.favorite.currentWeather = currentweather;
                GenerateForecastLayout(widgetInfo, view);

                ImageView currentDayImage = view.FindViewById<ImageView>(Resource.Id.image_clock_currentIcon);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(currentweather.weathercode, currentweather.partofday == "d");

                Glide.With(context).Load(Convert.ToInt32(ResId)).Into(currentDayImage);

                TextView temperatureText = view.FindViewById<TextView>(Resource.Id.widget_text24_value);
                SetTemperaturePreview(temperatureText, currentweather);

                string cityStr = "";
                TextView cityTextView = view.FindViewById<TextView>(Resource.Id.widget_forecast_city);

                // The city and extra-info setting come from the real widget, while the weather
                // comes from the argument.
                WidgetInfo widget = GetWigetInfo();
                if (widget.favorite.city != null)
                {
                    cityStr = widget.favorite.city.name;
                }
                cityTextView.Text = cityStr;



                TimeUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit("");

                string hourMinFormat = "HH:mm";
                string amPmFormat = "";
                // The marker view is only made visible here, never hidden, so in 24-hour mode it
                // keeps the layout's default visibility.
                TextView ampmTextview = view.FindViewById<TextView>(Resource.Id.widget_textclock_ampm);
                if (unit == TimeUnits.HOUR_12)
                {
                    hourMinFormat = "hh:mm";
                    ampmTextview.Visibility = ViewStates.Visible;
                    amPmFormat = "tt";
                    try
                    {
                        DateTime myDateTime = DateTime.Now;



                        if (!string.IsNullOrEmpty(currentweather.timezone))
                        {
                            TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById(currentweather.timezone);
                            myDateTime = TimeZoneInfo.ConvertTime(DateTime.Now, timeZone);
                        }
                        if (amPmFormat.Length > 0)
                            ampmTextview.Text = myDateTime.ToString(amPmFormat);
                    }
                    catch (Exception) { }
                }
                // TextClock properties are set directly; patterns and zone match the live widget.
                TextClock textClock = view.FindViewById<TextClock>(Resource.Id.widget_text24_date);
                String dateFormat = SingletonBase<PreferenceUtils>.Instance.GetDateMonthInTextFormat();

                textClock.Format12Hour = "E, " + dateFormat;
                textClock.Format24Hour = "E, " + dateFormat;
                textClock.TimeZone = currentweather.timezone;


                TextClock timeTextview = view.FindViewById<TextClock>(Resource.Id.text_clock);
                timeTextview.Format12Hour = hourMinFormat;
                timeTextview.Format24Hour = hourMinFormat;
                timeTextview.TimeZone = currentweather.timezone;
                // 26sp for the time in the preview.
                timeTextview.SetTextSize(ComplexUnitType.Sp, 26);




                TextView extraInfoText = view.FindViewById<TextView>(Resource.Id.widget_preview_4x2clock_text_extrainfo);
                SetExtraInfoPreview(extraInfoText, currentweather, widget.extraInfo);



                ImageView infoImage = view.FindViewById<ImageView>(Resource.Id.widget_alarminfo);
                infoImage.Visibility = ViewStates.Visible;
                Glide.With(context).Load(Resource.Drawable.ic_bellbutton).Into(infoImage);
                linearContainer.AddView(view);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Preview of the 4x3 big clock. The digit images are set to 1, 2, 0 and 0 rather than the
        /// current time, and the date line is left empty. Like the 4x2 preview, it adds the view
        /// last and swallows errors.
        /// </summary>
        public void CreatePreviewWidget43ClockView(WeatherInfo currentWeather)
        {

            LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            linearContainer.RemoveAllViews();
            try
            {
                WidgetInfo widget = GetWigetInfo();
                View view = inflater.Inflate(Resource.Layout.widget_preview_4x3_clock, null);
                LinearLayout gradientLayout = linearContainer.FindViewById<LinearLayout>(Resource.Id.gradiant_Layout);

                double scale = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;
                // 272 by 300 dp for the 4x3 preview.
                gradientLayout.LayoutParameters.Height = (int)(300 * scale);
                gradientLayout.LayoutParameters.Width = (int)(272 * scale);

                view.FindViewById<TextView>(Resource.Id.widget_description).Visibility = ViewStates.Invisible;
                view.FindViewById<ImageView>(Resource.Id.widgetBackground).Visibility = ViewStates.Invisible;

                // Copies forecastFieldType so that the cards' field text matches the widget's
                // setting.
                WidgetInfo previewWidget = new WidgetInfo(-1, GetWidgetStyle());
                previewWidget.favorite = new FavoriteInfo();
                previewWidget.forecastFieldType = widget.forecastFieldType;
                previewWidget.favorite.currentWeather = currentWeather;
                GenerateForecastLayout(previewWidget, view);

                ImageView currentDayImage = view.FindViewById<ImageView>(Resource.Id.widget_forecast_weathericon);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(currentWeather.weathercode, currentWeather.partofday == "d");

                Glide.With(context).Load(Convert.ToInt32(ResId)).Into(currentDayImage);

                // The unit has its own view here, so the temperature is the number alone, as on the
                // widget.
                TextView temperatureText = view.FindViewById<TextView>(Resource.Id.widget_text_temperature_value);
                temperatureText.Text = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.temperature, Preferences.Get("show_tempdecimal", true) ? 1 : 0);
                Weather.General.WeatherUtils.TempUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTempUnit("");
                string degreeUnit = "°C";
                if (unit == Weather.General.WeatherUtils.TempUnits.FAHRENHEIT)
                {
                    degreeUnit = "°F";
                }
                TextView degreeTvw = view.FindViewById<TextView>(Resource.Id.widget_degree_style);
                
                degreeTvw.Text = degreeUnit;



                // The digits go into the left-to-right slots without an RTL check.
                ImageView digit1 = view.FindViewById<ImageView>(Resource.Id.imageView_hour1);
                Glide.With(context).Load(Resource.Drawable.n1).Into(digit1);
                ImageView digit2 = view.FindViewById<ImageView>(Resource.Id.imageView_hour2);
                Glide.With(context).Load(Resource.Drawable.n2).Into(digit2);
                ImageView digit3 = view.FindViewById<ImageView>(Resource.Id.image_time_min1);
                Glide.With(context).Load(Resource.Drawable.n0).Into(digit3);
                ImageView digit4 = view.FindViewById<ImageView>(Resource.Id.image_time_min2);
                Glide.With(context).Load(Resource.Drawable.n0).Into(digit4);


                // In 12-hour mode the marker images get pm2 and pm and are shown; in 24-hour mode
                // both are removed.
                if (WeatherPortableLibrary.General.SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit("") == WeatherUtils.TimeUnits.HOUR_12)
                {
                    ImageView am_digit = view.FindViewById<ImageView>(Resource.Id.textview_widget_ampm1);
                    Glide.With(context).Load(Resource.Drawable.pm2).Into(am_digit);
                    am_digit.Visibility = ViewStates.Visible;
                    ImageView pm_digit = view.FindViewById<ImageView>(Resource.Id.textview_widget_ampm2);
                    pm_digit.Visibility = ViewStates.Visible;
                    Glide.With(context).Load(Resource.Drawable.pm).Into(pm_digit);
                }
                else
                {
                    view.FindViewById<ImageView>(Resource.Id.textview_widget_ampm2).Visibility = ViewStates.Gone;
                    view.FindViewById<ImageView>(Resource.Id.textview_widget_ampm1).Visibility = ViewStates.Gone;
                }


                ImageView infoImage = view.FindViewById<ImageView>(Resource.Id.widget_alarminfo);
                infoImage.Visibility = ViewStates.Visible;
                Glide.With(context).Load(Resource.Drawable.ic_bellbutton).Into(infoImage);


                TextView extrainfoTextView = view.FindViewById<TextView>(Resource.Id.widget_text_currextra);
                TextView dateTextView = view.FindViewById<TextView>(Resource.Id.widget_text_date);
                TextView dayMinmaxText = view.FindViewById<TextView>(Resource.Id.widget_text_highlow);
                TextView cityTextView = view.FindViewById<TextView>(Resource.Id.widget_text_city);
                SetExtraInfoPreview(extrainfoTextView, currentWeather, widget.extraInfo);
                // The date line stays empty in the preview.
                dateTextView.Text = "";

                string sunit = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(context);

                TextView windTextView = view.FindViewById<TextView>(Resource.Id.widget_text_currextra2);
                string sdir = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(currentWeather.winddirection, context);
                // Wind with one decimal, as on the live 1x1 wind styles.
                windTextView.Text = sdir+" "+SingletonBase<WeatherUtils>.Instance.GetDisplayWind(currentWeather.windspeed, 1) + " " + sunit;

                string minmaxStr = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.hightemp) + "\u00B0" + "/" + SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.lowtemp) + "\u00B0";
                dayMinmaxText.Text = minmaxStr;

                String cityStr = "";
                
                if (widget.favorite.city != null)
                {
                    cityStr = widget.favorite.city.name;
                }
                cityTextView.Text = cityStr;


                if (widget.favorite.city.tracklocation)
                {
                    ImageView gpsIndicatorView = view.FindViewById<ImageView>(Resource.Id.widget_gps_indicator);
                    gpsIndicatorView.Visibility = ViewStates.Visible;
                    Glide.With(context).Load(Resource.Drawable.ic_trackinglocation).Into(gpsIndicatorView);
                }
                linearContainer.AddView(view);
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Preview of the 4x1 clock layout. The inflated view is added early, so a later failure
        /// leaves it partly filled; the error is recorded.
        /// </summary>
        public void CreatePreviewWidget41SimpleTimeView(WeatherInfo currentWeather)
        {
            LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            linearContainer.RemoveAllViews();
            try
            {
                View currentConditionContainer = inflater.Inflate(Resource.Layout.widget_preview_4x1_clock_simple, null);
                LinearLayout gradientLayout = linearContainer.FindViewById<LinearLayout>(Resource.Id.gradiant_Layout);
                double scale = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;

                // 272 by 90 dp for this preview.
                gradientLayout.LayoutParameters.Height = (int)(90 * scale);
                gradientLayout.LayoutParameters.Width = (int)(272 * scale);

                linearContainer.AddView(currentConditionContainer);
                currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_description).Visibility = ViewStates.Invisible;
                currentConditionContainer.FindViewById<ImageView>(Resource.Id.widgetBackground).Visibility = ViewStates.Invisible;
                ImageView gpsIndicatorView = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_gps_indicator);

                ImageView currentDayImage = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_current_icon);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(currentWeather.weathercode, currentWeather.partofday == "d");

                Glide.With(context).Load(Convert.ToInt32(ResId)).Into(currentDayImage);

                TextView temperatureText = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_temperature_value);
                SetTemperaturePreview(temperatureText, currentWeather);

                String cityStr = "";
                TextView cityTextView = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_city);

                WidgetInfo widget = GetWigetInfo();
                if (widget.favorite.city != null)
                {
                    cityStr = widget.favorite.city.name;
                }
                cityTextView.Text = cityStr;


                String infostr = context.GetString(Resource.String.srfeelslike);
                TextView extraInfoText = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_currextra);
                SetExtraInfoPreview(extraInfoText, currentWeather, widget.extraInfo);




                TimeUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit("");

                string hourMinFormat = "HH:mm";
                string amPmFormat = "";
                TextView ampmTextview = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_textclock_ampm);
                if (unit == TimeUnits.HOUR_12)
                {
                    hourMinFormat = "hh:mm";
                    ampmTextview.Visibility = ViewStates.Visible;
                    amPmFormat = "tt";
                    try
                    {
                        DateTime myDateTime = DateTime.Now;



                        if (!string.IsNullOrEmpty(currentWeather.timezone))
                        {
                            TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById(currentWeather.timezone);
                            myDateTime = TimeZoneInfo.ConvertTime(DateTime.Now, timeZone);
                        }
                        if (amPmFormat.Length > 0)
                            ampmTextview.Text = myDateTime.ToString(amPmFormat);
                    }
                    catch (Exception) { }
                }
                TextClock textClock = currentConditionContainer.FindViewById<TextClock>(Resource.Id.widget_textclock_date);
                String dateFormat = SingletonBase<PreferenceUtils>.Instance.GetDateMonthInTextFormat();

                textClock.Format12Hour = "E, " + dateFormat;
                textClock.Format24Hour = "E, " + dateFormat;
                textClock.TimeZone = currentWeather.timezone;




                TextClock timeTextview = currentConditionContainer.FindViewById<TextClock>(Resource.Id.widget_text_clock);
                timeTextview.Format12Hour = hourMinFormat;
                timeTextview.Format24Hour = hourMinFormat;
                timeTextview.TimeZone = currentWeather.timezone;
                timeTextview.SetTextSize(ComplexUnitType.Sp, 26);

                if (widget.favorite.city.tracklocation)
                {
                    gpsIndicatorView.Visibility = ViewStates.Visible;
                    Glide.With(context).Load(Resource.Drawable.ic_trackinglocation).Into(gpsIndicatorView);
                }
            }
            catch (Exception ex)
            {
                        FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }
        /// <summary>
        /// Preview of the 4x1 forecast styles. A new WidgetInfo holding the given weather, the
        /// current style and the widget's field setting feeds GenerateForecastLayout, while the
        /// city and GPS badge come from the real widget.
        /// </summary>
        private void CreatePreviewWidget41Forecast(WeatherInfo currentweather)
        {
            try
            {
                WidgetInfo info = GetWigetInfo();
                LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
                linearContainer.RemoveAllViews();

                LinearLayout gradientLayout = linearContainer.FindViewById<LinearLayout>(Resource.Id.gradiant_Layout);
                double scale = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;

                // 272 by 85 dp for this preview.
                gradientLayout.LayoutParameters.Height = (int)(85 * scale);
                gradientLayout.LayoutParameters.Width = (int)(272 * scale);
                View currentConditionContainer = inflater.Inflate(Resource.Layout.widget_preview_4x1_forecast_simple, null);

                currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_description).Visibility = ViewStates.Invisible;
                currentConditionContainer.FindViewById<ImageView>(Resource.Id.widgetBackground).Visibility = ViewStates.Invisible;
                  

                

                WidgetInfo widget = new WidgetInfo(-1, GetWidgetStyle());
                widget.favorite = new FavoriteInfo();
                widget.forecastFieldType = info.forecastFieldType;
                widget.favorite.currentWeather = currentweather;
                GenerateForecastLayout(widget, currentConditionContainer);



                ImageView currentDayImage = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_forecast_weathericon);
                string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(currentweather.weathercode, currentweather.partofday == "d");

                Glide.With(context).Load(Convert.ToInt32(ResId)).Into(currentDayImage);

                TextView temperatureText = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_forecast_temp);
                SetTemperaturePreview(temperatureText, currentweather);

                String cityStr = "";
                TextView cityTextView = currentConditionContainer.FindViewById<TextView>(Resource.Id.widget_forecast_city);

                
                if (info.favorite.city != null)
                {
                    cityStr = info.favorite.city.name;
                }
                cityTextView.Text = cityStr;

                if (info.favorite.city.tracklocation)
                {
                    ImageView gpsIndicatorView = currentConditionContainer.FindViewById<ImageView>(Resource.Id.widget_gps_indicator);
                    gpsIndicatorView.Visibility = ViewStates.Visible;
                    Glide.With(context).Load(Resource.Drawable.ic_trackinglocation).Into(gpsIndicatorView);
                }


                linearContainer.AddView(currentConditionContainer);
            }
            catch (Exception ex)
            {
                        FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }

        }
        /// <summary>
        /// Preview counterpart of SetExtraInfo; both use the same text.
        /// </summary>
        private void SetExtraInfoPreview(TextView extrainfotext, WeatherInfo currentWeather, BaseWidget.ExtraWeatherInfo extrainfo)
        {
            extrainfotext.Text = GetExtraInfoString(currentWeather, extrainfo);
        }

        /// <summary>
        /// Builds the extra line for the chosen ExtraWeatherInfo. The feels-like text is prepared
        /// first and also serves any value not listed; for example, a display value of 18 gives the
        /// label, a space and "18°". Humidity gets the percent unit, and wind gets the translated
        /// direction, a whole-number speed and the unit. Pressure gets its unit string, and the
        /// condition text follows the useforecast preference, like the icons.
        /// </summary>
        private string GetExtraInfoString(WeatherInfo currentWeather, BaseWidget.ExtraWeatherInfo extrainfo)
        {
            string info = context.GetString(Resource.String.srfeelslike);
            info = info + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.feelslike) + "\u00B0";
            switch (extrainfo)
            {
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_FEELSLIKE:
                    {
                        return info;
                    }
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_HUMIDITY:
                    {
                        return SingletonBase<WeatherUtils>.Instance.GetDisplayHumidity(currentWeather.humidity) + " " + context.GetString(Resource.String.units_percent);
                    }
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_WIND:
                    {
                        string windunitstr = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(context);

                        string winddirstr = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(currentWeather.winddirection, context);
                       
                        return winddirstr + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayWind(currentWeather.windspeed,0) + " " + windunitstr;
                    }
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_PRESSURE:
                    {
                        string pressure_unit = SingletonBase<WeatherUtils>.Instance.GetPressureUnitString(context);

                        return SingletonBase<WeatherUtils>.Instance.GetDisplayPressure(currentWeather.pressure) + " " + pressure_unit;
                    }
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_CONDITIONTEXT:
                    {
                        bool useforecast = Preferences.Get("useforecast_weathercondition", false);
                        return SingletonBase<WeatherUtils>.Instance.WeatherCodeToDescription(context, useforecast ? currentWeather.forecast[0].weathercode : currentWeather.weathercode, currentWeather.partofday == "d");
                    }
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_DEWPOINT:
                    {
                       

                        return SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.dewpoint) + "\u00B0";

                        
                    }
            }
            return info;
        }
        /// <summary>
        /// Builds a card's field text for the chosen ExtraWeatherInfo. The rain or snow amount is
        /// computed first and also serves any value not listed, such as feels-like or humidity. Any
        /// exception is recorded and yields empty text.
        /// </summary>
        private string GetForecastFieldString(Forecast forecast, BaseWidget.ExtraWeatherInfo extrainfo)
        {
            try
            {
                string rain = SingletonBase<WeatherUtils>.Instance.GetDisplayRainSnow(forecast, context);
                switch (extrainfo)
                {
                    case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_RAINAMOUNT:
                        {
                            return rain;
                        }
                    case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_RAINPROP:
                        {
                            // An empty probability is shown as 0 followed by the percent unit.
                            rain = forecast.rainprobability;
                            if (rain.Length == 0) { rain = "0"; }
                            return rain + " " + context.GetString(Resource.String.units_percent);
                        }
                    case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_WIND:
                        {
                            string windunitstr = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(context);
                            string winddirstr = "";
                                if (forecast.winddirection != null)
                                {
                                    winddirstr = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(forecast.winddirection, context);
                                }
                            // Three-letter directions lose their first letter; for example, "WSW"
                            // becomes "SW". Shorter directions stay as they are.
                            if (winddirstr.Length == 3) { winddirstr = winddirstr.Substring(1); }
                            return  winddirstr+ " " + SingletonBase<WeatherUtils>.Instance.GetDisplayWind(forecast.windspeed,0) + " " + windunitstr;
                        }
                    case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_WINDGUST:
                        {
                            string windunitstr = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(context);
                            string winddirstr = "";
                            if (forecast.winddirection != null)
                            {
                                winddirstr = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(forecast.winddirection, context);
                            }
                            if (winddirstr.Length == 3) { winddirstr = winddirstr.Substring(1); }
                            return winddirstr + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayWind(forecast.windgust, 0) + " " + windunitstr;
                        }
                    case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_PRESSURE:
                        {
                           

                            // Pressure is shown without a unit string here, unlike on the extra
                            // line.
                            return SingletonBase<WeatherUtils>.Instance.GetDisplayPressure(forecast.pressure);
                        }
                    case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_DEWPOINT:
                        {


                            return SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(forecast.dewpoint) + "\u00B0";

                        
                        }

                }
                return rain;
            }catch (Exception ex)
            {
                        FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            
            return "";
        }
        /// <summary>
        /// Preview version of SetTemperature: number and unit in one plain string without a bold
        /// span, for example "21.5°C" with decimals on.
        /// </summary>
        private void SetTemperaturePreview(TextView temp, WeatherInfo currentWeather)
        {
            

            int decimalplaces = 0;

            if (Preferences.Get("show_tempdecimal", true))
            {
                decimalplaces = 1;
            }

            string temperatureValue = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(currentWeather.temperature, decimalplaces);

            Weather.General.WeatherUtils.TempUnits unit = SingletonBase<PreferenceUtils>.Instance.CurrentTempUnit("");
            string degreeUnit = "°C";
            if (unit == Weather.General.WeatherUtils.TempUnits.FAHRENHEIT)
            {
                degreeUnit = "°F";
            }

                temp.Text = temperatureValue + degreeUnit;
        }

        /// <summary>
        /// Entry point for previews. It hands the larger styles to their preview builders and
        /// composes the 1x1 styles here from freshly inflated views, in the same orders as
        /// CreateWidgetView.
        /// </summary>
        public void CreatePreviewWidgetView(WeatherInfo currentWeather)
        {
            if (GetWidgetStyle() == WidgetStyle.Widget_4x1_SimpleTime)
            {
                CreatePreviewWidget41SimpleTimeView(currentWeather);
                return;
            }else if (GetWidgetStyle() == WidgetStyle.Widget_4x1_ForecastDaytime || GetWidgetStyle() == WidgetStyle.Widget_4x1_ForecastDays || GetWidgetStyle() == WidgetStyle.Widget_4x1_ForecastHours)
            {
                CreatePreviewWidget41Forecast(currentWeather);
                return;
            }else if (GetWidgetStyle() == WidgetStyle.Widget_2x2_Rain)
            {
                CreatePreviewWidgetRain(currentWeather);
                return;
            }
            else if (GetWidgetStyle() == WidgetStyle.Widget_2x2_Webcam)
            {
                CreatePreviewWidgetWebcam(currentWeather);
                return;
            }
            else if (GetWidgetStyle() == WidgetStyle.Widget_4x3_ClockBig || GetWidgetStyle() == WidgetStyle.Widget_4x3_ClockBig_24Hours || GetWidgetStyle() == WidgetStyle.Widget_4x3_ClockBig_HourByHour)
            {
                CreatePreviewWidget43ClockView(currentWeather);
                return;
            }else if (GetWidgetStyle() == WidgetStyle.Widget_4x2_ClockDays || GetWidgetStyle() == WidgetStyle.Widget_4x2_ClockHours)
            {
                CreatePreviewWidget42ClockView(currentWeather);
                return;
            }

            LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            linearContainer.RemoveAllViews();
            View view = inflater.Inflate(Resource.Layout.appwidget_currentconditions_image, null);
            ImageView currentConditionsImage = view.FindViewById<ImageView>(Resource.Id.widget_current_image);

            string ResId = SingletonBase<WeatherUtils>.Instance.WeatherCodeToImageResourceId(currentWeather.weathercode, currentWeather.partofday == "d");

            Glide.With(context).Load(Convert.ToInt32(ResId)).Into(currentConditionsImage);


            // Each inflate creates a new layout, so the temperature, city and UV texts are
            // separate TextViews from the same resource.
            TextView currentConditionsText = inflater.Inflate(Resource.Layout.appwidget_currentconditions_text, null).FindViewById<TextView>(Resource.Id.text_currentconditions);
            SetTemperaturePreview(currentConditionsText, currentWeather);
            // 24sp bold for the preview temperature; the temperature-only style below raises it to
            // 36sp.
            currentConditionsText.SetTextSize(ComplexUnitType.Sp, 24);
            currentConditionsText.SetTypeface(currentConditionsText.Typeface, Android.Graphics.TypefaceStyle.Bold);

            TextView cityText = inflater.Inflate(Resource.Layout.appwidget_currentconditions_text, null).FindViewById<TextView>(Resource.Id.text_currentconditions);
            cityText.Text = "San Fransicso";


            // The image takes the remaining space with weight 1 and scales to fit without
            // distortion.
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1);
            currentConditionsImage.SetAdjustViewBounds(true);
            currentConditionsImage.LayoutParameters = layoutParams;
            currentConditionsImage.SetScaleType(ImageView.ScaleType.FitCenter);


            TextView uvText = inflater.Inflate(Resource.Layout.appwidget_currentconditions_text, null).FindViewById<TextView>(Resource.Id.text_currentconditions);
            uvText.Text = "11";
            int uv = 11;
            uvText.SetTextSize(ComplexUnitType.Sp, 12);
            // The UV number sits on circle_bg, which SetUVColor colours according to uv.
            uvText.Background = context.GetDrawable(Resource.Drawable.circle_bg);
            var arcShapeDrawable = uvText.Background;
            layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            uvText.LayoutParameters = layoutParams;
            WeatherPortableLibrary.General.SingletonBase<Weather.General.WeatherUtils>.Instance.SetUVColor(context, arcShapeDrawable, uv);

            switch (GetWidgetStyle())
            {
                case WidgetStyle.Widget_1x1_Image:
                    {
                        linearContainer.AddView(currentConditionsImage);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempImage:
                    {
                        linearContainer.AddView(currentConditionsText);
                        linearContainer.AddView(currentConditionsImage);
                        break;
                    }
                case WidgetStyle.Widget_1x1_ImageTemp:
                    {
                        linearContainer.AddView(currentConditionsImage);
                        linearContainer.AddView(currentConditionsText);
                        break;
                    }
                case WidgetStyle.Widget_1x1_CityImageTemp:
                    {
                        linearContainer.AddView(cityText);
                        linearContainer.AddView(currentConditionsImage);
                        linearContainer.AddView(currentConditionsText);
                        break;
                    }

                case WidgetStyle.Widget_1x1_Temperatuur:
                    {
                        currentConditionsText.SetTextSize(ComplexUnitType.Sp, 36);
                        linearContainer.AddView(currentConditionsText);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempUvImage:
                    {
                        linearContainer.AddView(currentConditionsText);
                        linearContainer.AddView(uvText);
                        linearContainer.AddView(currentConditionsImage);

                        break;
                    }
                case WidgetStyle.Widget_1x1_TempImageUv:
                    {
                        linearContainer.AddView(currentConditionsText);

                        linearContainer.AddView(currentConditionsImage);
                        linearContainer.AddView(uvText);

                        break;
                    }
                case WidgetStyle.Widget_1x1_TempImageCity:
                    {
                        linearContainer.AddView(currentConditionsText);
                        linearContainer.AddView(currentConditionsImage);
                        linearContainer.AddView(cityText);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempFeelsImage:
                    {
                        string feelsLikeLabel = context.GetString(Resource.String.srfeelslike);
                        linearContainer.AddView(currentConditionsText);
                        cityText.Text = feelsLikeLabel + " " + currentWeather.feelslike + "\u00B0";
                        linearContainer.AddView(cityText);
                        linearContainer.AddView(currentConditionsImage);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempImageFeels:
                    {
                        string feelsLikeLabel = context.GetString(Resource.String.srfeelslike);
                        linearContainer.AddView(currentConditionsText);
                        linearContainer.AddView(currentConditionsImage);
                        cityText.Text = feelsLikeLabel + " " + currentWeather.feelslike + "\u00B0";
                        linearContainer.AddView(cityText);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempImagewind:
                    {
                        linearContainer.AddView(currentConditionsText);
                        linearContainer.AddView(currentConditionsImage);

                        string windunitstr = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(context);

                        string winddirstr = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(currentWeather.winddirection, context);
                       
                        // Wind line with one decimal, as on the live 1x1 wind styles.
                        cityText.Text = winddirstr + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayWind(currentWeather.windspeed, 1) + " " + windunitstr;
                        linearContainer.AddView(cityText);
                        break;
                    }
                case WidgetStyle.Widget_1x1_TempwindImage:
                    {
                        linearContainer.AddView(currentConditionsText);

                        string windunitstr = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(context);

                        string winddirstr = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(currentWeather.winddirection, context);

                        cityText.Text = winddirstr + " " + SingletonBase<WeatherUtils>.Instance.GetDisplayWind(currentWeather.windspeed, 1) + " " + windunitstr;
                        linearContainer.AddView(cityText);
                        linearContainer.AddView(currentConditionsImage);
                        break;
                    }
            }
        }
    }

}
