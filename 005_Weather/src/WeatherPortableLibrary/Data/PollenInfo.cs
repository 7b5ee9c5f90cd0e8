using System;
using System.Collections.Generic;

namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// Today's grass and tree pollen levels (1 to 5) and the coming days'.
    /// </summary>
    public class PollenInfo
    {
        public int grasslevel { get; set; }
        public int treelevel { get; set; }
        public List<PollenForecast> forecast { get; set; }
    }

    /// <summary>
    /// The pollen levels of one coming day.
    /// </summary>
    public class PollenForecast
    {
        public DateTime date { get; set; }
        public int grasslevel { get; set; }
        public int treelevel { get; set; }
    }
}
