namespace WeatherPortableLibrary.Data
{
    /// <summary>
    /// A colour theme: the two ends of its gradient (ARGB), its name and whether it may be used.
    /// </summary>
    public class ThemeItem
    {
        public ThemeItem(int startColor, int endColor, string name, bool usable)
        {
            this.startColor = startColor;
            this.endColor = endColor;
            this.name = name;
            this.usable = usable;
        }

        public int startColor { get; set; }
        public int endColor { get; set; }
        public string name { get; set; }
        public bool usable { get; set; }
    }
}
