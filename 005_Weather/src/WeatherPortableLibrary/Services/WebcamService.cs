/*
 * Asks the back-end for the webcams near a point and turns its JSON array into Webcam objects; the
 * one shared instance comes from SingletonBase.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;

namespace WeatherPortableLibrary.Services
{
    /// <summary>
    /// Webcams near a place, nearest first, from the server. A failing call throws
    /// Weather.Data.ApiException.
    /// </summary>
    public class WebcamService : SingletonBase<WebcamService>
    {
        /// <summary>
        /// Private, so only SingletonBase makes the instance.
        /// </summary>
        private WebcamService()
        {
        }

        public async Task<List<Webcam>> GetWebcamsByLocation(double lat, double lon)
        {
            // InvariantCulture keeps a dot in the path, so 52.1 stays "52.1" under a Dutch
            // culture.
            var url = string.Format(CultureInfo.InvariantCulture, "{0}weather/apiv1/webcams/{1}/{2}", ApiUtils.Instance.ServerUrl(), lat, lon);
            var json = await Utils.Instance.StringFromStreamCallAsync(url, CancellationToken.None);
            return JsonConvert.DeserializeObject<List<Webcam>>(json);
        }
    }
}
