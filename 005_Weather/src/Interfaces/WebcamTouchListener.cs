using WeatherPortableLibrary.Data;

namespace Weather.Interfaces
{
    /// <summary>
    /// Told which webcam was tapped.
    /// </summary>
    public interface WebcamTouchListener
    {
        void OnWebcamTouched(Webcam webcam);
    }
}
