// Stand-in for AndroidX Fragment: fragments and their lifecycle, the fragment manager (transactions run at once),
// dialog fragments shown over the screen, the fragment activity, and the fragment pager adapter.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidHost;

namespace AndroidX.Fragment.App
{
	/// <summary>
	/// A fragment: its manager moves it through the lifecycle with its host (OnAttach, OnCreate, OnCreateView with its
	/// view put in the container, OnViewCreated, OnActivityCreated, OnStart, OnResume; and back down to OnDetach).
	/// </summary>
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		// The lifecycle states, in order.
		internal const int Initializing = 0, Created = 1, ViewCreated = 2, Started = 3, Resumed = 4;

		FragmentManager childManager;

		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal int State { get; private set; }
		internal int ContainerId { get; set; }
		internal ViewGroup Container { get; set; }
		internal bool Removing { get; set; }

		public FragmentActivity Activity { get; private set; }
		public Context Context => Activity;
		public Bundle Arguments { get; set; }
		/// <summary>The manager the fragment is added to (its parent's child manager, or the activity's).</summary>
		public FragmentManager FragmentManager { get; internal set; }
		public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager (null, this);
		public View View { get; private set; }
		public string Tag { get; internal set; }
		public int Id => ContainerId;
		public bool IsAdded => FragmentManager != null && !Removing;
		public bool IsHidden { get; internal set; }
		public bool IsResumed => State == Resumed;
		public bool MenuVisible { get; private set; } = true;
		public Fragment TargetFragment { get; private set; }
		public int TargetRequestCode { get; private set; }
		public LayoutInflater LayoutInflater => LayoutInflater.From (RequireContext ());
		public Resources Resources => RequireContext ().Resources;

		public string GetString (int resId) => RequireContext ().GetString (resId);
		public string GetString (int resId, params Java.Lang.Object [] formatArgs) => RequireContext ().GetString (resId, formatArgs);

		public FragmentActivity RequireActivity () => Activity ?? throw new Java.Lang.IllegalStateException ("Fragment " + this + " not attached to an activity.");
		public Context RequireContext () => Context ?? throw new Java.Lang.IllegalStateException ("Fragment " + this + " not attached to a context.");

		public virtual void OnAttach (Context context) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnViewCreated (View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }
		public virtual void OnHiddenChanged (bool hidden) { }
		public virtual void OnLowMemory () { }
		public virtual void OnActivityResult (int requestCode, int resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }

		/// <summary>
		/// Only the flag changes in this stub; AndroidX also invalidates the host's options menu
		/// when the value changes and the fragment has a menu, is added and is not hidden.
		/// </summary>
		public virtual void SetMenuVisibility (bool menuVisible) => MenuVisible = menuVisible;

		public virtual void SetTargetFragment (Fragment fragment, int requestCode)
		{
			TargetFragment = fragment;
			TargetRequestCode = requestCode;
		}

		/// <summary>The phone grants every permission the user has not refused (Phone.SetPermission); the answer comes on the UI loop.</summary>
		public void RequestPermissions (string [] permissions, int requestCode)
			=> Phone.Current.Post (() => OnRequestPermissionsResult (requestCode, permissions, permissions.Select (Phone.Current.PermissionState).ToArray ()));

		public virtual void StartActivity (Intent intent) => RequireActivity ().StartActivity (intent);

		/// <summary>Starts the activity; its result comes back to this fragment's OnActivityResult.</summary>
		public virtual void StartActivityForResult (Intent intent, int requestCode)
			=> Phone.Current.Activities.Start (intent, RequireActivity (), requestCode, (resultCode, data) => {
				if (IsAdded)
					OnActivityResult (requestCode, (int) resultCode, data);
			});

		/// <summary>
		/// This stub gives only the class name and tag; AndroidX's text also holds the fragment's
		/// identity hash and, when it is nonzero, its id.
		/// </summary>
		public override string ToString () => GetType ().Name + (Tag != null ? "{tag=" + Tag + "}" : "");

