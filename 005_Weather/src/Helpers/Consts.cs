namespace Weather.Helpers
{
    /// <summary>
    /// Fixed values shared by the screens.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// The background picture of the wizard's location page.
        /// </summary>
        public const int WIZARD_BG_LOCATION = Resource.Drawable.weathercardviewbg_day;
    }
}
