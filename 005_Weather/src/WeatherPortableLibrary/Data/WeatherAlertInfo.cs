namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// A severe-weather warning. alarmcode is the kind of weather (101 to 108), severity how bad.
    /// </summary>
    public class WeatherAlertInfo
    {
        public enum Severity
        {
            MINOR,
            MODERATE,
            SEVERE
        }

        public int alarmcode { get; set; }
        public Severity severity { get; set; }
        public string title { get; set; }
        public string description { get; set; }
    }
}
