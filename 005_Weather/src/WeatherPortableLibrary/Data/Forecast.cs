using System;
using System.Collections.Generic;

namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// One forecast step (an hour, a part of a day or a day). The values are text as the server
    /// sends them; a day can hold its parts in childs, which is never null.
    /// </summary>
    public class Forecast
    {
        public List<Forecast> childs { get; set; } = new List<Forecast>();
        public DateTime localtime { get; set; }
        /// <summary>"d" for day, "n" for night.</summary>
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
}
