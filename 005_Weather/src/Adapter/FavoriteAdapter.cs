/*
 * Binds favorite cities to RecyclerView rows and turns taps into adapter events. OnBindViewHolder
 * fills a row from a FavoriteInfo with the city name, the flag and the tracked-location icon. When
 * current weather is present, it also fills the weather animation, the temperature and its unit,
 * the description, the favorite icon and the city's current local time; when it is absent, those
 * texts show dashes. Each FavoriteAdapterViewHolder wires a row tap and a favorite-icon tap to the
 * row's position at click time. Those positions reach OnClick and OnFavIconClick, which raise
 * ItemClick and RemoveFavoClick. updateData refills the shared list, and GetItem reads from it
 * with an upper bound check.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using Bumptech.Glide;
using Com.Airbnb.Lottie;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Weather.General;
using System.Linq;
using AndroidX.RecyclerView.Widget;
using AndroidX.Core.Content;
using Firebase.Crashlytics;

namespace Weather.Adapter
{
    class FavoriteAdapter : RecyclerView.Adapter
    {
        private RequestManager glide;
        private List<FavoriteInfo> cities = new List<FavoriteInfo>(); Context context;
        /// <summary>
        /// When this is true, binding hides the favorite icon in rows that have current weather.
        /// </summary>
        public bool iswidget;
        /// <summary>
        /// Raised with the position of the tapped row. RemoveFavoClick is raised only for taps on
        /// the favorite icon.
        /// </summary>
        public event EventHandler<int> ItemClick;
        public event EventHandler<int> RemoveFavoClick;

        public FavoriteAdapter(RequestManager glide, Context context, List<FavoriteInfo> inCities)
        {
            this.glide = glide;
            cities = inCities;
            this.context = context;
            iswidget = false;
        }

        /// <summary>
        /// No notify is sent here, so the flag only affects rows bound after the call.
        /// </summary>
        public void setIsWidget( bool isWidget )
        {
            iswidget = isWidget;
        }

        public override int ItemCount => cities.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            FavoriteInfo favoriteInfo = cities.ElementAt(position);
            // A null entry returns before the holder is touched.
            if (favoriteInfo == null)
            {
                return;
            }

            FavoriteAdapterViewHolder mholder = holder as FavoriteAdapterViewHolder;
            if (mholder == null)
            {
                return;
            }

            mholder.cityName.Text = favoriteInfo.city.name;

            if (!string.IsNullOrEmpty(favoriteInfo.city.flagUrl))
            {
                glide.Load(favoriteInfo.city.flagUrl).Into(mholder.flagImage);
            }
            else
            {
                // Clear cancels any pending load into the view and removes its image, so a
                // recycled row does not keep another city's flag.
                glide.Clear(mholder.flagImage);
            }

            // The icon is hidden first because the holder may be recycled from a tracked-location
            // row, and it is shown again only for a city that tracks the location.
            mholder.tracklocationImage.Visibility = ViewStates.Invisible;
            if (favoriteInfo.city.tracklocation )
            {
                glide.Load(Resource.Drawable.tracklocationsmall).Into(mholder.tracklocationImage);
                mholder.tracklocationImage.Visibility = ViewStates.Visible;
            }

            if (favoriteInfo.currentWeather != null)
            {
                // A part of day equal to "d" selects the daytime look; any other value selects the
                // night look.
                WeatherUtils.Instance.SetImageFromWeatherCode(glide, mholder.weatherImage, favoriteInfo.currentWeather.weathercode, favoriteInfo.currentWeather.partofday.Equals("d"));
                
                mholder.temperature.Text = WeatherUtils.Instance.GetDisplayTemperature(favoriteInfo.currentWeather.temperature);
                mholder.weatherText.Text = WeatherUtils.Instance.WeatherCodeToDescription(context, favoriteInfo.currentWeather.weathercode, favoriteInfo.currentWeather.partofday.Equals("d"));
                WeatherUtils.TempUnits tempunit = PreferenceUtils.Instance.CurrentTempUnit();
                string tempunitchar = "°C";
                if (tempunit == WeatherUtils.TempUnits.FAHRENHEIT)
                {
                    tempunitchar = "°F";
                }
                mholder.tempeenheid.Text = tempunitchar;
                WeatherUtils.TimeUnits timeunit = PreferenceUtils.Instance.CurrentTimeUnit();
                string timeformat = "HH:mm";
                if (timeunit == WeatherUtils.TimeUnits.HOUR_12)
                {
                    timeformat = "hh:mm tt";
                }

                if (iswidget)
                {
                    mholder.favimage.Visibility = ViewStates.Invisible;
                }
                mholder.favimage.SetImageResource(Resource.Drawable.ic_favoritefilled);
                // The filled favorite icon is tinted by multiplying it with the colorPrimary606060
                // resource color.
                mholder.favimage.SetColorFilter(new Color(ContextCompat.GetColor(context, Resource.Color.colorPrimary606060)), PorterDuff.Mode.Multiply);

                // With a null or empty time zone, the local time is unknown.
                mholder.currentlocaltime.Text = "---";
                if (favoriteInfo.currentWeather.timezone != null && favoriteInfo.currentWeather.timezone.Length > 0)
                {
                    try
                    {
                        TimeZoneInfo zone = TimeZoneInfo.FindSystemTimeZoneById(favoriteInfo.currentWeather.timezone);
                        DateTime currentTime = DateTime.Now;
                        // The device's local time is converted to the city's zone. For example,
                        // 14:00 on a device at UTC+1 becomes 22:00 for a zone at UTC+9.
                        DateTime currentLocateTime = TimeZoneInfo.ConvertTime(currentTime, zone);

                        string weekday = WeatherPortableLibrary.General.LanguageUtils.Instance.ShortWeekday((int)currentLocateTime.DayOfWeek);
                        // An empty weekday from LanguageUtils falls back to the abbreviated day
                        // name of the current culture.
                        if (weekday == "")
                        {
                            weekday = currentLocateTime.ToString("ddd");
                        }
                        string localTimeText = weekday + " " + currentLocateTime.ToString(timeformat);

                        // When the city is in the device's own time zone, only the time is shown,
                        // without a weekday, for example "14:05" instead of "Mon 14:05".
                        if (zone.Id.Equals(TimeZoneInfo.Local.Id, StringComparison.OrdinalIgnoreCase))
                        {
                            localTimeText = currentTime.ToString(timeformat);
                        }
                        mholder.currentlocaltime.Text = localTimeText;
                    }
                    catch (Exception e)
                    {
                        mholder.currentlocaltime.Text = "---";
                        // An unknown zone id makes FindSystemTimeZoneById throw. The row then
                        // shows dashes, and the .NET exception is wrapped as a Java Throwable so
                        // Crashlytics can record it.
                        FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
                    }
                }
            }
            else
            {
                mholder.temperature.Text = "---";
                mholder.weatherText.Text = "---";
                mholder.currentlocaltime.Text = "---";
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.favoriteitem, parent, false);

            // Passes the adapter's two private handlers, so a row tap and an icon tap reach
            // different events.
            return new FavoriteAdapterViewHolder(view, OnClick, OnFavIconClick);
        }

        private void OnFavIconClick(int position)
        {
            // With no subscriber, the tap is ignored.
            if (RemoveFavoClick != null)
                RemoveFavoClick.Invoke(this, position);
        }

        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick.Invoke(this, position);
        }

        /// <summary>
        /// The list kept by the constructor is the caller's own list, so clearing and refilling it
        /// changes that list too.
        /// </summary>
        public void updateData(List<FavoriteInfo> newData)
        {
            cities.Clear();
            cities.AddRange(newData);
            NotifyDataSetChanged();
        }

        public FavoriteInfo GetItem(int position)
        {
            // Only the upper bound is checked. A negative position reaches the list indexer, which
            // throws ArgumentOutOfRangeException.
            if (position >= ItemCount)
            {
                return null;
            }
            return cities[position];
        }
    }

    class FavoriteAdapterViewHolder : RecyclerView.ViewHolder
    {
        public ImageView favimage { get; set; }
        public ImageView flagImage { get; set; }
        public LottieAnimationView weatherImage { get; set; }
        public ImageView tracklocationImage { get; set; }
        public TextView cityName { get; set; }
        public TextView temperature { get; set; }
        public TextView weatherText { get; set; }
        public TextView currentlocaltime { get; set; }
        public TextView tempeenheid { get; set; }

        public FavoriteAdapterViewHolder(View itemView, Action<int> listener, Action<int> iconlistener)
 : base(itemView)
        {
            flagImage = itemView.FindViewById<ImageView>(Resource.Id.flagImage);
            cityName = itemView.FindViewById<TextView>(Resource.Id.cityName);
            temperature = itemView.FindViewById<TextView>(Resource.Id.degreeText);
            currentlocaltime = itemView.FindViewById<TextView>(Resource.Id.currentlocaltime);
            weatherImage = itemView.FindViewById<LottieAnimationView>(Resource.Id.photo);
            weatherText = itemView.FindViewById<TextView>(Resource.Id.weathercond);
            tempeenheid = itemView.FindViewById<TextView>(Resource.Id.tempeenheid);
            favimage = itemView.FindViewById<ImageView>(Resource.Id.favoriteImage);
            tracklocationImage = itemView.FindViewById<ImageView>(Resource.Id.tracklocationImage);

            // BindingAdapterPosition is read when the tap happens, not when the holder is made, so
            // moved rows report their current position. It is -1 (RecyclerView.NO_POSITION) when
            // the holder is not bound to this adapter.
            itemView.Click += (sender, e) => listener(base.BindingAdapterPosition);
            favimage.Click += (sender, e) => iconlistener(base.BindingAdapterPosition);
        }
    }
}
