using System.Collections.Generic;

namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// The long forecast of a place: three-hour steps and days.
    /// </summary>
    public class ForecastResponse : BaseResponse
    {
        public List<Forecast> forecast3hours { get; set; }
        public List<Forecast> forecastdays { get; set; }
    }
}
