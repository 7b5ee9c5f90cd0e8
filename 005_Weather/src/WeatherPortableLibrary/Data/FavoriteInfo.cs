namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// A favourite place with the last weather fetched for it.
    /// </summary>
    public class FavoriteInfo
    {
        public FavoriteInfo()
        {
        }

        public FavoriteInfo(City city)
        {
            this.city = city;
        }

        public City city { get; set; }
        public WeatherInfo currentWeather { get; set; }
    }
}
