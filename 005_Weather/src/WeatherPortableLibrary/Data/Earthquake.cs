namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// A recent earthquake near the place: its distance in km and its time in Unix seconds (UTC).
    /// </summary>
    public class Earthquake
    {
        public double magnitude { get; set; }
        public double distance { get; set; }
        public string timestamp { get; set; }
        public string title { get; set; }
        public string flagUrl { get; set; }
    }
}
