namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// A row of a settings-style list: an id, a title, an optional subtitle and icon.
    /// </summary>
    public class BaseItem
    {
        public BaseItem(int id, string title)
        {
            Id = id;
            Title = title;
        }

        public int Id { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        /// <summary>A drawable resource id; 0 for none.</summary>
        public int IconResourceId { get; set; }
    }
}