		/// <summary>Moves the fragment up or down to the state, one step at a time; its child fragments follow.</summary>
		internal void MoveTo (int target)
		{
			while (State < target) {
				switch (State) {
				case Initializing:
					Activity = FragmentManager.Activity;
					OnAttach (Activity);
					// Every lifecycle callback here gets a null Bundle, because this stub never
					// saves or restores fragment state; AndroidX passes the saved bundle when it
					// recreates a fragment.
					OnCreate (null);
					break;
				case Created:
					CreateView ();
					OnActivityCreated (null);
					break;
				case ViewCreated:
					OnStart ();
					break;
				case Started:
					OnResume ();
					break;
				}
				State++;
				childManager?.DispatchState (State);
			}
			while (State > target) {
				childManager?.DispatchState (State - 1);
				switch (State) {
				case Resumed:
					OnPause ();
					break;
				case Started:
					OnStop ();
					break;
				case ViewCreated:
					OnDestroyView ();
					DestroyView ();
					break;
				case Created:
					OnDestroy ();
					OnDetach ();
					Activity = null;
					break;
				}
				State--;
			}
		}

		/// <summary>Creates the fragment's view and puts it in its container.</summary>
		internal virtual void CreateView ()
		{
			if (Container == null && ContainerId != 0)
				Container = FragmentManager.FindContainer (ContainerId, this);
			View = OnCreateView (LayoutInflater.From (Activity), Container, null);
			if (View == null)
				return;
			Container?.AddView (View);
			if (IsHidden)
				View.Visibility = ViewStates.Gone;
			OnViewCreated (View, null);
		}

