/*
 * Binds a list of Forecast entries into RecyclerView rows, in an hourly or a daily mode chosen at
 * construction. The constructor copies the given entries into the adapter's own list and caches a
 * gold colour and a number format. Updata later replaces that list and asks the view to rebind.
 * OnCreateViewHolder inflates each row and adjusts two guidelines, and the holder caches the row's
 * child views once so OnBindViewHolder can fill them without further lookups. The mode decides how
 * the time label is formatted, whether weekend rows get a gold border, and whether the description
 * slot shows the description or the minimum temperature.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Firebase.Crashlytics;
using Java.Lang;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Android.Icu.Util;
using static Weather.General.WeatherUtils;
using static System.Collections.Specialized.BitVector32;
using static Android.Icu.Text.TimeZoneNames;
using Xamarin.Essentials;

namespace Weather.Adapter
{
    class ForecastHourAdapter : RecyclerView.Adapter
    {
        List<Forecast> forecastData;
        NumberFormatInfo nf;
        Activity activity;
        /// <summary>
        /// Fixed for the adapter's lifetime. Every step in OnBindViewHolder that differs between
        /// hourly and daily rows reads it.
        /// </summary>
        forecastType type;
        Color yellowcolor;
        Color transparentcolor;
        public enum forecastType { HOURS, DAYS }
        RequestManager glide;
        public ForecastHourAdapter(RequestManager glide, Activity theActivity, List<Forecast> inForecast, forecastType inType)
        {
            this.glide = glide;
            activity = theActivity;
            if (forecastData == null)
            {
                forecastData = new List<Forecast>();
            }
            type = inType;
            forecastData.Clear();
            // AddRange copies the entries, so later Updata calls clear this adapter's own list and
            // not the caller's.
            forecastData.AddRange(inForecast);
            yellowcolor = new Color(ContextCompat.GetColor(theActivity, Resource.Color.colorPrimaryGold));
            transparentcolor = Color.Transparent;
            // Used only to parse rain amounts. NumberStyles.Float does not allow group separators,
            // so the decimal separator is what matters, and it stays at its default '.'. As a
            // result "0.4" parses to 0.4 whatever the device culture.
            nf = new NumberFormatInfo();
            nf.NumberGroupSeparator = ".";
        }

        public override int ItemCount => forecastData.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Forecast data = forecastData.ElementAt(position);
            // Rows with no temperature are hidden, so a recycled holder does not show what the last
            // row bound into it showed.
            holder.ItemView.Visibility = data.temperature == null ? ViewStates.Gone : ViewStates.Visible;
            if (data.temperature == null)
            {
                return;
            }
            ForecastHourAdapterViewHolder h = holder as ForecastHourAdapterViewHolder;
            // partofday must not be null here. The value "d" selects the day variant of the icon,
            // and any other value selects the other variant.
            SingletonBase<WeatherUtils>.Instance.SetImageFromWeatherCode(glide, h.weatherImage, data.weathercode, data.partofday.Equals("d"));
            try
            {
                string localDateStr = "";


                if (type == forecastType.HOURS)
                {
                    // In hourly mode the label is a weekday plus a clock time, formatted with the
                    // invariant culture. With the 12-hour preference, 14:05 prints as "02:05 PM";
                    // otherwise it prints as "14:05".
                    var time = SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit("");
                    var pattern = "HH:mm";
                    if (time.Equals(WeatherUtils.TimeUnits.HOUR_12))
                    {
                        pattern = "hh:mm tt";
                    }
                    // An empty result from ShortWeekday falls back to the current culture's "ddd"
                    // abbreviation, so the label never starts with a bare comma.
                    var dayOfweek = SingletonBase<LanguageUtils>.Instance.ShortWeekday((int)data.localtime.DayOfWeek);
                    if (dayOfweek == "")
                    {
                        dayOfweek = data.localtime.ToString("ddd");
                    }
                    localDateStr = dayOfweek + ", " + data.localtime.ToString(pattern, CultureInfo.InvariantCulture);

                }
                else
                {
                    var dayOfweek = SingletonBase<LanguageUtils>.Instance.ShortWeekday((int)data.localtime.DayOfWeek);
                    if (dayOfweek == "")
                    {
                        dayOfweek = data.localtime.ToString("ddd");
                    }
                    // In daily mode the weekday is followed by the date in the user's stored
                    // date-month format. The same empty-weekday fallback applies.
                    var dateFormat = SingletonBase<PreferenceUtils>.Instance.GetDateMonthFormat();
                    localDateStr = dayOfweek + ", " + data.localtime.ToString(dateFormat, CultureInfo.InvariantCulture);
                }
                h.hour.Text = localDateStr;
            }
            catch (System.Exception e)
            {
                // A formatting failure, such as an invalid stored date pattern, is recorded to
                // Crashlytics. The label keeps whatever text the holder had before, and the rest
                // of the row is still bound.
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }
            // Every branch sets the border colour, so a recycled holder that showed a gold weekend
            // border is reset. Only Saturday and Sunday rows in daily mode get gold.
            if (type == forecastType.DAYS)
            {
                if (data.localtime.DayOfWeek == DayOfWeek.Saturday || data.localtime.DayOfWeek == DayOfWeek.Sunday)
                {
                    h.colorborder.SetBackgroundColor(yellowcolor);
                }
                else
                {
                    h.colorborder.SetBackgroundColor(transparentcolor);
                }

            }
            else
            {
                h.colorborder.SetBackgroundColor(transparentcolor);
            }
            h.weatherdesc.Text = SingletonBase<WeatherUtils>.Instance.WeatherCodeToDescription(activity, data.weathercode, data.partofday.Equals("d"));
            h.temp.Text = WeatherPortableLibrary.General.SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(data.temperature, 0);
            var tempUnit = WeatherPortableLibrary.General.SingletonBase<PreferenceUtils>.Instance.CurrentTempUnit("");
            // The unit label defaults to Celsius and switches only for the FAHRENHEIT preference.
            // Both the main and the minimum temperature labels use it.
            var temunitstr = "°C";
            if (tempUnit == WeatherUtils.TempUnits.FAHRENHEIT)
            {
                temunitstr = "°F";
            }
            var windunit = SingletonBase<WeatherUtils>.Instance.GetWindUnitString(activity);
            h.uvview.Text = data.uv;
            int uvvalue = 0;
            // A UV string that does not parse as an integer leaves uvvalue at 0. The badge is then
            // coloured as for zero while the raw text still shows.
            int.TryParse(data.uv, out uvvalue);
            SingletonBase<WeatherUtils>.Instance.SetUVColor(activity, h.uvview.Background, uvvalue);
            h.tempunit.Text = temunitstr;
            h.mintempunit.Text = temunitstr;
            // When the show_windiricon preference is unset or false, the direction shows as
            // translated text; otherwise it shows as an icon. The unused view is made Invisible
            // rather than Gone, so it keeps its space in the layout.
            if (!Xamarin.Essentials.Preferences.Get("show_windiricon", false))
            {
                h.winddir.Text = SingletonBase<WeatherUtils>.Instance.TranslateWindDirection(data.winddirection, activity);
                h.winddirimage.Visibility = ViewStates.Invisible;
                h.winddir.Visibility = ViewStates.Visible;
            }
            else
            {
                h.winddir.Visibility = ViewStates.Invisible;
                h.winddirimage.Visibility = ViewStates.Visible;
                h.winddirimage.SetImageResource(SingletonBase<WeatherUtils>.Instance.GetWinddirectionIconId(data.winddirection));
            }
            h.windspeed.Text = WeatherPortableLibrary.General.SingletonBase<WeatherUtils>.Instance.GetDisplayWind(data.windspeed, 1) + " " + windunit;
            h.rain.Text = SingletonBase<WeatherUtils>.Instance.GetDisplayRainSnow(data, activity);
            h.rainprop.Text = data.rainprobability + " " + activity.GetString(Resource.String.forecast);
            // In daily mode the weatherdesc view is reused for the minimum temperature,
            // overwriting the description set above. In hourly mode the description moves to
            // weathercon and weatherdesc is hidden.
            if (type == forecastType.DAYS)
            {
                h.weatherdesc.Text = WeatherPortableLibrary.General.SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(data.min_temp, 0);
                h.weatherdesc.SetTextSize(ComplexUnitType.Sp, 16);
                h.mintempunit.Visibility = ViewStates.Visible;
            }
            else
            {
                h.weathercon.Visibility = ViewStates.Visible;
                h.weatherdesc.Visibility = ViewStates.Invisible;
                h.weathercon.Text = SingletonBase<WeatherUtils>.Instance.WeatherCodeToDescription(activity, data.weathercode, data.partofday.Equals("d"));
            }
            // A positive rain amount makes both rain texts bold. An empty or unparseable value
            // leaves rainValue at 0, and the texts are reset to normal so recycled holders lose
            // any earlier bold.
            double rainValue = 0.0;
            double.TryParse(data.rain, NumberStyles.Float, nf, out rainValue);
            if (rainValue > 0)
            {
                h.rain.SetTypeface(null, TypefaceStyle.Bold);
                h.rainprop.SetTypeface(null, TypefaceStyle.Bold);
            }
            else
            {
                h.rain.SetTypeface(null, TypefaceStyle.Normal);
                h.rainprop.SetTypeface(null, TypefaceStyle.Normal);
            }
        }
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view;

            // The row root must be a ConstraintLayout for the casts below. The set copies its
            // constraints, places one guideline 8 px from the end and another at 69 percent, then
            // writes them back before the holder is built.
            view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.forcasthourrow, parent, false);
            var constraintSet = new ConstraintSet();
            constraintSet.Clone((ConstraintLayout)view);
            constraintSet.SetGuidelineEnd(Resource.Id.horizontal_guideline34, 8);
            constraintSet.SetGuidelinePercent(Resource.Id.horizontal_guideline44, 0.69f);
            constraintSet.ApplyTo((ConstraintLayout)view);
            return new ForecastHourAdapterViewHolder(view);
        }
        /// <summary>
        /// A null list empties the adapter. NotifyDataSetChanged makes the RecyclerView rebind
        /// every visible row.
        /// </summary>
        public void Updata(List<Forecast> inForecast)
        {
            forecastData.Clear();
            if (inForecast != null)
            {
                forecastData.AddRange(inForecast);
            }
            NotifyDataSetChanged();
        }
    }

    /// <summary>
    /// Holds the row's child views, looked up once per inflated row so that rebinding only sets
    /// their content. Each lookup is cast to its expected view type, so an id of another view type
    /// throws when the holder is built.
    /// </summary>
    class ForecastHourAdapterViewHolder : RecyclerView.ViewHolder
    {
        public Com.Airbnb.Lottie.LottieAnimationView weatherImage { get; set; }
        public TextView hour { get; set; }

        public TextView weatherdesc { get; set; }

        public TextView temp { get; set; }

        public TextView mintempunit { get; set; }

        public View colorborder { get; set; }

        public TextView tempunit { get; set; }

        public TextView winddir { get; set; }

        public TextView windspeed { get; set; }

        public TextView rain { get; set; }

        public TextView rainprop { get; set; }

        public TextView uvview { get; set; }

        public ImageView winddirimage { get; set; }
        public TextView weathercon { get; set; }
        public ForecastHourAdapterViewHolder(View itemView) : base(itemView)
        {
            // Locate and cache view references:
            weatherImage = (Com.Airbnb.Lottie.LottieAnimationView)itemView.FindViewById(Resource.Id.forccastimage);
            hour = (TextView)itemView.FindViewById(Resource.Id.houritem);
            weatherdesc = (TextView)itemView.FindViewById(Resource.Id.weatherdesc);
            temp = (TextView)itemView.FindViewById(Resource.Id.tempitem);
            tempunit = (TextView)itemView.FindViewById(Resource.Id.tempunitit);
            winddir = (TextView)itemView.FindViewById(Resource.Id.winddirtxt);
            windspeed = (TextView)itemView.FindViewById(Resource.Id.windspeedtxt);
            rain = (TextView)itemView.FindViewById(Resource.Id.raintxt);
            rainprop = (TextView)itemView.FindViewById(Resource.Id.rainproptxt);
            mintempunit = (TextView)itemView.FindViewById(Resource.Id.tempunitmintemp);
            colorborder = itemView.FindViewById(Resource.Id.view_chartTimeLine);
            uvview = (TextView)itemView.FindViewById(Resource.Id.uvvaluefore);
            weathercon = (TextView)itemView.FindViewById(Resource.Id.weathertxt);
            winddirimage = (ImageView)itemView.FindViewById(Resource.Id.minutewinddirimage);
        }
    }
}
