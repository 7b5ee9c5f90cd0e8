// The phone's system side for the app's background parts: the widget host (placing, drawing, tapping and removing
// widgets), push messages (Firebase data messages to the app's messaging service), due background work and alarms, the
// notification shade, the phone's position, GPS switch and permissions, and the records of analytics events and
// full-screen ads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Location;
using Android.Locations;
using Android.Views;
using AndroidX.Work;
using Firebase.Analytics;
using Firebase.Messaging;
using Plugin.InAppBilling;

namespace AndroidHost
{
	public partial class Phone
	{
		static readonly TimeSpan BackgroundLimit = TimeSpan.FromMinutes (2);

		/// <summary>A new phone: no notifications, alarms, work, analytics events, ads shown or purchases, the widgets its data folder keeps; it stands in Amsterdam with GPS on.</summary>
		partial void ResetServices ()
		{
			NotificationManager.Reset ();
			PendingIntent.Reset ();
			AlarmManager.Reset ();
			AppWidgetManager.Reset (DataFolder, App);
			WorkQueue.Reset ();
			FirebaseAnalytics.Reset ();
			MobileAds.Reset ();
			InAppBillingImplementation.Reset ();
			LocationManager.Reset ();
			FusedLocationProviderClient.Reset ();
			Context.SystemServices [Context.NotificationService] = context => new NotificationManager ();
			Context.SystemServices [Context.AlarmService] = context => new AlarmManager ();
			Context.SystemServices [Context.LocationService] = context => new LocationManager ();
			// When the app's process starts (the first command), each provider draws the widgets the home screen kept again,
			// and Firebase gives a token made now to the messaging service.
			Post (() => {
				var context = EnsureApplication ();
				foreach (var widgets in AppWidgetManager.ByProvider ()) {
					Broadcasts.Send (context, new Intent (AppWidgetManager.ActionAppwidgetEnabled).SetClass (context, widgets.Key));
					Broadcasts.Send (context, new Intent (AppWidgetManager.ActionAppwidgetUpdate).SetClass (context, widgets.Key).PutExtra (AppWidgetManager.ExtraAppwidgetIds, widgets.ToArray ()));
				}
				var token = FirebaseMessaging.Token (out var isNew);
				if (isNew && MessagingService () is Type service)
					Background (() => Create<FirebaseMessagingService> (service).OnNewToken (token));
			});
		}

		// The widget host.

		/// <summary>
		/// The user places a widget of that provider (full or simple class name): it gets a new id, and the provider
		/// hears APPWIDGET_ENABLED (for its first widget) and APPWIDGET_UPDATE with the id. A provider whose info names
		/// a configure activity gets no update: the host opens that activity with the id instead, and removes the
		/// widget again when it does not finish with RESULT_OK. Returns the id.
		/// </summary>
		public int PlaceWidget (string providerClassName)
		{
			var id = 0;
			Command (() => {
				var context = EnsureApplication ();
				var provider = AppComponents (typeof (AppWidgetProvider)).FirstOrDefault (t => t.GetCustomAttribute<BroadcastReceiverAttribute> () != null
						&& (string.Equals (t.FullName, providerClassName, StringComparison.OrdinalIgnoreCase) || string.Equals (t.Name, providerClassName, StringComparison.OrdinalIgnoreCase)))
					?? throw new InvalidOperationException ("widget provider " + providerClassName + " not found");
				id = AppWidgetManager.Place (provider);
				if (AppWidgetManager.Count (provider) == 1)
					Broadcasts.Send (context, new Intent (AppWidgetManager.ActionAppwidgetEnabled).SetClass (context, provider));
				var placed = id;
				if (new AppWidgetProviderInfo (provider).Configure is ComponentName configure)
					Activities.Start (new Intent (AppWidgetManager.ActionAppwidgetConfigure).SetClass (context, ConfigureActivity (configure.ClassName))
						.PutExtra (AppWidgetManager.ExtraAppwidgetId, placed).AddFlags (ActivityFlags.NewTask), context, 0, (result, data) => {
							if (result != Result.Ok && AppWidgetManager.Remove (placed) is Type removed)
								Removed (context, removed, placed);
						});
				else
					Broadcasts.Send (context, new Intent (AppWidgetManager.ActionAppwidgetUpdate).SetClass (context, provider).PutExtra (AppWidgetManager.ExtraAppwidgetIds, new [] { id }));
			});
			return id;
		}

		/// <summary>The app's activity that android:configure names: by its [Activity] Name, or by its class name.</summary>
		Type ConfigureActivity (string name)
			=> AppComponents (typeof (Activity)).FirstOrDefault (t => t.GetCustomAttribute<ActivityAttribute> () is ActivityAttribute a
					&& (string.Equals (a.Name, name, StringComparison.Ordinal) || string.Equals (t.FullName, name, StringComparison.Ordinal)))
				?? throw new InvalidOperationException ("configure activity " + name + " not found");

