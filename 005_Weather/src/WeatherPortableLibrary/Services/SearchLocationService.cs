using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;

namespace WeatherPortableLibrary.Services
{
    /// <summary>
    /// Finds cities on the server, by name or nearest to a point. A failing call throws
    /// Weather.Data.ApiException with the server's status code.
    /// </summary>
    public class SearchLocationService : SingletonBase<SearchLocationService>
    {
        private SearchLocationService()
        {
        }

        string SearchURL()
        {
            return ApiUtils.Instance.ServerUrl() + "weather/apiv1/search/";
        }

        public async Task<List<City>> searchCitiesByText(string text)
        {
            var response = await Utils.Instance.DeserializeOptimizedFromStreamCallAsync<CityResponse>(SearchURL() + "text?q=" + Uri.EscapeDataString(text), CancellationToken.None);
            return response?.cities ?? new List<City>();
        }

        /// <summary>
        /// The nearest city first.
        /// </summary>
        public async Task<List<City>> searchCitiesByLocation(double lat, double lon)
        {
            var url = string.Format(CultureInfo.InvariantCulture, "{0}location/{1}/{2}", SearchURL(), lat, lon);
            var response = await Utils.Instance.DeserializeOptimizedFromStreamCallAsync<CityResponse>(url, CancellationToken.None);
            return response?.cities ?? new List<City>();
        }
    }
}
