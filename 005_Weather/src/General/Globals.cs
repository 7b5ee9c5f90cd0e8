/*
 * Builds the server endpoint URLs the app uses by appending fixed API paths to the server root
 * returned by ApiUtils, so a change of server only touches ApiUtils.
 */
using WeatherPortableLibrary.General;

namespace Weather.General
{
    public class Globals : SingletonBase<Globals>
    {
        private Globals()
        {
        }

        /// <summary>
        /// The root is read on every call, so a changed server address applies to the next URL
        /// built.
        /// </summary>
        public string WeatherURL()
        {
            return ApiUtils.Instance.ServerUrl() + "weather/apiv1/weather/current/";
        }

        /// <summary>
        /// DownloadHelper appends a city Id and a lat, lon and style query to this URL and to
        /// RadarForecastURL.
        /// </summary>
        public string RadarURL()
        {
            return ApiUtils.Instance.ServerUrl() + "weather/apiv1/map/radar/";
        }

        public string RadarForecastURL()
        {
            return ApiUtils.Instance.ServerUrl() + "weather/apiv1/map/radarforecast/";
        }

        public string MapTemperatureURL()
        {
          return ApiUtils.Instance.ServerUrl() + "weather/apiv1/map/weatherinfobybox/";
        }

        public string RadarImageUrl()
        {
            return ApiUtils.Instance.ServerUrl() + "weather/apiv1/map/radarlatestimage/";
        }

        /// <summary>
        /// The list of radar frames for the rain map (host, radar.past, radar.nowcast and
        /// satellite.infrared, each frame a time and a tile path).
        /// </summary>
        public string RainViewerURL()
        {
            return ApiUtils.Instance.ServerUrl() + "weather/apiv1/map/rainviewer/";
        }

        public string RegisterNotificationsUrl()
        {
            return ApiUtils.Instance.ServerUrl() + "weather/apiv1/weather/registernotifications/";
        }
    }
}
