// Stand-in for AndroidX ViewPager2: the pager of the chart and rain-radar cards.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager2.Widget
{
	[Register ("androidx/viewpager2/widget/ViewPager2", DoNotGenerateAcw = true)]
	public sealed class ViewPager2 : ViewGroup
	{
		public ViewPager2 (Context context) : base (context) { }
		public ViewPager2 (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal ViewPager2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter Adapter { get; set; }
		public int OffscreenPageLimit { get; set; }

		public void RegisterOnPageChangeCallback (OnPageChangeCallback callback) { }
		public void SetCurrentItem (int item, bool smoothScroll) { }

		[Register ("androidx/viewpager2/widget/ViewPager2$OnPageChangeCallback", DoNotGenerateAcw = true)]
		public abstract class OnPageChangeCallback : Java.Lang.Object
		{
			public OnPageChangeCallback () { }
			protected OnPageChangeCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual void OnPageSelected (int position) { }
		}
	}
}