		/// <summary>What the home screen shows for the widget, as Screen prints a screen: a title line, then its views.</summary>
		public string WidgetScreen (int appWidgetId)
		{
			Settle ();
			var context = EnsureApplication ();
			var text = new StringBuilder ();
			text.AppendLine ("widget " + appWidgetId + " " + AppWidgetManager.GetInstance (context).GetAppWidgetInfo (appWidgetId)?.Provider.ClassName);
			try {
				Print (text, AppWidgetManager.Show (appWidgetId, context), 1);
			} catch (Android.Widget.RemoteViews.ActionException e) {
				Console.Error.WriteLine ("AppWidgetHostView: " + e.Message);
				text.AppendLine ("  Problem loading widget");
			}
			return text.ToString ();
		}

		/// <summary>A tap on a view of the widget (by id name or text): the nearest view around it given a PendingIntent sends it.</summary>
		public void TapWidget (int appWidgetId, string name, int nth = 0) => Command (() => {
			var views = All (AppWidgetManager.Show (appWidgetId, EnsureApplication ())).ToList ();
			var id = Android.Content.Res.Resources.App.GetIdentifier (name, "id", null);
			var found = views.Where (v => id != 0 && v.Id == id).ToList ();
			if (found.Count == 0)
				found = views.Where (v => string.Equals (Label (v), name, StringComparison.OrdinalIgnoreCase)).ToList ();
			if (nth >= found.Count)
				throw new InvalidOperationException ("no view '" + name + "' on widget " + appWidgetId);
			for (var v = found [nth]; v != null; v = v.Parent as View)
				if (v.HasOnClickListeners) {
					v.PerformClick ();
					return;
				}
			throw new InvalidOperationException ("nothing on widget " + appWidgetId + " takes a tap on " + name);
		});

		/// <summary>The user removes the widget: its provider hears APPWIDGET_DELETED with the id, and APPWIDGET_DISABLED when it was its last.</summary>
		public void DeleteWidget (int appWidgetId) => Command (() => {
			var context = EnsureApplication ();
			var provider = AppWidgetManager.Remove (appWidgetId) ?? throw new InvalidOperationException ("no widget with id " + appWidgetId);
			Removed (context, provider, appWidgetId);
		});

		/// <summary>A removed widget: its provider hears APPWIDGET_DELETED with the id, and APPWIDGET_DISABLED when it was its last.</summary>
		static void Removed (Context context, Type provider, int appWidgetId)
		{
			Broadcasts.Send (context, new Intent (AppWidgetManager.ActionAppwidgetDeleted).SetClass (context, provider).PutExtra (AppWidgetManager.ExtraAppwidgetId, appWidgetId));
			if (AppWidgetManager.Count (provider) == 0)
				Broadcasts.Send (context, new Intent (AppWidgetManager.ActionAppwidgetDisabled).SetClass (context, provider));
		}

		// Push messages.

		/// <summary>A Firebase data message: the app's messaging service gets it in OnMessageReceived, on a background thread.</summary>
		public void Push (IDictionary<string, string> data) => Command (() => {
			EnsureApplication ();
			var service = MessagingService () ?? throw new InvalidOperationException ("the app has no FirebaseMessagingService");
			var message = new RemoteMessage (data);
			Background (() => Create<FirebaseMessagingService> (service).OnMessageReceived (message));
		});

		/// <summary>The app's messaging service: its [Service] that filters com.google.firebase.MESSAGING_EVENT, else any FirebaseMessagingService class.</summary>
		Type MessagingService ()
		{
			var services = AppComponents (typeof (FirebaseMessagingService)).ToList ();
			return services.FirstOrDefault (t => t.GetCustomAttribute<ServiceAttribute> () != null && t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (FirebaseMessagingService.MessagingEvent)))
				?? services.FirstOrDefault ();
		}

		// Background work and alarms.

		/// <summary>Runs what is due now: the due alarms send their PendingIntent, then the due work runs. Returns how many ran.</summary>
		public int RunDueWork () => RunDueWork (TimeSpan.Zero);

		/// <summary>Runs what is due within that time from now (as if it had passed): alarms first, then work. Returns how many ran.</summary>
		public int RunDueWork (TimeSpan ahead)
		{
			var ran = 0;
			Command (() => {
				var context = EnsureApplication ();
				var by = DateTimeOffset.Now + ahead;
				foreach (var alarm in AlarmManager.TakeDue (by)) {
					alarm.Operation.Send ();
					ran++;
				}
				Settle ();
				ran += WorkQueue.RunDue (by, context);
			});
			return ran;
		}

