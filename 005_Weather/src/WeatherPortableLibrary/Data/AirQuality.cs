namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// The air quality index: 0 to 50 is good, above 300 extremely poor.
    /// </summary>
    public class AirQuality
    {
        public int aqi { get; set; }
    }
}
