using System;

namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// A place to show weather for. Id "-1" is "my location"; a place picked on the map gets a Guid.
    /// The member names are the JSON names of the server and of the stored preferences.
    /// </summary>
    public class City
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
        public DateTime lastupdatedtime { get; set; }

        /// <summary>
        /// Takes over every value of source, so a kept City object follows a new position.
        /// </summary>
        public void Copy(City source)
        {
            Id = source.Id;
            name = source.name;
            latitude = source.latitude;
            longitude = source.longitude;
            flagUrl = source.flagUrl;
            countryCode = source.countryCode;
            countryName = source.countryName;
            department = source.department;
            municipal = source.municipal;
            tracklocation = source.tracklocation;
            lastupdatedtime = source.lastupdatedtime;
        }
    }
}
