namespace Weather.Interfaces
{
    /// <summary>
    /// The forecast pages: by the hour, five days and sixteen days.
    /// </summary>
    public enum FragmentsType
    {
        HOURS,
        DAYS5,
        DAYS16
    }
}
