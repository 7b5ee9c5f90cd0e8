/*
 * Shows a list of earthquakes in a RecyclerView, one row per Earthquake. Each row has the
 * magnitude, the distance in the user's unit, the date and time, a title, a flag image and a color
 * picked from the magnitude. OnCreateViewHolder inflates the row layout and wraps it in
 * EarthquakeAdapterViewHolder, which looks up the row's views once. OnBindViewHolder then fills
 * those views from the list entry at the given position, reading the unit and format preferences
 * again on every bind. Update replaces the list contents in place and asks the RecyclerView to
 * rebind every row.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System.Collections.Generic;
using WeatherPortableLibrary.Data;
using Weather.General;
using AndroidX.Core.Content;
using WeatherPortableLibrary.General;
using AndroidX.RecyclerView.Widget;
using static Android.Graphics.ColorSpace;
using System.Linq;
using Bumptech.Glide;
using System.Globalization;

namespace Weather.Adapter
{
    public class EarthquakeAdapter : RecyclerView.Adapter
    {
        List<Earthquake> earthquakes = new List<Earthquake>();
        private RequestManager glide;
        private Context theContext;

        public EarthquakeAdapter(RequestManager glide, Context context, List<Earthquake> inEarthquakes)
        {
            this.glide = glide;
            // The caller's list is kept by reference, so Update's Clear and AddRange also change
            // the list the caller passed in.
            earthquakes = inEarthquakes;
            theContext = context;
        }

        public override int ItemCount => earthquakes.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // A position outside the list makes ElementAt throw ArgumentOutOfRangeException.
            Earthquake earthquake = earthquakes.ElementAt(position);

            EarthquakeAdapterViewHolder mholder = holder as EarthquakeAdapterViewHolder;

            string distancestring = WeatherUtils.Instance.GetDistanceUnitString(theContext);
            // The "F1" format with the invariant culture always gives one decimal and a '.'
            // separator, so a magnitude of 5 shows as "5.0" in every locale.
            mholder.magnitude.Text = earthquake.magnitude.ToString("F1", CultureInfo.InvariantCulture);
            // Rounds the distance in the user's unit to a whole number before adding the unit.
            // Math.Round uses banker's rounding by default, so 12.5 gives 12 and 13.5 gives 14.
            mholder.distance.Text = WeatherUtils.Instance.GetDisplayDistance(earthquake.distance, 0) + " " + distancestring;
            WeatherUtils.TimeUnits unit = PreferenceUtils.Instance.CurrentTimeUnit();
            string timeformat = "HH:mm";
            if (unit == WeatherUtils.TimeUnits.HOUR_12)
            {
                // With the invariant culture, "tt" gives AM or PM, so 14:05 shows as "02:05 PM".
                timeformat = "hh:mm tt";
            }

            Utils.Instance.UnixUTCTimeToDate(earthquake.timestamp, "", out System.DateTime timedatetime);
            string dateformat = PreferenceUtils.Instance.GetDateMonthFormat();

            // The date format from the preferences and the time format are joined with a space,
            // and any month or day names come out in the invariant culture.
            mholder.datetime.Text = timedatetime.ToString(dateformat + " " + timeformat, CultureInfo.InvariantCulture);

            mholder.title.Text = earthquake.title;

            if (!string.IsNullOrEmpty(earthquake.flagUrl))
            {
                glide.Load(earthquake.flagUrl).Into(mholder.flagImage);
            }
            else
            {
                // Rows are recycled, so the image is cleared here; otherwise a row without a flag
                // would keep the flag of the earthquake it last showed.
                mholder.flagImage.SetImageDrawable(null);
            }

            int colorResId = WeatherUtils.Instance.GetEarthquakeMagColor(earthquake.magnitude);
            Color color = new Color(ContextCompat.GetColor(theContext, colorResId));
            mholder.colorborder_left.SetBackgroundColor(color);
            mholder.colorborder_right.SetBackgroundColor(color);
            // If the magnitude background is not a GradientDrawable, the cast throws and the empty
            // catch leaves the badge without a stroke, while both borders still get the color.
            try
            {
                ((GradientDrawable)(mholder.magnitude.Background)).SetStroke(8, color);
            }
            catch (System.Exception e) { }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Passing the parent with attachToRoot false gives the row the parent's layout
            // parameters and leaves attaching it to the RecyclerView.
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.earthquakeitem, parent, false);

            return new EarthquakeAdapterViewHolder(view, null);
        }

        public void Update(List<Earthquake> earthquakeslist)
        {
            earthquakes.Clear();
            earthquakes.AddRange(earthquakeslist);
            // NotifyDataSetChanged makes the RecyclerView rebind every visible row from the new
            // contents.
            NotifyDataSetChanged();
        }
    }

    /// <summary>
    /// Holds the row's views so that binding never has to search the view tree again.
    /// </summary>
    class EarthquakeAdapterViewHolder : RecyclerView.ViewHolder
    {
        public ImageView flagImage { get; set; }
        public TextView magnitude { get; set; }
        public TextView distance { get; set; }
        public TextView datetime { get; set; }
        public TextView title { get; set; }
        public Android.Views.View colorborder_right { get; set; }
        public Android.Views.View colorborder_left { get; set; }

        public EarthquakeAdapterViewHolder(View itemView, System.Action<int> listener)
 : base(itemView)
        {
            flagImage = itemView.FindViewById<ImageView>(Resource.Id.flagImage);
            magnitude = itemView.FindViewById<TextView>(Resource.Id.earthquake_mag);
            distance = itemView.FindViewById<TextView>(Resource.Id.earthquake_distance);
            datetime = itemView.FindViewById<TextView>(Resource.Id.eathquake_timedate);
            title = itemView.FindViewById<TextView>(Resource.Id.earthquake_title);
            colorborder_right = itemView.FindViewById<Android.Views.View>(Resource.Id.border_right);
            colorborder_left = itemView.FindViewById<Android.Views.View>(Resource.Id.border_left);
        }
    }
}
