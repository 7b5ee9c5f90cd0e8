namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// A webcam near a place: its latest image and the page that shows it live.
    /// </summary>
    public class Webcam
    {
        public string city { get; set; }
        public string currentImageUrl { get; set; }
        public string webviewUrl { get; set; }
    }
}
