/*
 * Stores the user's ordered choice of home-screen cards as JSON under the preference key
 * "homelayoutcards" and builds card objects from it. GetHomeLayoutOptions rereads and deserializes
 * the stored list on every call. It falls back to the default layout when the result is null or
 * parsing throws. AddCard and RemoveCard each read the current list, change it and write the whole
 * list back, so the first edit also stores the default cards. GetHomeCards turns each stored value
 * into a new card instance, in stored order.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Weather.Cards;

namespace Weather.General
{
    public class HomeLayoutEditUtils : WeatherPortableLibrary.General.SingletonBase<HomeLayoutEditUtils>
    {
        /// <summary>
        /// With default serializer settings these enums are stored as their integer values, so
        /// saved layouts depend on these numbers and changing one would map a saved layout to a
        /// different card.
        /// </summary>
        public enum HomeLayoutCardOptions
        {
            NEXT24HOURS_CARD=1,
            WEATHERCHARTS_CARD = 2,
            RAINRADAR_CARD = 3,
            DAYSFORECAST_CARD = 4,
            AQI_CARD = 5,
            EARTHQUAKE_CARD = 6,
            SUNSETSUNRISE_CARD=7,
            POLLEN_CARD = 8,
            NEXTHOURS_CARD = 9,
        };
        private HomeLayoutEditUtils() { }

        /// <summary>
        /// The default seven cards with the two cards that are off by default appended at the end,
        /// giving all nine options.
        /// </summary>
        public List<HomeLayoutCardOptions> GetAllHomeLayoutCardOptions()
        {
            var result = GetDefaultHomeLayout();
            result.Add(HomeLayoutCardOptions.NEXTHOURS_CARD);
            result.Add(HomeLayoutCardOptions.POLLEN_CARD);
            return result;
        }

        /// <summary>
        /// Builds a new list on each call, so callers may modify it; this order, not the numeric
        /// values, is the default display order, with the sunset card before the earthquake card.
        /// </summary>
        public List<HomeLayoutCardOptions> GetDefaultHomeLayout()
        {
            var result = new List<HomeLayoutCardOptions>();

            result.Add(HomeLayoutCardOptions.NEXT24HOURS_CARD);
            result.Add(HomeLayoutCardOptions.WEATHERCHARTS_CARD);
            result.Add(HomeLayoutCardOptions.RAINRADAR_CARD);
            result.Add(HomeLayoutCardOptions.DAYSFORECAST_CARD);
            result.Add(HomeLayoutCardOptions.AQI_CARD);
            result.Add(HomeLayoutCardOptions.SUNSETSUNRISE_CARD);
            result.Add(HomeLayoutCardOptions.EARTHQUAKE_CARD);
            return result;
        }

        public List<HomeLayoutCardOptions> GetHomeLayoutOptions()
        {
            // Preloaded with the default so that the catch path below returns the default layout.
            var result = GetDefaultHomeLayout();
            try
            {
                result = JsonConvert.DeserializeObject<List<HomeLayoutCardOptions>>(Xamarin.Essentials.Preferences.Get("homelayoutcards", ""));
                if (result == null)
                {
                    return GetDefaultHomeLayout();
                }
            }
            catch (Exception)
            {

            }

            return result;
        }

        public void AddCard(HomeLayoutCardOptions card)
        {
            var res = GetHomeLayoutOptions();
            // There is no duplicate check: adding a card that is already present stores it twice,
            // and GetHomeCards then builds two instances of it.
            res.Add(card);

            string json = JsonConvert.SerializeObject(res);
            Xamarin.Essentials.Preferences.Set("homelayoutcards", json);
        }

        public void RemoveCard(HomeLayoutCardOptions card)
        {
            var res = GetHomeLayoutOptions();

            // Removes every occurrence of the card; removing a card that is absent still rewrites
            // the stored list.
            res.RemoveAll(o => o == card);

            string json = JsonConvert.SerializeObject(res);
            Xamarin.Essentials.Preferences.Set("homelayoutcards", json);
        }

        public List<CardBase> GetHomeCards(Activity act, View rootview)
        {
            var homecardopts= GetHomeLayoutOptions();
            List<CardBase> result = new List<CardBase>();
            foreach(HomeLayoutCardOptions c in homecardopts)
            {
                switch(c)
                {
                    // Only the two hourly cards receive the root view; a stored value that matches
                    // no case adds nothing.
                    case HomeLayoutCardOptions.NEXT24HOURS_CARD: result.Add(new DaypartCard(act, rootview)); break;
                    case HomeLayoutCardOptions.WEATHERCHARTS_CARD: result.Add(new WeatherChartsCard(act)); break;
                    case HomeLayoutCardOptions.RAINRADAR_CARD: result.Add(new RainCard(act)); break;
                    case HomeLayoutCardOptions.DAYSFORECAST_CARD: result.Add(new DaysCard(act)); break;
                    case HomeLayoutCardOptions.AQI_CARD: result.Add(new AirQualityCard(act)); break;
                    case HomeLayoutCardOptions.EARTHQUAKE_CARD: result.Add(new EarthquakeCard(act)); break;
                    case HomeLayoutCardOptions.SUNSETSUNRISE_CARD: result.Add(new SunviewCard(act)); break;
                    case HomeLayoutCardOptions.POLLEN_CARD: result.Add(new PollenCard(act)); break;
                    case HomeLayoutCardOptions.NEXTHOURS_CARD: result.Add(new HoursCard(act, rootview)); break;
                }
            }
            return result;
        }
    }
}