		/// <summary>The alarms and the unfinished work kept, one line each, soonest first.</summary>
		public string Scheduled ()
		{
			Settle ();
			return string.Concat (AlarmManager.Scheduled ().Concat (WorkQueue.Scheduled ()).Select (line => line + Environment.NewLine));
		}

		// Notifications.

		/// <summary>The notifications on show: id, channel, title and text, and custom views as the screen prints them.</summary>
		public string Notifications ()
		{
			Settle ();
			return NotificationManager.ShadeText ();
		}

		/// <summary>A tap on the notification: its content intent is sent (an auto-cancel one goes away).</summary>
		public void TapNotification (int id) => Command (() => {
			if (!NotificationManager.Tap (id))
				throw new InvalidOperationException ("no notification " + id);
		});

		// Position.

		/// <summary>Moves the phone: it has a fix there now, and registered location callbacks hear it.</summary>
		public void SetLocation (double latitude, double longitude) => Command (() => {
			LocationManager.MoveTo (latitude, longitude);
			FusedLocationProviderClient.Moved ();
		});

		/// <summary>The user refuses a permission (granted false) or allows it again: checks of a refused one answer Denied, and a request for it is refused.</summary>
		public void SetPermission (string permission, bool granted) => Command (() => {
			if (granted)
				refusedPermissions.Remove (permission);
			else
				refusedPermissions.Add (permission);
		});

		readonly HashSet<string> refusedPermissions = new HashSet<string> ();

		/// <summary>The answer to a permission check: granted, unless the user refused it.</summary>
		internal Android.Content.PM.Permission PermissionState (string permission)
			=> refusedPermissions.Contains (permission) ? Android.Content.PM.Permission.Denied : Android.Content.PM.Permission.Granted;

		/// <summary>Turns the phone's GPS (location) switch on or off.</summary>
		public void SetGps (bool on) => Command (() => {
			LocationManager.SetGps (on);
			FusedLocationProviderClient.Moved ();
		});

		// Records.

		/// <summary>The analytics events logged, in order: "name key=value …".</summary>
		public IReadOnlyList<string> AnalyticsEvents ()
		{
			Settle ();
			return FirebaseAnalytics.Events ();
		}

		/// <summary>The full-screen ads shown, in order: "[ad: interstitial ca-app-pub-…]".</summary>
		public IReadOnlyList<string> AdsShown ()
		{
			Settle ();
			return MobileAds.Shown ();
		}

		// Helpers for the stand-ins.

		/// <summary>The app's classes (and those of loaded assemblies built on the stand-in, such as a test's) that derive from the type.</summary>
		internal static IEnumerable<Type> AppComponents (Type baseType)
			=> AppDomain.CurrentDomain.GetAssemblies ().Prepend (Current.App).Distinct ()
				.Where (a => !a.IsDynamic && (a == Current.App || a.GetReferencedAssemblies ().Any (r => r.Name == typeof (Phone).Assembly.GetName ().Name)))
				.SelectMany (Types).Where (t => baseType.IsAssignableFrom (t) && !t.IsAbstract);

		/// <summary>The Java class name of an app class, as an Intent or ComponentName names it (its C# full name).</summary>
		internal static string JavaName (Type type) => Java.Lang.Class.FromType (type).Name;

		/// <summary>Views (applied RemoteViews) as the screen prints them, from depth 0.</summary>
		internal static string ScreenText (View view)
		{
			var text = new StringBuilder ();
			Current.Print (text, view, 0);
			return text.ToString ();
		}

		static T Create<T> (Type type) => (T) Activator.CreateInstance (type, nonPublic: true);

		/// <summary>
		/// Runs a service's code on a background thread, as the system does; Settle waits for it (it counts as pending). An
		/// exception it throws comes out of Settle on the UI thread, as the app's crash.
		/// </summary>
		void Background (Action work)
		{
			Interlocked.Increment (ref pending);
			Task.Run (() => {
				try {
					work ();
				} catch (Exception e) {
					var crash = ExceptionDispatchInfo.Capture (e);
					Post (crash.Throw);
				} finally {
					Interlocked.Decrement (ref pending);
					Touch ();
					posted.Set ();
				}
			});
		}

		/// <summary>Keeps the UI loop running until the background task is done (at most two minutes).</summary>
		internal void SettleWhile (Task task)
		{
			var deadline = clock.Elapsed + BackgroundLimit;
			while (!task.IsCompleted && clock.Elapsed < deadline)
				Settle ();
			if (!task.IsCompleted)
				Console.Error.WriteLine ("Phone: background work still running after " + BackgroundLimit.TotalMinutes + " minutes; going on");
		}
	}
}
