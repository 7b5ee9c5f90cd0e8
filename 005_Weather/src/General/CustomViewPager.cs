/*
 * A ViewPager whose paging by swipe and by keyboard can be switched off at run time through
 * ScrollEnabled, which starts as true.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace Weather.General
{
    public class CustomViewPager : ViewPager
    {
        public bool ScrollEnabled;

        public CustomViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            ScrollEnabled = true;
        }

        public void SetScrollEnabled(bool enabled)
        {
            ScrollEnabled = enabled;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Because of the short-circuit, a disabled pager never passes the event to the base
            // class and reports it as not handled, which leaves it to the parent views.
            return ScrollEnabled && base.OnTouchEvent(e);
        }

        public override bool OnInterceptTouchEvent(MotionEvent e)
        {
            return ScrollEnabled && base.OnInterceptTouchEvent(e);
        }

        public override bool CanScrollHorizontally(int direction)
        {
            // Reporting no room to scroll while disabled keeps the scroll checks in line with the
            // blocked touch handling.
            return ScrollEnabled && base.CanScrollHorizontally(direction);
        }

        /// <summary>
        /// Blocks paging by arrow keys while scrolling is disabled.
        /// </summary>
        public override bool ExecuteKeyEvent(KeyEvent evt)
        {
            if (!ScrollEnabled)
            {
                return false;
            }

            return base.ExecuteKeyEvent(evt);
        }
    }
}
