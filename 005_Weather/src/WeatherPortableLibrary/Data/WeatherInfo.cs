using System;
using System.Collections.Generic;

namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// The current weather of a place with its hourly and daily forecast, alerts, earthquakes,
    /// pollen and air quality, as the server's current-weather call returns it.
    /// </summary>
    public class WeatherInfo
    {
        public string temperature { get; set; }
        public string feelslike { get; set; }
        public string hightemp { get; set; }
        public string lowtemp { get; set; }
        public string dewpoint { get; set; }
        public string humidity { get; set; }
        public string pressure { get; set; }
        public string windspeed { get; set; }
        public string winddirection { get; set; }
        public string weathercode { get; set; }
        /// <summary>"d" for day, "n" for night.</summary>
        public string partofday { get; set; }
        /// <summary>A time zone id that TimeZoneInfo knows.</summary>
        public string timezone { get; set; }
        public DateTimeOffset sunriseutc { get; set; }
        public DateTimeOffset sunsetutc { get; set; }
        /// <summary>Seconds of daylight more than yesterday (negative when the days shorten).</summary>
        public int daylengthdiff { get; set; }
        /// <summary>Hourly steps from now on.</summary>
        public List<Forecast> forecast { get; set; }
        /// <summary>Daily steps from today on.</summary>
        public List<Forecast> forecast5d { get; set; }
        public List<WeatherAlertInfo> severeAlerts { get; set; }
        public List<Earthquake> earthquakes { get; set; }
        public PollenInfo pollen { get; set; }
        public AirQuality aqi { get; set; }
    }
}
