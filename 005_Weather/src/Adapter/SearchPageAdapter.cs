using System.Collections.Generic;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Java.Lang;

namespace Weather.Adapter
{
    /// <summary>
    /// Pager of the search screen: the city list and the map, in the order they are added. It also
    /// listens to its own pager, so the map page is told when it comes into view.
    /// </summary>
    class SearchPageAdapter : FragmentPagerAdapter, ViewPager.IOnPageChangeListener
    {
        private List<AndroidX.Fragment.App.Fragment> fragments = new List<AndroidX.Fragment.App.Fragment>();
        private List<string> titles = new List<string>();

        public SearchPageAdapter(FragmentManager fm) : base(fm)
        {
        }

        /// <summary>
        /// Adds a page; the title is shown on its tab.
        /// </summary>
        public void addFragment(AndroidX.Fragment.App.Fragment fragment, string title)
        {
            fragments.Add(fragment);
            titles.Add(title);
        }

        public override int Count => fragments.Count;

        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            return fragments[position];
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(titles[position]);
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        /// <summary>
        /// The map loads lazily, so it is started when its page is shown.
        /// </summary>
        public void OnPageSelected(int position)
        {
            if (fragments[position] is SearchLocationMapFragment mapFragment)
            {
                mapFragment.WillbeVisible();
            }
        }
    }
}
