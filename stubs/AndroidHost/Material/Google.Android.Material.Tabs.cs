// Stand-in for Material Components (Google.Android.Material.Tabs): the tab strip and its link to a view pager. Each tab is
// a child view showing its text (or icon), so the phone prints it and a tap on it selects the tab.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using AndroidX.ViewPager2.Widget;
using Java.Interop;

namespace Google.Android.Material.Tabs
{
	[Register ("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
	public class TabLayout : HorizontalScrollView
	{
		readonly List<Tab> tabs = new List<Tab> ();
		readonly LinearLayout strip;
		Tab selected;
		ViewPager viewPager;
		PagerAdapter pagerAdapter;
		PageListener pageListener;

		public TabLayout (Context context) : this (context, null) { }

		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			// As on Android the tab views sit in one horizontal strip, the scroll view's only child.
			strip = new LinearLayout (context);
			AddView (strip);
		}

		protected TabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<TabSelectedEventArgs> TabSelected;
		public event EventHandler<TabUnselectedEventArgs> TabUnselected;
		public event EventHandler<TabReselectedEventArgs> TabReselected;

		public int TabCount => tabs.Count;
		public int SelectedTabPosition => selected?.Position ?? -1;

		public Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;
		public Tab NewTab () => new Tab (this);

		/// <summary>Adds the tab at the end; the first tab added is selected.</summary>
		public void AddTab (Tab tab) => AddTab (tab, tabs.Count == 0);

		public void AddTab (Tab tab, bool setSelected)
		{
			if (tab.Parent != this)
				throw new Java.Lang.IllegalArgumentException ("Tab belongs to a different TabLayout.");
			tab.Position = tabs.Count;
			tabs.Add (tab);
			strip.AddView (tab.View);
			if (setSelected)
				tab.Select ();
		}

		public void RemoveAllTabs ()
		{
			strip.RemoveAllViews ();
			foreach (var tab in tabs)
				tab.Position = -1;
			tabs.Clear ();
			selected = null;
		}

		/// <summary>Selects the tab: the old one hears TabUnselected, the new one TabSelected; the selected one again, TabReselected.</summary>
		public void SelectTab (Tab tab)
		{
			if (tab == selected) {
				if (tab != null)
					TabReselected?.Invoke (this, new TabReselectedEventArgs (tab));
				return;
			}
			var old = selected;
			selected = tab;
			old?.View.Refresh ();
			tab?.View.Refresh ();
			if (old != null)
				TabUnselected?.Invoke (this, new TabUnselectedEventArgs (old));
			if (tab != null)
				TabSelected?.Invoke (this, new TabSelectedEventArgs (tab));
		}

		/// <summary>
		/// One tab per page of the pager's adapter, titled with its page title; selecting a tab turns to its page and
		/// turning the page selects its tab. The tabs follow the adapter's changes. Null unlinks the pager.
		/// </summary>
		public virtual void SetupWithViewPager (ViewPager viewPager)
		{
			if (this.viewPager != null) {
				this.viewPager.RemoveOnPageChangeListener (pageListener);
				this.viewPager.AdapterChanged -= PagerAdapterChanged;
				TabSelected -= TurnPage;
			}
			this.viewPager = viewPager;
			if (viewPager == null) {
				SetPagerAdapter (null);
				return;
			}
			pageListener = new PageListener (this);
			viewPager.AddOnPageChangeListener (pageListener);
			viewPager.AdapterChanged += PagerAdapterChanged;
			TabSelected += TurnPage;
			SetPagerAdapter (viewPager.Adapter);
		}

		/// <summary>Placed in a pager (a decor view), the strip sets itself up with it unless it already has one.</summary>
		internal void AttachedToPager (ViewPager pager)
		{
			if (viewPager == null)
				SetupWithViewPager (pager);
		}

		void TurnPage (object sender, TabSelectedEventArgs e) => viewPager.CurrentItem = e.Tab.Position;

		void PagerAdapterChanged () => SetPagerAdapter (viewPager.Adapter);

		void SetPagerAdapter (PagerAdapter adapter)
		{
			if (pagerAdapter != null)
				pagerAdapter.DataChanged -= PopulateFromPagerAdapter;
			pagerAdapter = adapter;
			if (adapter != null)
				adapter.DataChanged += PopulateFromPagerAdapter;
			PopulateFromPagerAdapter ();
		}

		void PopulateFromPagerAdapter ()
		{
			RemoveAllTabs ();
			if (pagerAdapter == null)
				return;
			for (int i = 0; i < pagerAdapter.Count; i++)
				AddTab (NewTab ().SetText (pagerAdapter.GetPageTitle (i)), false);
			if (viewPager != null && tabs.Count > 0)
				SelectTab (GetTabAt (Math.Min (viewPager.CurrentItem, tabs.Count - 1)));
		}

		/// <summary>A turned page selects its tab.</summary>
		internal void PageSelected (int position)
		{
			if (position != SelectedTabPosition && position < tabs.Count)
				SelectTab (tabs [position]);
		}

		sealed class PageListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
		{
			readonly TabLayout tabs;

			public PageListener (TabLayout tabs) { this.tabs = tabs; }

			public void OnPageScrollStateChanged (int state) { }
			public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels) { }
			public void OnPageSelected (int position) => tabs.PageSelected (position);
		}

		[Register ("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
		public class Tab : Java.Lang.Object
		{
			internal Tab (TabLayout parent)
			{
				Parent = parent;
				View = new TabView (parent.Context, this);
			}

			protected Tab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public TabLayout Parent { get; private set; }
			public TabView View { get; }
			public int Position { get; internal set; } = -1;
			public string Text { get; private set; }
			public Drawable Icon { get; private set; }
			public bool IsSelected => Parent?.selected == this;

			public Tab SetText (string text)
			{
				Text = text;
				View.Refresh ();
				return this;
			}

			public Tab SetText (int resId) => SetText (Parent.Context.Resources.GetString (resId));

			public Tab SetIcon (Drawable icon)
			{
				Icon = icon;
				View.Refresh ();
				return this;
			}

			public Tab SetIcon (int resId) => SetIcon (resId == 0 ? null : Parent.Context.Resources.GetDrawable (resId));

			public void Select () => (Parent ?? throw new Java.Lang.IllegalArgumentException ("Tab not attached to a TabLayout")).SelectTab (this);
		}

		/// <summary>The view of a tab: its text (its icon's name when it has no text); selected when its tab is; a tap selects it.</summary>
		[Register ("com/google/android/material/tabs/TabLayout$TabView", DoNotGenerateAcw = true)]
		public sealed class TabView : TextView, AndroidHost.IScreenText
		{
			readonly Tab tab;

			internal TabView (Context context, Tab tab) : base (context)
			{
				this.tab = tab;
				Clickable = true;
				Click += (sender, e) => tab.Select ();
			}

			internal void Refresh () => Text = tab.Text ?? "";

			public string ScreenText => (string.IsNullOrEmpty (tab.Text) ? "image " + (tab.Icon?.ResourceName ?? "none") : "\"" + tab.Text + "\"") + (tab.IsSelected ? " (selected)" : "");
		}

		public class TabSelectedEventArgs : EventArgs
		{
			public TabSelectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}

		public class TabUnselectedEventArgs : EventArgs
		{
			public TabUnselectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}

		public class TabReselectedEventArgs : EventArgs
		{
			public TabReselectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}
	}

	/// <summary>Links a tab strip to a ViewPager2: one tab per page, set up by the app's strategy, selected with the page.</summary>
	[Register ("com/google/android/material/tabs/TabLayoutMediator", DoNotGenerateAcw = true)]
	public sealed class TabLayoutMediator : Java.Lang.Object
	{
		readonly TabLayout tabLayout;
		readonly ViewPager2 viewPager;
		readonly ITabConfigurationStrategy strategy;
		AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter;

		public TabLayoutMediator (TabLayout tabLayout, ViewPager2 viewPager, ITabConfigurationStrategy tabConfigurationStrategy)
		{
			this.tabLayout = tabLayout;
			this.viewPager = viewPager;
			strategy = tabConfigurationStrategy;
		}

		internal TabLayoutMediator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Makes the tabs (OnConfigureTab for each page) and links tab and page selection both ways.</summary>
		public void Attach ()
		{
			if (adapter != null)
				throw new Java.Lang.IllegalStateException ("TabLayoutMediator is already attached");
			adapter = viewPager.Adapter ?? throw new Java.Lang.IllegalStateException ("TabLayoutMediator attached before ViewPager2 has an adapter");
			viewPager.RegisterOnPageChangeCallback (new PageCallback (tabLayout));
			tabLayout.TabSelected += TurnPage;
			adapter.DataChanged += Populate;
			Populate ();
		}

		void TurnPage (object sender, TabLayout.TabSelectedEventArgs e) => viewPager.SetCurrentItem (e.Tab.Position, true);

		void Populate ()
		{
			tabLayout.RemoveAllTabs ();
			for (int i = 0; i < adapter.ItemCount; i++) {
				var tab = tabLayout.NewTab ();
				strategy.OnConfigureTab (tab, i);
				tabLayout.AddTab (tab, false);
			}
			if (adapter.ItemCount > 0)
				tabLayout.PageSelected (Math.Min (viewPager.CurrentItem, tabLayout.TabCount - 1));
		}

		sealed class PageCallback : ViewPager2.OnPageChangeCallback
		{
			readonly TabLayout tabs;

			public PageCallback (TabLayout tabs) { this.tabs = tabs; }

			public override void OnPageSelected (int position) => tabs.PageSelected (position);
		}

		[Register ("com/google/android/material/tabs/TabLayoutMediator$TabConfigurationStrategy", "", "Google.Android.Material.Tabs.TabLayoutMediator/ITabConfigurationStrategyInvoker")]
		public interface ITabConfigurationStrategy : IJavaObject, IJavaPeerable
		{
			void OnConfigureTab (TabLayout.Tab tab, int position);
		}
	}
}
