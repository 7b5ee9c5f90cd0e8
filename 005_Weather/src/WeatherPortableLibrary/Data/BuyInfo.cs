namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// A product the store offers, as the buy screen lists it.
    /// </summary>
    public class BuyInfo
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Price { get; set; }
    }
}
