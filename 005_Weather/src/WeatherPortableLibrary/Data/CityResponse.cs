using System.Collections.Generic;

namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// Cities found by a search, or the default list in the cities.json asset.
    /// </summary>
    public class CityResponse : BaseResponse
    {
        public List<City> cities { get; set; }
    }
}
