namespace Weather.Interfaces
{
    /// <summary>
    /// Told which forecast page has become visible.
    /// </summary>
    public interface ForecastTouchListener
    {
        void OnForecastVisible(FragmentsType visible);
    }
}
