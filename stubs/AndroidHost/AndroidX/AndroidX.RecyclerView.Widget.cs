// Stand-in for AndroidX RecyclerView: the list view, its adapter, holders and layout managers. With an adapter and a
// layout manager the list creates and binds a holder for every item, and the item views are its children.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public class RecyclerView : ViewGroup
	{
		public const int NoPosition = -1;
		public const long NoId = -1;

		Adapter adapter;
		LayoutManager layout;
		readonly List<ViewHolder> holders = new List<ViewHolder> ();
		readonly List<ItemDecoration> decorations = new List<ItemDecoration> ();
		bool bindPending;

		public RecyclerView (Context context) : base (context) { }
		public RecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void AddItemDecoration (ItemDecoration decor) => decorations.Add (decor);
		public virtual LayoutManager GetLayoutManager () => layout;

		/// <summary>Sets the adapter: the old one's item views go at once (its holders are not reused).</summary>
		public virtual void SetAdapter (Adapter adapter)
		{
			if (this.adapter != null)
				this.adapter.DataChanged -= RequestBind;
			Recycle ();
			this.adapter = adapter;
			if (adapter != null)
				adapter.DataChanged += RequestBind;
			RequestBind ();
		}

		public virtual void SetLayoutManager (LayoutManager layout)
		{
			this.layout = layout;
			RequestBind ();
		}

		/// <summary>Lays the items out in the next layout pass (work posted to the UI thread), as a requested layout is.</summary>
		void RequestBind ()
		{
			if (bindPending)
				return;
			bindPending = true;
			Post (Bind);
		}

		/// <summary>
		/// Lays out every item: reuses the holders it has by view type (as the recycler does), creates the rest with
		/// OnCreateViewHolder (this, GetItemViewType (i)), binds each with OnBindViewHolder and shows its view. With no
		/// layout manager nothing is laid out, as on Android.
		/// </summary>
		void Bind ()
		{
			bindPending = false;
			var pool = Recycle ();
			if (adapter == null || layout == null)
				return;
			for (int i = 0; i < adapter.ItemCount; i++) {
				int type = adapter.GetItemViewType (i);
				var holder = pool.Find (h => h.ItemViewType == type);
				if (holder != null)
					pool.Remove (holder);
				else {
					holder = adapter.OnCreateViewHolder (this, type) ?? throw new InvalidOperationException ("OnCreateViewHolder returned null");
					holder.ItemViewType = type;
				}
				holder.SetPosition (i);
				adapter.OnBindViewHolder (holder, i);
				holders.Add (holder);
				AddView (holder.ItemView);
				adapter.Attached (holder);
			}
		}

		/// <summary>Takes every item view off the list; the holders it had (now without a position) are returned.</summary>
		List<ViewHolder> Recycle ()
		{
			var old = new List<ViewHolder> (holders);
			foreach (var h in old)
				h.SetPosition (NoPosition);
			holders.Clear ();
			RemoveAllViews ();
			return old;
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract class Adapter : Java.Lang.Object
		{
			/// <summary>Raised by every Notify…: the lists (and pagers) it is set on lay their items out again.</summary>
			internal event Action DataChanged;

			public Adapter () { }
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int ItemCount { get; }

			public virtual long GetItemId (int position) => NoId;
			public virtual int GetItemViewType (int position) => 0;
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			/// <summary>The holder's view is on screen now (a FragmentStateAdapter hosts its fragment in it then).</summary>
			internal virtual void Attached (ViewHolder holder) { }

			// Any change binds every item again.
			public void NotifyDataSetChanged () => DataChanged?.Invoke ();
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
		public abstract class ItemDecoration : Java.Lang.Object
		{
			protected ItemDecoration () { }
			protected ItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract class LayoutManager : Java.Lang.Object
		{
			protected LayoutManager () { }
			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>Every item is laid out already, so there is nothing to scroll to.</summary>
			public virtual void ScrollToPosition (int position) { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder (View itemView)
			{
				ItemView = itemView ?? throw new ArgumentException ("itemView may not be null");
			}

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public View ItemView { get; set; }
			public int ItemViewType { get; internal set; }

			// Every item is bound at once, so its adapter and layout positions are the same; NoPosition once recycled.
			public int AdapterPosition { get; private set; } = NoPosition;
			public int BindingAdapterPosition => AdapterPosition;
			public int Position => AdapterPosition;

			internal void SetPosition (int position) => AdapterPosition = position;
		}
	}

	[Register ("androidx/recyclerview/widget/DividerItemDecoration", DoNotGenerateAcw = true)]
	public class DividerItemDecoration : RecyclerView.ItemDecoration
	{
		public const int Vertical = 1;

		public DividerItemDecoration (Context context, int orientation) { }
		protected DividerItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Drawable Drawable { get; set; }
	}

	[Register ("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public const int Vertical = 1;

		public LinearLayoutManager (Context context) : this (context, Vertical, false) { }

		public LinearLayoutManager (Context context, int orientation, bool reverseLayout)
		{
			Orientation = orientation;
			ReverseLayout = reverseLayout;
		}

		protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Orientation { get; set; }
		public virtual bool ReverseLayout { get; set; }
	}

	[Register ("androidx/recyclerview/widget/GridLayoutManager", DoNotGenerateAcw = true)]
	public class GridLayoutManager : LinearLayoutManager
	{
		public GridLayoutManager (Context context, int spanCount) : base (context) { SpanCount = spanCount; }
		protected GridLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int SpanCount { get; set; }
	}
}
