// Stand-in for the app's back-end: the JSON shapes it answers with, member for member those of WeatherPortableLibrary.Data.
using System;
using System.Collections.Generic;

namespace ForecastServer.Shapes
{
    // Member names are the JSON names (written with no naming policy). Values the app keeps as
    // strings are strings, written with invariant culture; see WeatherModel for units.

    public sealed class City
    {
        public string Id { get; set; }
        public string name { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public string flagUrl { get; set; }
        public string countryCode { get; set; }
        public string countryName { get; set; }
        public string department { get; set; }
        public string municipal { get; set; }
        public bool tracklocation { get; set; }
    }

    public sealed class CityResponse
    {
        public List<City> cities { get; set; } = new List<City>();
    }

    public sealed class Forecast
    {
        public List<Forecast> childs { get; set; } = new List<Forecast>();
        /// <summary>Wall-clock time at the place, written without an offset.</summary>
        public DateTime localtime { get; set; }
        public string partofday { get; set; }
        public string weathercode { get; set; }
        public string description { get; set; }
        public string temperature { get; set; }
        public string min_temp { get; set; }
        public string dewpoint { get; set; }
        public string pressure { get; set; }
        public string windspeed { get; set; }
        public string windgust { get; set; }
        public string winddirection { get; set; }
        public string rain { get; set; }
        public string snow { get; set; }
        public string rainprobability { get; set; }
        public string uv { get; set; }
    }

    public sealed class ForecastResponse
    {
        public List<Forecast> forecast3hours { get; set; }
        public List<Forecast> forecastdays { get; set; }
    }

    public sealed class WeatherAlertInfo
    {
        /// <summary>0 MINOR, 1 MODERATE, 2 SEVERE: the order of WeatherAlertInfo.Severity, written as a number.</summary>
        public int alarmcode { get; set; }
        public int severity { get; set; }
        public string title { get; set; }
        public string description { get; set; }
    }

    public sealed class Earthquake
    {
        public double magnitude { get; set; }
        public double distance { get; set; }
        public string timestamp { get; set; }
        public string title { get; set; }
        public string flagUrl { get; set; }
    }

    public sealed class PollenForecast
    {
        public DateTime date { get; set; }
        public int grasslevel { get; set; }
        public int treelevel { get; set; }
    }

    public sealed class PollenInfo
    {
        public int grasslevel { get; set; }
        public int treelevel { get; set; }
        public List<PollenForecast> forecast { get; set; }
    }

    public sealed class AirQuality
    {
        public int aqi { get; set; }
    }

    public sealed class WeatherInfo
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
        public string partofday { get; set; }
        public string timezone { get; set; }
        /// <summary>Written with offset +00:00.</summary>
        public DateTimeOffset sunriseutc { get; set; }
        public DateTimeOffset sunsetutc { get; set; }
        public int daylengthdiff { get; set; }
        public List<Forecast> forecast { get; set; }
        public List<Forecast> forecast5d { get; set; }
        public List<WeatherAlertInfo> severeAlerts { get; set; }
        public List<Earthquake> earthquakes { get; set; }
        public PollenInfo pollen { get; set; }
        public AirQuality aqi { get; set; }
    }

    public sealed class Webcam
    {
        public string city { get; set; }
        public string currentImageUrl { get; set; }
        public string webviewUrl { get; set; }
    }

    /// <summary>One frame of the rain map (Weather.Data.Rainviewer.RadarInfo): its Unix time and its path under host.</summary>
    public sealed class RadarInfo
    {
        public string time { get; set; }
        public string path { get; set; }
    }

    public sealed class RainRadarInfo
    {
        public List<RadarInfo> past { get; set; }
        public List<RadarInfo> nowcast { get; set; }
    }

    public sealed class SatelliteInfo
    {
        public List<RadarInfo> infrared { get; set; }
    }

    public sealed class RainViewerInfo
    {
        public DateTime lastDataReceived { get; set; }
        public RainRadarInfo radar { get; set; }
        public SatelliteInfo satellite { get; set; }
        public string host { get; set; }
    }
}
