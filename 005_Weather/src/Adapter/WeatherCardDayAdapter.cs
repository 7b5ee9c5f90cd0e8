using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;

namespace Weather.Adapter
{
    /// <summary>
    /// One cell per coming day for the days card: the short weekday, the weather icon, the high
    /// and low temperature and the rain or snow.
    /// </summary>
    class WeatherCardDayAdapter : RecyclerView.Adapter
    {
        RequestManager glide;
        Activity activity;
        List<Forecast> days;

        public WeatherCardDayAdapter(RequestManager glide, Activity theActivity, List<Forecast> inDays)
        {
            this.glide = glide;
            activity = theActivity;
            // The caller's list is held by reference, so Update clears and refills that same list.
            days = inDays;
        }

        public override int ItemCount => days.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Forecast data = days.ElementAt(position);
            WeatherCardAdapterViewHolder h = holder as WeatherCardAdapterViewHolder;

            var dayOfweek = SingletonBase<LanguageUtils>.Instance.ShortWeekday((int)data.localtime.DayOfWeek);
            // An empty localized weekday falls back to the current culture's short day name.
            if (dayOfweek == "")
            {
                dayOfweek = data.localtime.ToString("ddd");
            }
            h.title.Text = dayOfweek;
            // Daily entries are drawn with the day icon whatever their partofday says.
            SingletonBase<WeatherUtils>.Instance.SetImageFromWeatherCode(glide, h.weatherImage, data.weathercode, true);
            // High and low in whole degrees, as the home screen shows them.
            h.temp.Text = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(data.temperature, 0) + "°/" + SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(data.min_temp, 0) + "°";
            h.rain.Text = SingletonBase<WeatherUtils>.Instance.GetDisplayRainSnow(data, activity);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.weathercarditem, parent, false);
            return new WeatherCardAdapterViewHolder(view);
        }

        /// <summary>
        /// A null list empties the adapter instead of throwing.
        /// </summary>
        public void Update(List<Forecast> inDays)
        {
            days.Clear();
            if (inDays != null)
            {
                days.AddRange(inDays);
            }
            NotifyDataSetChanged();
        }
    }
}
