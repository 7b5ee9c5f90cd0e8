using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;

namespace WeatherPortableLibrary.Services
{
    /// <summary>
    /// The long forecast of a place from the server. An unreadable answer gives null; a failing
    /// call throws Weather.Data.ApiException.
    /// </summary>
    public class WeatherService : SingletonBase<WeatherService>
    {
        private WeatherService()
        {
        }

        public Task<ForecastResponse> GetForecastAsync(double lat, double lon)
        {
            var url = string.Format(CultureInfo.InvariantCulture, "{0}weather/apiv1/weather/forecast/{1}/{2}", ApiUtils.Instance.ServerUrl(), lat, lon);
            return Utils.Instance.DeserializeOptimizedFromStreamCallAsync<ForecastResponse>(url, CancellationToken.None);
        }
    }
}
