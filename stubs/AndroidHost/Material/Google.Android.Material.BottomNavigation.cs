// Stand-in for Material Components (Google.Android.Material.BottomNavigation): the bottom navigation bar. Its menu items
// are added in code (Menu.Add); each is a child view with the item's id that shows its title, so the phone prints it and
// a tap on it selects the item.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.BottomNavigation
{
	[Register ("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw = true)]
	public class BottomNavigationView : FrameLayout
	{
		readonly LinearLayout bar;

		public BottomNavigationView (Context context) : this (context, null) { }

		public BottomNavigationView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			bar = new LinearLayout (context);
			AddView (bar);
			Menu = new BottomNavigationMenu (this);
		}

		protected BottomNavigationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Raised when the user (or SelectedItemId) picks another item; Handled = false keeps the old one selected.</summary>
		public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

		/// <summary>Raised when the selected item is picked again.</summary>
		public event EventHandler<NavigationItemReselectedEventArgs> NavigationItemReselected;

		public BottomNavigationMenu Menu { get; }

		/// <summary>The id of the checked item; setting it picks that item as a tap does.</summary>
		public int SelectedItemId {
			get => Menu.Checked?.ItemId ?? 0;
			set {
				if (Menu.FindItem (value) is BottomNavigationMenu.Item item)
					Pick (item);
			}
		}

		/// <summary>What a tap on an item does: the listener decides whether it becomes the checked one.</summary>
		internal void Pick (BottomNavigationMenu.Item item)
		{
			if (item == Menu.Checked && NavigationItemReselected != null) {
				NavigationItemReselected (this, new NavigationItemReselectedEventArgs (item));
				return;
			}
			var args = new NavigationItemSelectedEventArgs (true, item);
			NavigationItemSelected?.Invoke (this, args);
			if (args.Handled)
				item.SetChecked (true);
		}

		internal void AddItemView (View view) => bar.AddView (view);

		public class NavigationItemSelectedEventArgs : EventArgs
		{
			public NavigationItemSelectedEventArgs (bool handled, IMenuItem item)
			{
				Handled = handled;
				Item = item;
			}

			public bool Handled { get; set; }
			public IMenuItem Item { get; }
		}

		public class NavigationItemReselectedEventArgs : EventArgs
		{
			public NavigationItemReselectedEventArgs (IMenuItem item) { Item = item; }
			public IMenuItem Item { get; }
		}
	}

	/// <summary>The bar's menu: at most 5 items, exactly one checked (the first, until another is picked).</summary>
	[Register ("com/google/android/material/bottomnavigation/BottomNavigationMenu", DoNotGenerateAcw = true)]
	public sealed class BottomNavigationMenu : Java.Lang.Object
	{
		public const int MaxItemCount = 5;

		readonly BottomNavigationView view;
		readonly List<Item> items = new List<Item> ();

		internal BottomNavigationMenu (BottomNavigationView view) { this.view = view; }

		public IMenuItem FindItem (int id) => items.Find (i => i.ItemId == id);

		internal Item Checked => items.Find (i => i.IsChecked);

		public Item Add (int groupId, int itemId, int order, int titleRes) => Add (groupId, itemId, order, view.Context.Resources.GetString (titleRes));

		/// <summary>Adds an item with the id and title; a sixth item throws, as the bar holds at most five.</summary>
		public Item Add (int groupId, int itemId, int order, string title)
		{
			if (items.Count + 1 > MaxItemCount)
				throw new Java.Lang.IllegalArgumentException ("Maximum number of items supported by BottomNavigationView is " + MaxItemCount + ". Limit can be checked with BottomNavigationView#getMaxItemCount()");
			var item = new Item (this, groupId, itemId, order, title);
			items.Add (item);
			view.AddItemView (item.View);
			if (Checked == null)
				items [0].SetChecked (true);
			return item;
		}

		[Register ("androidx/appcompat/view/menu/MenuItemImpl", DoNotGenerateAcw = true)]
		public sealed class Item : Java.Lang.Object, IMenuItem
		{
			readonly BottomNavigationMenu menu;

			internal Item (BottomNavigationMenu menu, int groupId, int itemId, int order, string title)
			{
				this.menu = menu;
				GroupId = groupId;
				ItemId = itemId;
				Order = order;
				Title = title;
				View = new ItemView (menu.view.Context, this);
				View.Refresh ();
			}

			public int GroupId { get; }
			public int ItemId { get; }
			public int Order { get; }
			public string Title { get; private set; }
			public Drawable Icon { get; private set; }
			public bool IsChecked { get; private set; }
			internal ItemView View { get; }

			public Item SetTitle (string title)
			{
				Title = title;
				View.Refresh ();
				return this;
			}

			public Item SetIcon (int iconRes) => SetIcon (iconRes == 0 ? null : menu.view.Context.Resources.GetDrawable (iconRes));

			public Item SetIcon (Drawable icon)
			{
				Icon = icon;
				View.Refresh ();
				return this;
			}

			/// <summary>Checks this item and unchecks the others (the bar's items are exclusive).</summary>
			public Item SetChecked (bool @checked)
			{
				if (@checked)
					foreach (var other in menu.items)
						if (other != this && other.IsChecked) {
							other.IsChecked = false;
							other.View.Refresh ();
						}
				IsChecked = @checked;
				View.Refresh ();
				return this;
			}

			internal void Pick () => menu.view.Pick (this);
		}

		/// <summary>The view of an item: its id is the item's id; it shows the title and whether it is selected.</summary>
		[Register ("com/google/android/material/bottomnavigation/BottomNavigationItemView", DoNotGenerateAcw = true)]
		public sealed class ItemView : TextView, AndroidHost.IScreenText
		{
			readonly Item item;

			internal ItemView (Context context, Item item) : base (context)
			{
				this.item = item;
				Id = item.ItemId;
				Clickable = true;
				Click += (sender, e) => item.Pick ();
			}

			internal void Refresh ()
			{
				Text = item.Title ?? "";
			}

			public string ScreenText => "\"" + item.Title + "\"" + (item.Icon?.ResourceName is string icon ? " image " + icon : "") + (item.IsChecked ? " (selected)" : "");
		}
	}
}