		internal virtual void DestroyView ()
		{
			(View?.Parent as ViewGroup)?.RemoveView (View);
			View = null;
		}
	}

	/// <summary>A fragment shown as a dialog: its view goes into the dialog OnCreateDialog makes, shown while the fragment is started.</summary>
	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment
	{
		bool dismissed;

		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Android.App.Dialog Dialog { get; private set; }
		/// <summary>
		/// Setting this after the dialog exists leaves the dialog as it is in this stub, since only
		/// CreateView passes the value on; AndroidX also calls SetCancelable on the dialog that is
		/// already made.
		/// </summary>
		public bool Cancelable { get; set; } = true;
		public bool ShowsDialog { get; set; } = true;

		public virtual void Show (FragmentManager manager, string tag)
		{
			dismissed = false;
			manager.BeginTransaction ().Add (this, tag).Commit ();
		}

		public virtual void Dismiss ()
		{
			if (dismissed)
				return;
			dismissed = true;
			Dialog?.Dismiss ();
			if (IsAdded)
				FragmentManager.BeginTransaction ().Remove (this).Commit ();
		}

		public virtual Android.App.Dialog OnCreateDialog (Bundle savedInstanceState) => new Android.App.Dialog (RequireContext ());

		public override void OnStart ()
		{
			base.OnStart ();
			Dialog?.Show ();
		}

		public override void OnStop ()
		{
			base.OnStop ();
			Dialog?.Hide ();
		}

		internal override void CreateView ()
		{
			if (!ShowsDialog) {
				base.CreateView ();
				return;
			}
			Dialog = OnCreateDialog (null);
			Dialog.SetCancelable (Cancelable);
			Dialog.DismissEvent += (s, e) => Dismiss ();
			base.CreateView ();
			if (View != null && View.Parent == null)
				Dialog.SetContentView (View);
		}

		internal override void DestroyView ()
		{
			base.DestroyView ();
			var dialog = Dialog;
			Dialog = null;
			dismissed = true;
			dialog?.Dismiss ();
		}
	}

	/// <summary>An activity that hosts fragments: its fragment manager follows the activity's lifecycle.</summary>
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : AndroidX.Activity.ComponentActivity
	{
		FragmentManager fragments;

		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual FragmentManager SupportFragmentManager => fragments ??= new FragmentManager (this, null);

		internal override void DispatchFragments (State state)
			=> SupportFragmentManager.DispatchState (state switch {
				State.Created or State.Stopped => Fragment.ViewCreated,
				State.Started or State.Paused => Fragment.Started,
				State.Resumed => Fragment.Resumed,
				_ => Fragment.Initializing,
			});
	}

	/// <summary>
	/// The fragments of an activity (or of a parent fragment): each is kept at its host's state. Transactions run at once.
	/// </summary>
	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		readonly List<Fragment> added = new List<Fragment> ();
		int state;

		internal FragmentManager (FragmentActivity activity, Fragment parent)
		{
			this.activity = activity;
			Parent = parent;
			state = parent?.State ?? Fragment.Initializing;
		}

		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal FragmentActivity Activity => activity ?? Parent?.Activity;
		internal Fragment Parent { get; }

		public IList<Fragment> Fragments => added.ToList ();

		public virtual FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		public Fragment FindFragmentByTag (string tag) => added.LastOrDefault (f => f.Tag == tag);

		/// <summary>The host moved: every fragment follows.</summary>
		internal void DispatchState (int newState)
		{
			state = newState;
			foreach (var f in added.ToList ())
				f.MoveTo (newState);
		}

		internal void Add (Fragment fragment, int containerId, ViewGroup container, string tag)
		{
			if (added.Contains (fragment))
				throw new Java.Lang.IllegalStateException ("Fragment already added: " + fragment);
			fragment.FragmentManager = this;
			fragment.ContainerId = containerId;
			fragment.Container = container;
			fragment.Tag = tag ?? fragment.Tag;
			fragment.Removing = false;
			added.Add (fragment);
			fragment.MoveTo (state);
		}

		internal void Remove (Fragment fragment)
		{
			if (!added.Remove (fragment))
				return;
			fragment.Removing = true;
			fragment.MoveTo (Fragment.Initializing);
			fragment.Removing = false;
			fragment.FragmentManager = null;
			fragment.Container = null;
		}

		internal void SetHidden (Fragment fragment, bool hidden)
		{
			if (fragment.IsHidden == hidden)
				return;
			fragment.IsHidden = hidden;
			if (fragment.View != null)
				fragment.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
			fragment.OnHiddenChanged (hidden);
		}

		internal IEnumerable<Fragment> InContainer (int containerId) => added.Where (f => f.ContainerId == containerId && containerId != 0).ToList ();

		/// <summary>The container view for a fragment: found by id in the parent fragment's view or in the activity.</summary>
		internal ViewGroup FindContainer (int containerId, Fragment fragment)
		{
			var view = Parent != null ? Parent.View?.FindViewById (containerId) : Activity?.FindViewById (containerId);
			return view as ViewGroup ?? throw new Java.Lang.IllegalArgumentException ("No view found for id 0x" + containerId.ToString ("x")
				+ " (" + (Resources.App.NameOf (containerId).name ?? "unknown") + ") for fragment " + fragment);
		}
	}

	/// <summary>The steps of a transaction, run in order when it is committed (Commit runs it at once, as CommitNow does).</summary>
	[Register ("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action> steps = new List<Action> ();
		bool committed;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }
		protected FragmentTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		FragmentTransaction Step (Action step)
		{
			steps.Add (step);
			return this;
		}

		public virtual FragmentTransaction Add (int containerViewId, Fragment fragment) => Add (containerViewId, fragment, null);
		public virtual FragmentTransaction Add (Fragment fragment, string tag) => Add (0, fragment, tag);

		public virtual FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) => Step (() => manager.Add (fragment, containerViewId, null, tag));

		/// <summary>Adds a fragment into a container the caller holds (a pager hosting its page fragments).</summary>
		internal FragmentTransaction Add (ViewGroup container, Fragment fragment, string tag) => Step (() => manager.Add (fragment, container.Id, container, tag));

		public virtual FragmentTransaction Replace (int containerViewId, Fragment fragment) => Replace (containerViewId, fragment, null);

		/// <summary>Removes the fragments in the container, then adds this one.</summary>
		public virtual FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag) => Step (() => {
			// In this stub, a containerViewId of 0 finds no fragments to remove and adds this one
			// with no container; AndroidX's Replace throws IllegalArgumentException for an id of
			// 0.
			var removed = manager.InContainer (containerViewId).Where (f => f != fragment).ToList ();
			foreach (var f in removed)
				manager.Remove (f);
			if (!manager.Fragments.Contains (fragment))
				manager.Add (fragment, containerViewId, null, tag);
		});

		public virtual FragmentTransaction Remove (Fragment fragment) => Step (() => manager.Remove (fragment));
		public virtual FragmentTransaction Hide (Fragment fragment) => Step (() => manager.SetHidden (fragment, true));
		public virtual FragmentTransaction Show (Fragment fragment) => Step (() => manager.SetHidden (fragment, false));

		/// <summary>
		/// This stub ignores the animation ids; AndroidX stores them and plays them as fragments
		/// enter and leave.
		/// </summary>
		public virtual FragmentTransaction SetCustomAnimations (int enter, int exit) => this;
		public virtual FragmentTransaction SetCustomAnimations (int enter, int exit, int popEnter, int popExit) => this;

		public virtual int Commit ()
		{
			if (committed)
				throw new Java.Lang.IllegalStateException ("commit already called");
			committed = true;
			foreach (var step in steps)
				step ();
			return -1;
		}

		public virtual void CommitNow () => Commit ();
		public virtual void CommitNowAllowingStateLoss () => Commit ();
	}

	/// <summary>
	/// A pager adapter whose pages are fragments: each page's fragment (GetItem) is added to the manager into the pager,
	/// tagged "android:switcher:{pager id}:{position}" (an existing one with that tag is reused); the primary page's
	/// fragment gets SetMenuVisibility (true), the others false.
	/// </summary>
	[Register ("androidx/fragment/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
	{
		readonly FragmentManager manager;
		readonly Dictionary<int, Fragment> pages = new Dictionary<int, Fragment> ();
		FragmentTransaction transaction;
		Fragment primary;

		protected FragmentPagerAdapter (FragmentManager fm) { manager = fm; }
		protected FragmentPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Fragment GetItem (int position);
		public virtual long GetItemId (int position) => position;

		/// <summary>
		/// This does nothing in this stub; AndroidX's StartUpdate throws IllegalStateException when
		/// the pager has no view id, whereas here such a pager goes on and its id is put into every
		/// page tag.
		/// </summary>
		internal override void StartUpdate (AndroidX.ViewPager.Widget.ViewPager pager) { }

		internal override void InstantiateItem (AndroidX.ViewPager.Widget.ViewPager pager, int position)
		{
			var tag = "android:switcher:" + pager.Id + ":" + GetItemId (position);
			var fragment = manager.FindFragmentByTag (tag);
			if (fragment == null) {
				fragment = GetItem (position);
				(transaction ??= manager.BeginTransaction ()).Add (pager, fragment, tag);
			}
			if (fragment != primary)
				fragment.SetMenuVisibility (false);
			pages [position] = fragment;
		}

		internal override void SetPrimaryItem (AndroidX.ViewPager.Widget.ViewPager pager, int position)
		{
			var fragment = pages.GetValueOrDefault (position);
			if (fragment == primary)
				return;
			primary?.SetMenuVisibility (false);
			fragment?.SetMenuVisibility (true);
			primary = fragment;
		}

		internal override void FinishUpdate (AndroidX.ViewPager.Widget.ViewPager pager)
		{
			var pending = transaction;
			transaction = null;
			pending?.CommitNowAllowingStateLoss ();
		}

		internal override View PageView (AndroidX.ViewPager.Widget.ViewPager pager, int position) => pages.GetValueOrDefault (position)?.View;
	}
}
