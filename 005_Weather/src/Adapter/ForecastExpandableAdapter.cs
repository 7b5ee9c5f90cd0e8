/*
 * Shows a day-by-day forecast in an ExpandableListView. Each group is a Forecast, and its childs
 * list holds the Forecast entries shown under it when the group is expanded. Group and child rows
 * inflate the same layout, and both are filled by setFields. Its isChild flag chooses between a
 * plain time label and a group header with weekday and date, minimum temperature, expand arrow and
 * weekend border. Update replaces the shared forecast list and makes the list redraw.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Icu.Text;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Bumptech.Glide;
using Com.Airbnb.Lottie;
using WeatherPortableLibrary.Data;
using Weather.General;
using static Android.Content.ClipData;
using WeatherPortableLibrary.General;
using System.Globalization;
using static Android.Content.Res.Resources;
using System.Linq;

namespace Weather.Adapter
{
    class ForecastExpandableAdapter: BaseExpandableListAdapter
    {
        List<Forecast> theForecasts = new List<Forecast>();
        Activity activity;
        /// <summary>
        /// Used both to tint the expand arrow and to mark weekend days with a colored border.
        /// </summary>
        Android.Graphics.Color highlightColor;
        Android.Graphics.Color transparentcolor;
        NumberFormatInfo nf;
        private RequestManager glide;

        public ForecastExpandableAdapter(RequestManager glide, Activity inAct, List<Forecast> inforecasts)
        {
            theForecasts = inforecasts;
            activity = inAct;
            this.glide = glide;
            highlightColor = new Android.Graphics.Color(ContextCompat.GetColor(inAct, Resource.Color.colorPrimary606060));
            transparentcolor = Android.Graphics.Color.Transparent;
            // Used when rain amounts are parsed, so '.' is read as the decimal point whatever the
            // device culture is; "0.4" gives 0.4.
            nf = new NumberFormatInfo() { NumberGroupSeparator = "." };
        }

        public override int GroupCount => theForecasts.Count;

        /// <summary>
        /// The ids reported as stable are the group and child positions returned by GetGroupId and
        /// GetChildId.
        /// </summary>
        public override bool HasStableIds => true;

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            // Positions outside the group list or the child list make ElementAt throw.
            return theForecasts.ElementAt(groupPosition).childs.ElementAt(childPosition).ToJavaObject();

        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return theForecasts.ElementAt(groupPosition).childs.Count();
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            // A fresh row is inflated on every call, so setFields always starts from the layout
            // defaults. A bold typeface or visibility set earlier therefore never carries over.
            View list_item = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.forecastexpandablelistitem, parent, false);

            Forecast currentForecast = theForecasts.ElementAt(groupPosition).childs.ElementAt(childPosition);
            setFields(list_item, currentForecast, true, false);

            return list_item;
        }

        /// <summary>
        /// isChild picks the child or group layout of the row. isExpand only matters for groups,
        /// where it chooses the arrow image.
        /// </summary>
        private void setFields(View ItemView, Forecast item, bool isChild, bool isExpand)
        {
            LottieAnimationView imageView = ItemView.FindViewById<LottieAnimationView>(Resource.Id.imageView);
            TextView hourview = ItemView.FindViewById<TextView>(Resource.Id.hour);
            TextView mintemp = ItemView.FindViewById<TextView>(Resource.Id.description);
            TextView temp = ItemView.FindViewById<TextView>(Resource.Id.temperature);
            TextView winddirectionview = ItemView.FindViewById<TextView>(Resource.Id.winddirection);
            TextView windspeedview = ItemView.FindViewById<TextView>(Resource.Id.windspeed);
            TextView rainfallview = ItemView.FindViewById<TextView>(Resource.Id.rain);
            TextView rainprobabilityview = ItemView.FindViewById<TextView>(Resource.Id.rainprobability);
            TextView maxTempUnitView = ItemView.FindViewById<TextView>(Resource.Id.textView5);
            TextView UVview = ItemView.FindViewById<TextView>(Resource.Id.UV);
            View borderView = ItemView.FindViewById<View>(Resource.Id.border);
            ImageView arrowImage = ItemView.FindViewById<ImageView>(Resource.Id.imageview3);
            ImageView windiricon = ItemView.FindViewById<ImageView>(Resource.Id.windicon);


            WeatherUtils.TempUnits tempunit = PreferenceUtils.Instance.CurrentTempUnit();
            string tempunitchar = "°C";
            if (tempunit == WeatherUtils.TempUnits.FAHRENHEIT)
            {
                tempunitchar = "°F";
            }
            maxTempUnitView.Text = tempunitchar;
            temp.Text = tempunitchar;



            WeatherUtils.TimeUnits unit = PreferenceUtils.Instance.CurrentTimeUnit();
            string timeformat = "HH:mm";
            if (unit == WeatherUtils.TimeUnits.HOUR_12)
            {
                timeformat = "hh:mm tt";
            }

            string windunit = WeatherUtils.Instance.GetWindUnitString(activity);
            UVview.Text = item.uv;
            int uv = 0;
            // A uv value that is not a whole number fails TryParse and leaves uv at 0 for the
            // color.
            int.TryParse(item.uv, out uv);
            WeatherUtils.Instance.SetUVColor(activity, UVview.Background, uv);

            string timestring = "";
            mintemp.Text = item.description;
            // Child rows keep text size 10; the group branch raises it to 14.
            mintemp.SetTextSize(ComplexUnitType.Dip, 10);

            WeatherUtils.Instance.SetImageFromWeatherCode(glide, imageView, item.weathercode, item.partofday.Equals("d"));

            if (isChild)
            {
                // Children show only the time, such as "14:00", or "02:00 PM" with the 12-hour
                // setting. Their description and temperature unit are hidden and their arrow is
                // made invisible.
                timestring = item.localtime.ToString(timeformat);
                arrowImage.Visibility = ViewStates.Invisible;
                mintemp.Text = "";
                maxTempUnitView.Visibility = ViewStates.Invisible;
            }
            else
            {
                mintemp.SetTextSize(ComplexUnitType.Dip, 14);
                // Group headers read as weekday, comma and date; an empty weekday from
                // LanguageUtils falls back to the current culture's abbreviated day name.
                string weekday = WeatherPortableLibrary.General.LanguageUtils.Instance.ShortWeekday((int)item.localtime.DayOfWeek);
                if (weekday == "")
                {
                    weekday = item.localtime.ToString("ddd");
                }
                string dateformat = PreferenceUtils.Instance.GetDateMonthFormat();
                timestring = weekday + ", " + item.localtime.ToString(dateformat, CultureInfo.InvariantCulture);
                arrowImage.Visibility = ViewStates.Visible;
                // Group rows get a semi-transparent black background, which sets them apart from
                // their child rows.
                ItemView.SetBackgroundColor(Android.Graphics.Color.ParseColor("#26000000"));
                if (isExpand )
                {
                    arrowImage.SetImageResource(Resource.Drawable.ic_arrowdown);
                }
                else
                {
                    arrowImage.SetImageResource(Resource.Drawable.ic_arrowback);
                }
                arrowImage.SetColorFilter(highlightColor, PorterDuff.Mode.Multiply);
                // For groups, the description view holds the minimum temperature, while the
                // temperature view below holds the forecast temperature.
                mintemp.Text = WeatherUtils.Instance.GetDisplayTemperature(item.min_temp);
                maxTempUnitView.Visibility = ViewStates.Visible;

                // Saturday and Sunday get the highlight border; weekdays get a transparent one.
                if (item.localtime.DayOfWeek == DayOfWeek.Saturday || item.localtime.DayOfWeek == DayOfWeek.Sunday)
                {
                    borderView.SetBackgroundColor(highlightColor);
                }
                else
                {
                    borderView.SetBackgroundColor(transparentcolor);
                }
            }

            hourview.Text = timestring;
            temp.Text = WeatherUtils.Instance.GetDisplayTemperature(item.temperature);
            // The "show_windiricon" preference defaults to false, which shows the wind direction
            // as translated text. When it is true, an arrow icon is shown instead.
            if (!Xamarin.Essentials.Preferences.Get("show_windiricon", false))
            {
                winddirectionview.Text = WeatherUtils.Instance.TranslateWindDirection(item.winddirection, activity);
                windiricon.Visibility = ViewStates.Invisible;
                winddirectionview.Visibility = ViewStates.Visible;
            }
            else
            {
                winddirectionview.Visibility = ViewStates.Invisible;
                windiricon.Visibility = ViewStates.Visible;

                windiricon.SetImageResource(WeatherUtils.Instance.GetWinddirectionIconId(item.winddirection));

            }
            windspeedview.Text = WeatherUtils.Instance.GetDisplayWind(item.windspeed, 1) + " " + windunit;
            rainfallview.Text = WeatherUtils.Instance.GetDisplayRainSnow(item, activity);
            // The rain probability is shown as it stands, followed by the localized "chance" word.
            rainprobabilityview.Text = item.rainprobability + " " + activity.GetString(Resource.String.chance); ;
            double myrain = 0;
            // A rain value that cannot be parsed leaves myrain at 0, so the rain texts stay in
            // normal weight.
            double.TryParse(item.rain, NumberStyles.Float, nf, out myrain);

            // bold rain
            if (myrain > 0)
            {
                // Only measurable rain makes the rain amount and probability bold.
                rainfallview.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
                rainprobabilityview.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
            }
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return theForecasts.ElementAt(groupPosition).ToJavaObject();
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            View list_item = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.forecastexpandablelistitem, parent, false);

            Forecast currentdayForecast = theForecasts.ElementAt(groupPosition);
            setFields(list_item, currentdayForecast, false, isExpanded);

            return list_item;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public void Update(List<Forecast> inlist)
        {
            theForecasts.Clear();
            theForecasts.AddRange(inlist);
            // NotifyDataSetChanged makes the list rebuild its group and child rows from the new
            // contents.
            NotifyDataSetChanged();
        }
    }
}
