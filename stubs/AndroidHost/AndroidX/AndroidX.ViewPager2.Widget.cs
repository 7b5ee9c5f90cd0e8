// Stand-in for AndroidX ViewPager2: the pager of the chart and rain-radar cards. Its pages are the items of a
// RecyclerView adapter (a FragmentStateAdapter hosts a fragment in each); it binds the current page and those within
// OffscreenPageLimit of it (in its next layout pass, as Android does) and shows the current one as its only child.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager2.Widget
{
	using RecyclerView = global::AndroidX.RecyclerView.Widget.RecyclerView;

	[Register ("androidx/viewpager2/widget/ViewPager2", DoNotGenerateAcw = true)]
	public sealed class ViewPager2 : ViewGroup
	{
		public const int OffscreenPageLimitDefault = -1;
		public const int ScrollStateIdle = 0;
		public const int ScrollStateSettling = 2;

		RecyclerView.Adapter adapter;
		int current;
		int reported = -1;
		int offscreenPageLimit = OffscreenPageLimitDefault;
		bool laidOut, layoutPending;
		readonly Dictionary<int, RecyclerView.ViewHolder> holders = new Dictionary<int, RecyclerView.ViewHolder> ();
		readonly List<OnPageChangeCallback> callbacks = new List<OnPageChangeCallback> ();

		public ViewPager2 (Context context) : base (context) { }
		public ViewPager2 (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal ViewPager2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public RecyclerView.Adapter Adapter {
			get => adapter;
			set {
				if (adapter != null)
					adapter.DataChanged -= DataSetChanged;
				adapter = value;
				current = 0;
				reported = -1;
				holders.Clear ();
				RemoveAllViews ();
				if (adapter != null)
					adapter.DataChanged += DataSetChanged;
				ScheduleLayout ();
			}
		}

		public int CurrentItem {
			get => current;
			set => SetCurrentItem (value, true);
		}

		/// <summary>Pages kept on each side of the current one; the default (-1) makes only the current page.</summary>
		public int OffscreenPageLimit {
			get => offscreenPageLimit;
			set {
				if (value < 1 && value != OffscreenPageLimitDefault)
					throw new ArgumentException ("Offscreen page limit must be OFFSCREEN_PAGE_LIMIT_DEFAULT or a number > 0");
				offscreenPageLimit = value;
				if (laidOut)
					Populate ();
			}
		}

		public void RegisterOnPageChangeCallback (OnPageChangeCallback callback) => callbacks.Add (callback);

		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.ItemCount <= 0)
				return;
			item = Math.Clamp (item, 0, adapter.ItemCount - 1);
			if (item == current)
				return;
			current = item;
			Each (c => c.OnPageScrollStateChanged (ScrollStateSettling));
			Selected ();
			if (!laidOut) {
				ScheduleLayout ();
				return;
			}
			Populate ();
			Each (c => c.OnPageScrolled (item, 0, 0));
			Each (c => c.OnPageScrollStateChanged (ScrollStateIdle));
		}

		/// <summary>Tells the callbacks the current page, once per change.</summary>
		void Selected ()
		{
			if (reported == current)
				return;
			reported = current;
			Each (c => c.OnPageSelected (current));
		}

		void Each (Action<OnPageChangeCallback> call)
		{
			foreach (var c in callbacks.ToArray ())
				call (c);
		}

		/// <summary>The first layout pass comes after the work at hand (posted to the UI thread); it selects the first page.</summary>
		void ScheduleLayout ()
		{
			if (layoutPending)
				return;
			layoutPending = true;
			Post (() => {
				layoutPending = false;
				laidOut = true;
				Populate ();
				if (adapter != null && adapter.ItemCount > 0)
					Selected ();
			});
		}

		void DataSetChanged ()
		{
			foreach (var h in holders.Values)
				h.SetPosition (RecyclerView.NoPosition);
			holders.Clear ();
			if (laidOut)
				Populate ();
		}

		/// <summary>
		/// Binds the current page and those within OffscreenPageLimit of it (each holder made with OnCreateViewHolder once
		/// per page, bound with OnBindViewHolder, then attached: a FragmentStateAdapter hosts its fragment then), and shows
		/// the current page.
		/// </summary>
		void Populate ()
		{
			RemoveAllViews ();
			if (adapter == null || adapter.ItemCount == 0)
				return;
			int count = adapter.ItemCount;
			current = Math.Clamp (current, 0, count - 1);
			int limit = Math.Max (0, offscreenPageLimit);
			for (int p = Math.Max (0, current - limit); p <= Math.Min (count - 1, current + limit); p++) {
				if (holders.ContainsKey (p))
					continue;
				int type = adapter.GetItemViewType (p);
				var holder = adapter.OnCreateViewHolder (this, type) ?? throw new InvalidOperationException ("OnCreateViewHolder returned null");
				holder.ItemViewType = type;
				holder.SetPosition (p);
				adapter.OnBindViewHolder (holder, p);
				holders [p] = holder;
				adapter.Attached (holder);
			}
			AddView (holders [current].ItemView);
		}

		[Register ("androidx/viewpager2/widget/ViewPager2$OnPageChangeCallback", DoNotGenerateAcw = true)]
		public abstract class OnPageChangeCallback : Java.Lang.Object
		{
			public OnPageChangeCallback () { }
			protected OnPageChangeCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels) { }
			public virtual void OnPageScrollStateChanged (int state) { }
			public virtual void OnPageSelected (int position) { }
		}
	}
}
