/*
 * Forwards each ViewPager2 page selection to the OnPageSelected method of the CardBase given at
 * construction.
 */
using AndroidX.ViewPager2.Widget;
using Weather.Cards;

namespace Weather.Listeners
{
    internal class PageChangeCallback : ViewPager2.OnPageChangeCallback
    {
        private CardBase callback;
        public PageChangeCallback(CardBase cardbase)
        {
            callback = cardbase;
        }

        public override void OnPageSelected(int position)
        {
            callback.OnPageSelected(position);
        }
    }
}
