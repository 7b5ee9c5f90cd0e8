// Stand-in for AndroidX ViewPager: the pager, its adapter and the page-change listeners. The pager makes the pages within
// OffscreenPageLimit of the current one (in its next layout pass, as Android does) and shows the current page as its
// only child.
using System;
using System.Collections.Generic;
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

		/// <summary>Raised by NotifyDataSetChanged: the pager shows its pages again and a tab strip retitles its tabs.</summary>
		internal event Action DataChanged;

		public abstract int Count { get; }

		public virtual ICharSequence GetPageTitleFormatted (int position) => null;
		public string GetPageTitle (int position) => GetPageTitleFormatted (position)?.ToString ();
		public virtual void NotifyDataSetChanged () => DataChanged?.Invoke ();

		// What the pager asks of its adapter, in the order populate() asks it: StartUpdate, InstantiateItem for each page
		// it has not made yet, SetPrimaryItem, FinishUpdate; then it shows PageView of the current page. The fragment
		// adapters make and host their fragments here.
		internal virtual void StartUpdate (ViewPager pager) { }
		internal virtual void InstantiateItem (ViewPager pager, int position) => throw new UnsupportedOperationException (GetType ().FullName + ": a PagerAdapter must make its pages (InstantiateItem)");
		internal virtual void SetPrimaryItem (ViewPager pager, int position) { }
		internal virtual void FinishUpdate (ViewPager pager) { }
		internal virtual View PageView (ViewPager pager, int position) => null;
	}

	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : ViewGroup
	{
		public const int ScrollStateIdle = 0;
		public const int ScrollStateSettling = 2;

		PagerAdapter adapter;
		int current;
		int offscreenPageLimit = 1;
		bool laidOut, layoutPending;
		readonly HashSet<int> made = new HashSet<int> ();
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();
		IOnPageChangeListener listener;

		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual PagerAdapter Adapter {
			get => adapter;
			set {
				if (adapter != null)
					adapter.DataChanged -= DataSetChanged;
				adapter = value;
				current = 0;
				made.Clear ();
				RemovePages ();
				if (adapter != null)
					adapter.DataChanged += DataSetChanged;
				AdapterChanged?.Invoke ();
				ScheduleLayout ();
			}
		}

		/// <summary>Removes the pages; decor views (a tab strip placed inside the pager in XML) stay, as on Android.</summary>
		void RemovePages ()
		{
			for (int i = ChildCount - 1; i >= 0; i--)
				if (!(GetChildAt (i) is Google.Android.Material.Tabs.TabLayout))
					RemoveViewAt (i);
		}

		/// <summary>Raised when the adapter is replaced (a tab strip set up with this pager follows it).</summary>
		internal event Action AdapterChanged;

		public virtual int CurrentItem {
			get => current;
			set => SetCurrentItem (value, laidOut);
		}

		/// <summary>How many pages on each side of the current one are made too (at least 1).</summary>
		public virtual int OffscreenPageLimit {
			get => offscreenPageLimit;
			set {
				offscreenPageLimit = System.Math.Max (1, value);
				if (laidOut)
					Populate ();
			}
		}

		public virtual void AddOnPageChangeListener (IOnPageChangeListener listener) => listeners.Add (listener);
		public virtual void RemoveOnPageChangeListener (IOnPageChangeListener listener) => listeners.Remove (listener);

		/// <summary>The one listener of the old API, called after the added ones.</summary>
		public virtual void SetOnPageChangeListener (IOnPageChangeListener listener) => this.listener = listener;

		public override bool CanScrollHorizontally (int direction) => adapter != null && (direction < 0 ? current > 0 : current < adapter.Count - 1);
		public virtual bool ExecuteKeyEvent (KeyEvent e) => false;
		public override bool OnInterceptTouchEvent (MotionEvent ev) => false;
		public override bool OnTouchEvent (MotionEvent ev) => false;

		public virtual void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count <= 0)
				return;
			if (item == current && made.Count != 0)
				return;
			item = System.Math.Clamp (item, 0, adapter.Count - 1);
			bool selected = item != current;
			if (!laidOut) {
				// Before the first layout the page is only noted; the layout pass makes it.
				current = item;
				if (selected)
					Each (l => l.OnPageSelected (item));
				ScheduleLayout ();
				return;
			}
			if (smoothScroll)
				Each (l => l.OnPageScrollStateChanged (ScrollStateSettling));
			current = item;
			Populate ();
			if (selected)
				Each (l => l.OnPageSelected (item));
			Each (l => l.OnPageScrolled (item, 0, 0));
			if (smoothScroll)
				Each (l => l.OnPageScrollStateChanged (ScrollStateIdle));
		}

		void Each (Action<IOnPageChangeListener> call)
		{
			foreach (var l in listeners.ToArray ())
				call (l);
			if (listener != null)
				call (listener);
		}

		/// <summary>The first layout pass comes after the work at hand (posted to the UI thread), as on Android.</summary>
		void ScheduleLayout ()
		{
			if (layoutPending)
				return;
			layoutPending = true;
			Post (() => {
				layoutPending = false;
				laidOut = true;
				// As on Android, a tab strip placed in the pager links itself to it once it is on the screen.
				for (int i = 0; i < ChildCount; i++)
					(GetChildAt (i) as Google.Android.Material.Tabs.TabLayout)?.AttachedToPager (this);
				Populate ();
			});
		}

		void DataSetChanged ()
		{
			made.RemoveWhere (p => p >= adapter.Count);
			if (laidOut)
				Populate ();
		}

		/// <summary>
		/// Makes the current page and those within OffscreenPageLimit of it (current first, then left, then right, as
		/// Android does), marks the current one primary, and shows it as the only child.
		/// </summary>
		void Populate ()
		{
			if (adapter == null)
				return;
			int count = adapter.Count;
			if (count == 0) {
				RemovePages ();
				return;
			}
			current = System.Math.Clamp (current, 0, count - 1);
			var order = new List<int> { current };
			for (int p = current - 1; p >= System.Math.Max (0, current - offscreenPageLimit); p--)
				order.Add (p);
			for (int p = current + 1; p <= System.Math.Min (count - 1, current + offscreenPageLimit); p++)
				order.Add (p);
			adapter.StartUpdate (this);
			foreach (var p in order)
				if (made.Add (p))
					adapter.InstantiateItem (this, p);
			adapter.SetPrimaryItem (this, current);
			adapter.FinishUpdate (this);
			// Hosting a fragment may have put its view here too: only the current page is shown.
			RemovePages ();
			var shown = adapter.PageView (this, current);
			if (shown != null) {
				(shown.Parent as ViewGroup)?.RemoveView (shown);
				AddView (shown);
			}
		}

		[Register ("androidx/viewpager/widget/ViewPager$OnPageChangeListener", "", "AndroidX.ViewPager.Widget.ViewPager/IOnPageChangeListenerInvoker")]
		public interface IOnPageChangeListener : IJavaObject, IJavaPeerable
		{
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}
	}
}
