// The phone: one app process on one stand-in device. It owns the UI thread's loop (Post, Settle), starts the app (its
// resources, its Application, the launcher activity), keeps the activity stack, the dialogs and the transient messages,
// and plays the user: Find, Tap, LongPress, Type, Back. Creating a phone resets every global the stand-in keeps.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidHost.JavaSide.Awesomedialog;

namespace AndroidHost
{
	public partial class Phone
	{
		static readonly CultureInfo SystemCulture = CultureInfo.CurrentCulture;
		static readonly TimeSpan Quiet = TimeSpan.FromMilliseconds (200);
		static readonly TimeSpan PendingQuiet = TimeSpan.FromSeconds (5);
		static readonly TimeSpan SettleLimit = TimeSpan.FromSeconds (15);

		readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action> ();
		readonly AutoResetEvent posted = new AutoResetEvent (false);
		readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew ();
		readonly Thread uiThread = Thread.CurrentThread;
		long lastWork;
		int pending;

		static readonly AsyncLocal<Phone> owner = new AsyncLocal<Phone> ();
		static Phone newest;

		/// <summary>
		/// The phone whose app runs this code: work the app started (a timer, a task) flows the phone it started on, so
		/// after a restart an old process's timers post to their own phone, which no longer runs, as a killed process's
		/// do. Otherwise the newest phone made.
		/// </summary>
		public static Phone Current
		{
			get => owner.Value ?? newest;
			private set => owner.Value = newest = value;
		}

		/// <summary>
		/// A phone for the app: appFolder holds the app's build output (its dll, Resources/, Assets/ and
		/// Properties/AndroidManifest.xml), dataFolder is the app's private storage. The thread that makes the phone is
		/// its UI thread.
		/// </summary>
		public Phone (string appFolder, string dataFolder, Assembly app)
		{
			AppFolder = Path.GetFullPath (appFolder);
			DataFolder = Path.GetFullPath (dataFolder);
			App = app;
			Directory.CreateDirectory (DataFolder);
			var manifest = Path.Combine (AppFolder, "Properties", "AndroidManifest.xml");
			PackageName = File.Exists (manifest) ? (string) XDocument.Load (manifest).Root.Attribute ("package") : app.GetName ().Name.ToLowerInvariant ();
			Current = this;
			Activities = new ActivityStack ();
			Android.App.Application.Reset ();
			Android.OS.Build.VERSION.Reset ();
			Java.Util.TimeZone.Reset ();
			// A new process speaks the phone's language until the app sets its own.
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = null;
			CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = SystemCulture;
			Android.Content.Res.Resources.Load (Path.Combine (AppFolder, "Resources"), ResourceClass (app));
			PreferenceStore.Reset (DataFolder);
			AndroidX.Lifecycle.ProcessLifecycleOwner.Reset ();
			AwesomeDialogBuilder.Showing.Clear ();
			ResetServices ();
			SynchronizationContext.SetSynchronizationContext (new UiContext (this));
		}

		/// <summary>The other stand-ins' global state (notifications, alarms, work, widgets, maps, images …) is reset here.</summary>
		partial void ResetServices ();

		public string AppFolder { get; }
		public string DataFolder { get; }
		public Assembly App { get; }
		/// <summary>The package name of the app's manifest.</summary>
		public string PackageName { get; }
		public bool IsUiThread => Thread.CurrentThread == uiThread;

		/// <summary>The activity on top (null when none, or when an external activity is on top of it: see ExternalActivity).</summary>
		public Activity TopActivity => Activities.TopExternal == null ? Activities.Top : null;
		/// <summary>The external activity on top (a URL to view, a share, an e-mail, settings), or null.</summary>
		public Intent ExternalActivity => Activities.TopExternal;
		/// <summary>Every intent that started an external activity, in order.</summary>
		public IReadOnlyList<Intent> ExternalActivities => Activities.External;

		internal ActivityStack Activities { get; }
		/// <summary>The dialogs on the screen, the newest last.</summary>
		internal List<Dialog> Dialogs { get; } = new List<Dialog> ();
		/// <summary>Toasts and snack bars shown since the last phone command began.</summary>
		internal List<(string title, View view)> Transient { get; } = new List<(string, View)> ();

		static Type ResourceClass (Assembly app)
			=> app.GetType (app.GetName ().Name + ".Resource") ?? app.GetTypes ().First (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null);

		/// <summary>Creates the app's Application (if not yet made) and launches the activity marked MainLauncher = true.</summary>
		public void Start () => Command (() => {
			var application = EnsureApplication ();
			var launcher = App.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true)
				?? throw new InvalidOperationException ("no activity with MainLauncher = true in " + App.GetName ().Name);
			Activities.Start (new Intent (application, launcher).SetAction (Intent.ActionMain).AddFlags (ActivityFlags.NewTask), application, -1, null);
		});

