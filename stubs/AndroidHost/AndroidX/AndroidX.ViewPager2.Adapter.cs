// Stand-in for AndroidX ViewPager2 (AndroidX.ViewPager2.Adapter): the adapter whose pages are fragments. Each page's
// fragment is made once (CreateFragment) and added to the host's fragment manager when its page is laid out; its view
// goes into the page's container.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace AndroidX.ViewPager2.Adapter
{
	using RecyclerView = global::AndroidX.RecyclerView.Widget.RecyclerView;

	[Register ("androidx/viewpager2/adapter/FragmentStateAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentStateAdapter : RecyclerView.Adapter
	{
		readonly FragmentManager manager;
		readonly Dictionary<long, AndroidX.Fragment.App.Fragment> fragments = new Dictionary<long, AndroidX.Fragment.App.Fragment> ();

		/// <summary>Pages hosted by a fragment (in its child fragment manager).</summary>
		protected FragmentStateAdapter (AndroidX.Fragment.App.Fragment fragment) : this (fragment.ChildFragmentManager) { }

		/// <summary>Pages hosted by an activity (in its fragment manager).</summary>
		protected FragmentStateAdapter (FragmentActivity fragmentActivity) : this (fragmentActivity.SupportFragmentManager) { }

		FragmentStateAdapter (FragmentManager fragmentManager)
		{
			manager = fragmentManager;
			// Fragments of pages that are gone are removed, as the adapter does on a data change.
			DataChanged += () => {
				foreach (var (id, fragment) in new Dictionary<long, AndroidX.Fragment.App.Fragment> (fragments))
					if (!ContainsItem (id)) {
						fragments.Remove (id);
						if (fragment.IsAdded)
							manager.BeginTransaction ().Remove (fragment).CommitNow ();
					}
			};
		}

		protected FragmentStateAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The fragment of a page, made once per page.</summary>
		public abstract AndroidX.Fragment.App.Fragment CreateFragment (int position);

		public override long GetItemId (int position) => position;
		public virtual bool ContainsItem (long itemId) => itemId >= 0 && itemId < ItemCount;

		public sealed override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType)
			=> new FragmentViewHolder (new FrameLayout (parent.Context));

		public sealed override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position)
		{
			var id = GetItemId (position);
			if (!fragments.ContainsKey (id))
				fragments [id] = CreateFragment (position);
		}

		/// <summary>The page is laid out: its fragment is added (tagged "f{id}") and its view put in the page's container.</summary>
		internal override void Attached (RecyclerView.ViewHolder holder)
		{
			var id = GetItemId (holder.AdapterPosition);
			var fragment = fragments [id];
			if (!fragment.IsAdded)
				manager.BeginTransaction ().Add (fragment, "f" + id).CommitNow ();
			var container = ((FragmentViewHolder) holder).Container;
			var view = fragment.View;
			if (view != null && view.Parent != container) {
				(view.Parent as ViewGroup)?.RemoveView (view);
				container.AddView (view);
			}
		}
	}

	[Register ("androidx/viewpager2/adapter/FragmentViewHolder", DoNotGenerateAcw = true)]
	public sealed class FragmentViewHolder : RecyclerView.ViewHolder
	{
		internal FragmentViewHolder (FrameLayout container) : base (container) { }

		public FrameLayout Container => (FrameLayout) ItemView;
	}
}
