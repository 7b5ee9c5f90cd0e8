using WeatherPortableLibrary.General;

namespace Weather.General
{
    /// <summary>
    /// Base URLs for the weather service. The radar bases end in "/" because DownloadHelper appends
    /// the city Id and query straight after them.
    /// </summary>
    public class Globals : SingletonBase<Globals>
    {
        private Globals()
        {
        }

        public string WeatherURL()
        {
            return "https://api.forecast-host.example/weather/apiv1/weather/current/";
        }

        public string RadarURL()
        {
            return "https://api.forecast-host.example/weather/apiv1/map/radar/";
        }

        public string RadarForecastURL()
        {
            return "https://api.forecast-host.example/weather/apiv1/map/radarforecast/";
        }

        public string MapTemperatureURL()
        {
          return "https://api.forecast-host.example/weather/apiv1/map/weatherinfobybox/";
        }

        public string RadarImageUrl()
        {
            return "https://api.forecast-host.example/weather/apiv1/map/radarlatestimage/";
        }

        public string RegisterNotificationsUrl()
        {
            return "https://api.forecast-host.example/weather/apiv1/weather/registernotifications/";
        }
    }
}