		/// <summary>What `am start -n` does: starts the named activity (full or simple class name) in a new task.</summary>
		public void StartActivity (string className) => Command (() => {
			var application = EnsureApplication ();
			var name = className.Substring (className.IndexOf ('/') + 1).TrimStart ('.');
			var type = AppDomain.CurrentDomain.GetAssemblies ().Prepend (App).Where (a => !a.IsDynamic).SelectMany (Types)
				.FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttribute<ActivityAttribute> () != null
					&& (string.Equals (t.FullName, name, StringComparison.OrdinalIgnoreCase) || string.Equals (t.Name, name, StringComparison.OrdinalIgnoreCase)))
				?? throw new InvalidOperationException ("activity " + className + " not found");
			Activities.Start (new Intent (application, type).AddFlags (ActivityFlags.NewTask), application, -1, null);
		});

		static IEnumerable<Type> Types (Assembly assembly)
		{
			try {
				return assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}

		Android.App.Application EnsureApplication ()
		{
			if (Android.App.Application.Context is Android.App.Application running)
				return running;
			var type = App.GetTypes ().FirstOrDefault (t => typeof (Android.App.Application).IsAssignableFrom (t) && t.GetCustomAttribute<ApplicationAttribute> () != null);
			var application = type == null ? new Android.App.Application ()
				: type.GetConstructor (System.Type.EmptyTypes) != null ? (Android.App.Application) Activator.CreateInstance (type)
				: (Android.App.Application) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer }, null);
			application.EnsureHandle ();
			Android.App.Application.Context = application;
			application.OnCreate ();
			return application;
		}

		// The UI loop.

		/// <summary>Queues work for the UI thread (from any thread).</summary>
		public void Post (Action action)
		{
			queue.Enqueue (action);
			Touch ();
			posted.Set ();
		}

		/// <summary>Queues work for the UI thread after a delay (a Handler's PostDelayed); Settle waits for it while it is due soon.</summary>
		internal void PostDelayed (Action action, TimeSpan delay)
		{
			if (delay <= TimeSpan.Zero) {
				Post (action);
				return;
			}
			Interlocked.Increment (ref pending);
			Task.Delay (delay).ContinueWith (_ => {
				Post (action);
				Interlocked.Decrement (ref pending);
			}, TaskScheduler.Default);
		}

		void Touch () => Interlocked.Exchange (ref lastWork, clock.Elapsed.Ticks);

		/// <summary>Work the app waits on off the UI thread starts (an HTTP request): Settle counts it as pending until the action returned is called.</summary>
		internal Action Waiting ()
		{
			Interlocked.Increment (ref pending);
			var ended = 0;
			return () => {
				if (Interlocked.Exchange (ref ended, 1) != 0)
					return;
				Interlocked.Decrement (ref pending);
				Touch ();
				posted.Set ();
			};
		}

		/// <summary>
		/// Runs the queued work on the UI thread until nothing has been queued for 200 ms and nothing is pending (an async
		/// void method the UI thread started, a delayed post, an HTTP request until its body is read); something pending is waited for until 5 s of quiet (a free user's pull waits up to 4 s). The whole
		/// settle stops after 15 s. An exception thrown by the app's work comes out of here.
		/// </summary>
		public void Settle ()
		{
			CheckUiThread ();
			var deadline = clock.Elapsed + SettleLimit;
			while (true) {
				while (queue.TryDequeue (out var work)) {
					work ();
					Touch ();
				}
				var now = clock.Elapsed;
				var quiet = now - TimeSpan.FromTicks (Interlocked.Read (ref lastWork));
				if (now >= deadline || quiet >= PendingQuiet || (quiet >= Quiet && Volatile.Read (ref pending) == 0))
					return;
				posted.WaitOne (quiet >= Quiet ? TimeSpan.FromMilliseconds (50) : Quiet - quiet);
			}
		}

		/// <summary>Settles with the quiet counted from now, as after a command (the launcher's `screen`).</summary>
		public void SettleNow ()
		{
			Touch ();
			Settle ();
		}

		void CheckUiThread ()
		{
			if (!IsUiThread)
				throw new InvalidOperationException ("the phone's commands run on its UI thread (the thread that made it)");
		}

		/// <summary>A phone command: the toasts of the last one go, the command runs on the UI thread, and the phone settles.</summary>
		void Command (Action command)
		{
			CheckUiThread ();
			lock (Transient)
				Transient.Clear ();
			Touch ();
			command ();
			Settle ();
		}

		/// <summary>The UI thread's SynchronizationContext: posts go to the phone's queue, and async void methods count as pending.</summary>
		sealed class UiContext : SynchronizationContext
		{
			readonly Phone phone;

			public UiContext (Phone phone) { this.phone = phone; }

			public override void Post (SendOrPostCallback d, object state) => phone.Post (() => d (state));

			public override void Send (SendOrPostCallback d, object state)
			{
				if (phone.IsUiThread) {
					d (state);
					return;
				}
				using var done = new ManualResetEventSlim ();
				Exception error = null;
				phone.Post (() => {
					try {
						d (state);
					} catch (Exception e) {
						error = e;
					} finally {
						done.Set ();
					}
				});
				done.Wait ();
				if (error != null)
					throw error;
			}

			public override void OperationStarted () => Interlocked.Increment (ref phone.pending);

			public override void OperationCompleted ()
			{
				Interlocked.Decrement (ref phone.pending);
				phone.Touch ();
				phone.posted.Set ();
			}

			public override SynchronizationContext CreateCopy () => this;
		}

		// The user.

		/// <summary>A tap: the view, or the nearest view around it that takes taps (as a finger's touch reaches it), is clicked.</summary>
		public void Tap (string name, int nth = 0)
			=> Command (() => Nearest (name, nth, v => v.HasOnClickListeners || v.Clickable || v is CompoundButton, "a tap").PerformClick ());

		/// <summary>A long press: the view, or the nearest view around it that takes long presses, is long-clicked.</summary>
		public void LongPress (string name, int nth = 0)
			=> Command (() => Nearest (name, nth, v => v.HasOnLongClickListeners || v.LongClickable, "a long press").PerformLongClick ());

		/// <summary>A pull down from the view: the nearest swipe-refresh layout around it refreshes.</summary>
		public void Pull (string name, int nth = 0)
			=> Command (() => ((AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout) Nearest (name, nth, v => v is AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout, "a pull")).PerformRefresh ());

		/// <summary>A swipe on the view: the nearest scroll view around it scrolls by the pixels (down when positive) and tells its scroll listener.</summary>
		public void Scroll (string name, int pixels, int nth = 0)
			=> Command (() => Nearest (name, nth, v => v is ScrollView || v is AndroidX.Core.Widget.NestedScrollView, "a scroll").ScrollBy (0, pixels));

		/// <summary>The view named, or the nearest view around it that takes the gesture.</summary>
		View Nearest (string name, int nth, Func<View, bool> takes, string gesture)
		{
			for (var v = Touchable (name, nth); v != null; v = v.Parent as View)
				if (takes (v))
					return v;
			throw new InvalidOperationException ("nothing on the screen takes " + gesture + " on " + name);
		}

		/// <summary>
		/// Typing: an edit text gets the text (raising its text-changed event), a search view the query (raising its
		/// query-change event; a text ending in a new line is submitted), a seek bar is dragged to the number.
		/// </summary>
		public void Type (string name, string text, int nth = 0) => Command (() => {
			var submit = text.EndsWith ("\n");
			text = text.TrimEnd ('\n');
			switch (Touchable (name, nth)) {
			case EditText edit:
				edit.Text = text;
				break;
			case Android.Widget.SearchView search:
				search.SetQuery (text, submit);
				break;
			case SeekBar seek:
				seek.Drag (int.Parse (text));
				break;
			case var other:
				throw new InvalidOperationException ("cannot type into " + name + " (a " + other.GetType ().Name + ")");
			}
		});

		/// <summary>A tap on the map view (an IMapSurface) at a point; with no name, on the map the screen shows.</summary>
		public void TapMap (string name, double latitude, double longitude, bool longPress = false) => Command (() => {
			var map = name == null
				? Windows ().Reverse ().Where (w => w.view != null).SelectMany (w => All (w.view)).OfType<IMapSurface> ().FirstOrDefault () ?? throw new InvalidOperationException ("no map on the screen")
				: Touchable (name, 0) as IMapSurface ?? throw new InvalidOperationException (name + " is not a map");
			map.Tap (latitude, longitude, longPress);
		});

		View Touchable (string name, int nth)
		{
			var view = Find (name, nth);
			if (!view.IsShown)
				throw new InvalidOperationException (name + " is not visible");
			if (!view.Enabled)
				throw new InvalidOperationException (name + " is disabled");
			return view;
		}

		/// <summary>Back: cancels the top dialog if there is one (a dialog that is not cancelable stays), else closes an external activity, else the top activity's OnBackPressed runs (by default it finishes).</summary>
		public void Back () => Command (() => {
			var top = Activities.TopExternal == null ? Activities.Top : null;
			var awesome = AwesomeDialogBuilder.Showing.LastOrDefault (d => !(d.Context is Activity a) || a == top);
			var dialog = Dialogs.LastOrDefault (d => d.OwnerActivity == null || d.OwnerActivity == top);
			if (awesome != null)
				awesome.Cancel ();
			else if (dialog != null) {
				if (dialog.Cancelable)
					dialog.Cancel ();
			} else if (Activities.TopExternal != null)
				Activities.CloseExternal ();
			else if (top != null && !All (top.Window.DecorView).OfType<Spotlight.SpotlightView> ().Any (s => s.Back ()))
				top.OnBackPressed ();
		});

		/// <summary>A toast or snack bar shown until the next phone command.</summary>
		internal void ShowTransient (string title, View view)
		{
			lock (Transient)
				Transient.Add ((title, view));
		}

		internal void HideTransient (View view)
		{
			lock (Transient)
				Transient.RemoveAll (t => t.view == view);
		}

		/// <summary>The stored preference as text (Java's way: true, 3, 1.5), or null when it is not set.</summary>
		public string Preference (string key) => PreferenceStore.Current.GetText (key);
	}
}
