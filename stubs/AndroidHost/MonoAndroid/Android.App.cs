// Stand-in for Mono.Android's Android.App: activities and their lifecycle on the phone's activity stack, the
// application, dialogs and alert dialogs shown over the screen, and the attributes that declare components.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Java.Interop;

namespace Android.App
{
	/// <summary>
	/// An activity: its content view, its intent, title and result. The phone's activity stack runs its lifecycle
	/// (OnCreate, OnStart, OnResume, OnPause, OnStop, OnDestroy) in Android's order.
	/// </summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Views.ContextThemeWrapper
	{
		internal enum State { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }

		FrameLayout content;
		Window window;
		string title;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal State LifecycleState { get; private set; }
		internal Result ResultCode { get; private set; } = Result.Canceled;
		internal Intent ResultData { get; private set; }

		public virtual Intent Intent { get; set; }
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public Application Application => Application.Context as Application;
		public virtual bool IsFinishing { get; private set; }
		public bool IsDestroyed => LifecycleState == State.Destroyed;

		/// <summary>The title: the [Activity] label until the app sets one.</summary>
		public virtual string Title {
			get => title;
			set => title = value;
		}

		/// <summary>The window's content frame (android.R.id.content), which holds the content view.</summary>
		internal FrameLayout Content => content ??= new FrameLayout (this);
		public Window Window => window ??= new Window (Content);

		public virtual View FindViewById (int id) => Content.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public virtual void SetContentView (int layoutResID)
		{
			Content.RemoveAllViews ();
			LayoutInflater.Inflate (layoutResID, Content, true);
		}

		public virtual void SetContentView (View view)
		{
			Content.RemoveAllViews ();
			Content.AddView (view);
		}

		public void SetResult (Result resultCode) => SetResult (resultCode, null);

		public void SetResult (Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		/// <summary>Marks the activity finishing; the stack removes it on the UI loop.</summary>
		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Phone.Current.Activities.Finish (this);
		}

		public void RunOnUiThread (Action action)
		{
			if (Phone.Current.IsUiThread)
				action ();
			else
				Phone.Current.Post (action);
		}

		public void RunOnUiThread (Java.Lang.IRunnable action) => RunOnUiThread (action.Run);

		public override void StartActivity (Intent intent) => StartActivityForResult (intent, -1);

		/// <summary>Starts the activity; with a request code of 0 or more its result comes back to OnActivityResult (before OnResume).</summary>
		public virtual void StartActivityForResult (Intent intent, int requestCode)
			=> Phone.Current.Activities.Start (intent, this, requestCode, requestCode < 0 ? null : (resultCode, data) => {
				if (!IsDestroyed)
					OnActivityResult (requestCode, resultCode, data);
			});

		/// <summary>The phone grants every permission the user has not refused (Phone.SetPermission); the answer comes on the UI loop, as the system dialog's would.</summary>
		public void RequestPermissions (string [] permissions, int requestCode)
			=> Phone.Current.Post (() => OnRequestPermissionsResult (requestCode, permissions, permissions.Select (Phone.Current.PermissionState).ToArray ()));

		public Permission CheckSelfPermission (string permission) => Phone.Current.PermissionState (permission);

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

		/// <summary>Back: finishes the activity.</summary>
		public virtual void OnBackPressed () => Finish ();
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }

		// The activity stack's steps: the app's callback, then the fragments (down: the fragments first), then the
		// application's lifecycle callbacks.
		internal void Attach (Intent intent)
		{
			Intent = intent;
			var label = GetType ().GetCustomAttribute<ActivityAttribute> ()?.Label;
			title = label != null && label.StartsWith ("@string/") ? Resources.GetString (Resources.GetIdentifier (label.Substring (8), "string", null)) : label;
		}

		internal void PerformCreate ()
		{
			LifecycleState = State.Created;
			OnCreate (null);
			DispatchFragments (State.Created);
			Application?.Notify (c => c.OnActivityCreated (this, null));
		}

		internal void PerformStart ()
		{
			if (LifecycleState == State.Stopped)
				OnRestart ();
			LifecycleState = State.Started;
			OnStart ();
			DispatchFragments (State.Started);
			Application?.Notify (c => c.OnActivityStarted (this));
		}

		internal void PerformResume ()
		{
			LifecycleState = State.Resumed;
			OnResume ();
			DispatchFragments (State.Resumed);
			Application?.Notify (c => c.OnActivityResumed (this));
		}

		internal void PerformPause ()
		{
			DispatchFragments (State.Started);
			LifecycleState = State.Paused;
			OnPause ();
			Application?.Notify (c => c.OnActivityPaused (this));
		}

