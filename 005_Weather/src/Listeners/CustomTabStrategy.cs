using Google.Android.Material.Tabs;

namespace Weather.Listeners
{
    /// <summary>
    /// Sets up the tab of each pager page with its title and icon; either list may be null, and a
    /// page past the end of a list gets no title or icon.
    /// </summary>
    public class CustomTabStrategy : Java.Lang.Object, TabLayoutMediator.ITabConfigurationStrategy
    {
        private string[] titles;
        private int[] icons;

        public CustomTabStrategy(string[] titles, int[] icons)
        {
            this.titles = titles;
            this.icons = icons;
        }

        public void OnConfigureTab(TabLayout.Tab tab, int position)
        {
            if (titles != null && position < titles.Length)
            {
                tab.SetText(titles[position]);
            }
            if (icons != null && position < icons.Length)
            {
                tab.SetIcon(icons[position]);
            }
        }
    }
}
