// Stand-in for AndroidX ViewPager: the pager, its adapter and the page-change listener.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace AndroidX.ViewPager.Widget
{
	[Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract class PagerAdapter : Java.Lang.Object
	{
		protected PagerAdapter () { }
		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }

		public virtual ICharSequence GetPageTitleFormatted (int position) => default;
		public virtual void NotifyDataSetChanged () { }
	}

	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : ViewGroup
	{
		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual PagerAdapter Adapter { get; set; }
		public virtual int OffscreenPageLimit { get; set; }

		public virtual void AddOnPageChangeListener (IOnPageChangeListener listener) { }
		public override bool CanScrollHorizontally (int direction) => false;
		public virtual bool ExecuteKeyEvent (KeyEvent e) => false;
		public override bool OnInterceptTouchEvent (MotionEvent ev) => false;
		public override bool OnTouchEvent (MotionEvent ev) => false;
		public virtual void SetCurrentItem (int item, bool smoothScroll) { }
		public virtual void SetOnPageChangeListener (IOnPageChangeListener listener) { }

		[Register ("androidx/viewpager/widget/ViewPager$OnPageChangeListener", "", "AndroidX.ViewPager.Widget.ViewPager/IOnPageChangeListenerInvoker")]
		public interface IOnPageChangeListener : IJavaObject, IJavaPeerable
		{
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}
	}
}