		internal void PerformStop ()
		{
			DispatchFragments (State.Created);
			LifecycleState = State.Stopped;
			OnStop ();
			Application?.Notify (c => c.OnActivityStopped (this));
		}

		internal void PerformDestroy ()
		{
			DispatchFragments (State.Initialized);
			LifecycleState = State.Destroyed;
			OnDestroy ();
			Application?.Notify (c => c.OnActivityDestroyed (this));
		}

		internal void PerformNewIntent (Intent intent) => OnNewIntent (intent);

		/// <summary>Moves the activity's fragments with it (FragmentActivity).</summary>
		internal virtual void DispatchFragments (State state) { }
	}

	/// <summary>
	/// The phone's activities, bottom first. Starts and finishes run on the UI loop, in Android's order: the one below
	/// pauses, the new one is created, started and resumed, then the one below stops; a finished one pauses, the one
	/// below comes back (OnRestart, OnStart, the result, OnResume), then the finished one stops and is destroyed. An
	/// intent that names no activity of the app (a URL to view, a share, an e-mail, the system settings) starts an
	/// external activity, which the phone records and shows on top until Back.
	/// </summary>
	internal sealed class ActivityStack
	{
		sealed class Entry
		{
			public Activity Activity;
			public Intent External;
			public Action<Result, Intent> OnResult;
		}

		readonly List<Entry> entries = new List<Entry> ();

		/// <summary>Every intent that started an external activity, in order.</summary>
		public List<Intent> External { get; } = new List<Intent> ();

		public Activity Top => entries.LastOrDefault ()?.Activity;
		/// <summary>The external activity on top, or null.</summary>
		public Intent TopExternal => entries.LastOrDefault ()?.External;
		public IEnumerable<Activity> Activities => entries.Select (e => e.Activity).Where (a => a != null);

		/// <summary>The activity class the intent names (an [Activity] class of the app, or of another loaded assembly such as a test's), or null for an external one; a named class that is missing throws.</summary>
		public static Type ActivityType (Intent intent)
		{
			var name = intent.Component?.ClassName;
			if (name == null)
				return null;
			return AppDomain.CurrentDomain.GetAssemblies ().Prepend (Phone.Current.App).Where (a => !a.IsDynamic).Select (a => a.GetType (name))
				.FirstOrDefault (t => t != null && typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttribute<ActivityAttribute> () != null)
				?? throw new ActivityNotFoundException ("Unable to find explicit activity class {" + intent.Component.PackageName + "/" + name + "}; have you declared this activity in your AndroidManifest.xml?");
		}

		public void Start (Intent intent, Context from, int requestCode, Action<Result, Intent> onResult)
		{
			var type = ActivityType (intent);
			Phone.Current.Post (() => {
				Launch (type, intent, onResult);
				ProcessState ();
			});
		}

		public void Finish (Activity activity) => Phone.Current.Post (() => {
			Remove (entries.FirstOrDefault (e => e.Activity == activity));
			ProcessState ();
		});

		/// <summary>Back on an external activity: it closes, and its caller gets Canceled.</summary>
		public void CloseExternal ()
		{
			Remove (entries.LastOrDefault (e => e.External != null));
			ProcessState ();
		}

		/// <summary>The process is started while one of its activities is (AndroidX's ProcessLifecycleOwner).</summary>
		void ProcessState () => AndroidX.Lifecycle.ProcessLifecycleOwner.ActivitiesStarted (Activities.Count (a =>
			a.LifecycleState == Activity.State.Started || a.LifecycleState == Activity.State.Resumed || a.LifecycleState == Activity.State.Paused));

		void Launch (Type type, Intent intent, Action<Result, Intent> onResult)
		{
			var flags = intent.Flags;
			if (flags.HasFlag (ActivityFlags.NewTask) && flags.HasFlag (ActivityFlags.ClearTask))
				foreach (var e in entries.AsEnumerable ().Reverse ().ToList ())
					Destroy (e);
			var existing = type == null ? null : entries.LastOrDefault (e => e.Activity?.GetType () == type);
			if (existing != null && flags.HasFlag (ActivityFlags.ClearTop)) {
				foreach (var e in entries.Skip (entries.IndexOf (existing) + 1).Reverse ().ToList ())
					Destroy (e);
				if (!flags.HasFlag (ActivityFlags.SingleTop))
					Destroy (existing);
			}
			var top = entries.LastOrDefault ();
			if (top != null && top.Activity != null && top.Activity.GetType () == type && (flags.HasFlag (ActivityFlags.SingleTop) || top == existing)) {
				// The activity on top takes the intent: it pauses, gets OnNewIntent and resumes.
				if (top.Activity.LifecycleState == Activity.State.Resumed)
					top.Activity.PerformPause ();
				top.Activity.PerformNewIntent (intent);
				ResumeTop ();
				return;
			}
			var below = top?.Activity;
			if (below?.LifecycleState == Activity.State.Resumed)
				below.PerformPause ();
			if (type == null) {
				External.Add (intent);
				entries.Add (new Entry { External = intent, OnResult = onResult });
				if (below?.LifecycleState == Activity.State.Paused || below?.LifecycleState == Activity.State.Started)
					below.PerformStop ();
				return;
			}
			var activity = (Activity) Activator.CreateInstance (type);
			activity.Attach (intent);
			entries.Add (new Entry { Activity = activity, OnResult = onResult });
			activity.PerformCreate ();
			if (!activity.IsFinishing)
				activity.PerformStart ();
			if (!activity.IsFinishing)
				activity.PerformResume ();
			if (below?.LifecycleState == Activity.State.Paused || below?.LifecycleState == Activity.State.Started)
				below.PerformStop ();
		}

		/// <summary>Takes a finished entry off the stack: the one below comes back with the result, then the finished one stops and is destroyed.</summary>
		void Remove (Entry entry)
		{
			if (entry == null)
				return;
			var activity = entry.Activity;
			if (activity?.LifecycleState == Activity.State.Resumed)
				activity.PerformPause ();
			var wasTop = entry == entries.Last ();
			entries.Remove (entry);
			if (wasTop) {
				var below = Top;
				if (below != null && !below.IsFinishing && below.LifecycleState != Activity.State.Started && below.LifecycleState != Activity.State.Paused)
					below.PerformStart ();
				entry.OnResult?.Invoke (activity?.ResultCode ?? Result.Canceled, activity?.ResultData);
				ResumeTop ();
			}
			if (activity != null)
				Destroy (activity);
		}

		/// <summary>Takes an entry off the stack without bringing anything back (cleared by flags).</summary>
		void Destroy (Entry entry)
		{
			entries.Remove (entry);
			if (entry.Activity != null)
				Destroy (entry.Activity);
		}

		static void Destroy (Activity activity)
		{
			if (activity.LifecycleState == Activity.State.Resumed)
				activity.PerformPause ();
			if (activity.LifecycleState == Activity.State.Started || activity.LifecycleState == Activity.State.Paused)
				activity.PerformStop ();
			if (activity.LifecycleState != Activity.State.Destroyed)
				activity.PerformDestroy ();
			foreach (var dialog in Phone.Current.Dialogs.Where (d => d.OwnerActivity == activity).ToList ())
				dialog.Dismiss ();
		}

		void ResumeTop ()
		{
			var top = Top;
			if (top == null || TopExternal != null || top.IsFinishing || top.LifecycleState == Activity.State.Resumed)
				return;
			if (top.LifecycleState != Activity.State.Started && top.LifecycleState != Activity.State.Paused)
				top.PerformStart ();
			top.PerformResume ();
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public ActivityAttribute () { }
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		/// <summary>The activity's Java class name in the manifest (else Xamarin makes one); the phone finds activities by their C# name.</summary>
		public string Name { get; set; }
		public bool Exported { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public string Theme { get; set; }
	}

	/// <summary>Marks the app's Application subclass, which the phone creates at start.</summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ApplicationAttribute : Attribute
	{
		public ApplicationAttribute () { }
		public string Label { get; set; }
		public string Theme { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
	public sealed class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name) { Name = name; }
		public string Name { get; }
		public string Resource { get; set; }
	}

	/// <summary>The application: the app's [Application] subclass, or a plain one, created when the phone starts.</summary>
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks> ();

		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The application's context.</summary>
		public static Context Context { get; internal set; }

		internal static void Reset () => Context = null;

		public override Context ApplicationContext => this;

		public virtual void OnCreate () { }

		public virtual void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) => callbacks.Add (callback);

		internal void Notify (Action<IActivityLifecycleCallbacks> call)
		{
			foreach (var callback in callbacks.ToList ())
				call (callback);
		}

		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
		public interface IActivityLifecycleCallbacks : IJavaObject, IJavaPeerable
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}

	/// <summary>A dialog: Show puts it over the screen (the newest on top), Dismiss takes it away, Cancel (Back) dismisses a cancelable one.</summary>
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object
	{
		bool created;

		public Dialog (Context context) { Context = context; }
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		/// <summary>The activity whose window the dialog shows over.</summary>
		public Activity OwnerActivity => Context as Activity;
		public bool IsShowing => Phone.Current.Dialogs.Contains (this);
		public bool Cancelable { get; private set; } = true;
		public string Title { get; private set; }

		/// <summary>The dialog's window content, which holds the content view.</summary>
		internal FrameLayout Content { get; private set; }

		public event EventHandler ShowEvent;
		public event EventHandler DismissEvent;
		public event EventHandler CancelEvent;

		public virtual void SetContentView (View view)
		{
			Content ??= new FrameLayout (Context);
			Content.RemoveAllViews ();
			Content.AddView (view);
		}

		public virtual void SetContentView (int layoutResID) => SetContentView (LayoutInflater.From (Context).Inflate (layoutResID, null));

		public View FindViewById (int id) => Content?.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public virtual void SetTitle (string title) => Title = title;
		public virtual void SetCancelable (bool flag) => Cancelable = flag;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnStop () { }

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			if (!created) {
				created = true;
				OnCreate (null);
			}
			Content ??= new FrameLayout (Context);
			OnStart ();
			Phone.Current.Dialogs.Add (this);
			ShowEvent?.Invoke (this, EventArgs.Empty);
		}

		/// <summary>Takes the dialog off the screen without dismissing it (a stopped dialog fragment).</summary>
		public virtual void Hide () => Phone.Current.Dialogs.Remove (this);

		public virtual void Dismiss ()
		{
			if (!Phone.Current.Dialogs.Remove (this))
				return;
			OnStop ();
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}

		public virtual void Cancel ()
		{
			CancelEvent?.Invoke (this, EventArgs.Empty);
			Dismiss ();
		}
	}

	/// <summary>
	/// What an alert dialog builder was given (AppCompat's alert dialog), and the views the dialog shows for it: the
	/// title, the message, the items (radio buttons for a single choice), the app's view, then the negative and positive
	/// buttons. A button runs its handler and dismisses the dialog; an item runs the
	/// items handler and dismisses a plain list.
	/// </summary>
	internal sealed class AlertParams
	{
		readonly List<(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)> buttons = new List<(DialogButtonType, string, EventHandler<DialogClickEventArgs>)> ();
		string [] items;
		int checkedItem;
		bool singleChoice;
		EventHandler<DialogClickEventArgs> itemsHandler;

		public AlertParams (Context context) { Context = context; }

		public Context Context { get; }
		public string Title;
		public string Message;
		public View View;

		public void SetItems (string [] items, int checkedItem, bool singleChoice, EventHandler<DialogClickEventArgs> handler)
		{
			this.items = items;
			this.checkedItem = checkedItem;
			this.singleChoice = singleChoice;
			itemsHandler = handler;
		}

		public void SetButton (DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
		{
			buttons.RemoveAll (b => b.which == which);
			buttons.Add ((which, text, handler));
		}

		public void Build (Dialog dialog)
		{
			var layout = new LinearLayout (Context) { Orientation = Orientation.Vertical };
			if (Title != null)
				layout.AddView (new TextView (Context) { Text = Title });
			if (Message != null)
				layout.AddView (new TextView (Context) { Text = Message });
			else if (items != null) {
				ViewGroup list = singleChoice ? new RadioGroup (Context) : new LinearLayout (Context) { Orientation = Orientation.Vertical };
				for (var i = 0; i < items.Length; i++) {
					var which = i;
					TextView item = singleChoice ? new RadioButton (Context) { Checked = i == checkedItem } : new TextView (Context) { Clickable = true };
					item.Text = items [i];
					item.Click += (s, e) => {
						itemsHandler?.Invoke (dialog, new DialogClickEventArgs (which));
						if (!singleChoice)
							dialog.Dismiss ();
					};
					list.AddView (item);
				}
				layout.AddView (list);
			}
			if (View != null) {
				(View.Parent as ViewGroup)?.RemoveView (View);
				layout.AddView (View);
			}
			foreach (var which in new [] { DialogButtonType.Negative, DialogButtonType.Positive })
				foreach (var (_, text, handler) in buttons.Where (b => b.which == which)) {
					var button = new Button (Context) { Text = text };
					button.Click += (s, e) => {
						handler?.Invoke (dialog, new DialogClickEventArgs ((int) which));
						dialog.Dismiss ();
					};
					layout.AddView (button);
				}
			dialog.SetContentView (layout);
		}
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}
}
