using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using static Weather.General.WeatherUtils;

namespace Weather.Adapter
{
    /// <summary>
    /// One cell per part of the day (morning, afternoon, evening, night) or per coming hour:
    /// its name or hour, the weather icon, the temperature and the rain or snow. Used by the
    /// day-part card and the next-hours card.
    /// </summary>
    class WeatherCardAdapter : RecyclerView.Adapter
    {
        RequestManager glide;
        Activity activity;
        List<Tuple<DayType, Forecast>> cards;

        public WeatherCardAdapter(RequestManager glide, Activity theActivity, List<Tuple<DayType, Forecast>> inCards)
        {
            this.glide = glide;
            activity = theActivity;
            // The caller's list is held by reference, so Update clears and refills that same list.
            cards = inCards;
        }

        public override int ItemCount => cards.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Tuple<DayType, Forecast> card = cards.ElementAt(position);
            Forecast data = card.Item2;
            WeatherCardAdapterViewHolder h = holder as WeatherCardAdapterViewHolder;
            // A part of the day without forecast slots has no values, so its cell keeps only its
            // name.
            h.title.Text = CardTitle(card.Item1, data);
            if (data == null || data.temperature == null)
            {
                return;
            }
            // Only partofday "d" counts as day; every other value is drawn as night.
            SingletonBase<WeatherUtils>.Instance.SetImageFromWeatherCode(glide, h.weatherImage, data.weathercode, "d".Equals(data.partofday));
            h.temp.Text = SingletonBase<WeatherUtils>.Instance.GetDisplayTemperature(data.temperature, 0) + "°";
            h.rain.Text = SingletonBase<WeatherUtils>.Instance.GetDisplayRainSnow(data, activity);
        }

        /// <summary>
        /// The part of the day by name; an hour (NEXTHOUR) by its local time in the app's 12 or 24
        /// hour format.
        /// </summary>
        private string CardTitle(DayType type, Forecast data)
        {
            switch (type)
            {
                case DayType.MORNING:
                    return activity.GetString(Resource.String.morning);
                case DayType.AFTERNOON:
                    return activity.GetString(Resource.String.afternoon);
                case DayType.EVENING:
                    return activity.GetString(Resource.String.evening);
                case DayType.NIGHT:
                    return activity.GetString(Resource.String.night);
            }
            string pattern = "HH:mm";
            if (SingletonBase<PreferenceUtils>.Instance.CurrentTimeUnit() == TimeUnits.HOUR_12)
            {
                pattern = "hh:mm tt";
            }
            return data == null ? "" : data.localtime.ToString(pattern, CultureInfo.InvariantCulture);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.weathercarditem, parent, false);
            return new WeatherCardAdapterViewHolder(view);
        }

        /// <summary>
        /// A null list empties the adapter instead of throwing.
        /// </summary>
        public void Update(List<Tuple<DayType, Forecast>> inCards)
        {
            cards.Clear();
            if (inCards != null)
            {
                cards.AddRange(inCards);
            }
            NotifyDataSetChanged();
        }
    }

    /// <summary>
    /// The views of one weathercarditem cell, shared with WeatherCardDayAdapter.
    /// </summary>
    class WeatherCardAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView title { get; set; }
        public ImageView weatherImage { get; set; }
        public TextView temp { get; set; }
        public TextView rain { get; set; }

        public WeatherCardAdapterViewHolder(View itemView) : base(itemView)
        {
            title = itemView.FindViewById<TextView>(Resource.Id.houritem);
            weatherImage = itemView.FindViewById<ImageView>(Resource.Id.forccastimage);
            temp = itemView.FindViewById<TextView>(Resource.Id.tempitem);
            rain = itemView.FindViewById<TextView>(Resource.Id.raintxt);
        }
    }
}
