// Stand-in for Mono.Android's Android.Appwidget: the widget host's manager (the widgets placed, with the views each was
// given; their ids and providers are kept in the data folder) and the provider base class that turns the host's
// broadcasts into OnUpdate/OnDeleted/OnEnabled.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidHost;

namespace Android.Appwidget
{
	[Register ("android/appwidget/AppWidgetManager", DoNotGenerateAcw = true)]
	public class AppWidgetManager : Java.Lang.Object
	{
		public const string ActionAppwidgetConfigure = "android.appwidget.action.APPWIDGET_CONFIGURE";
		public const string ActionAppwidgetDeleted = "android.appwidget.action.APPWIDGET_DELETED";
		public const string ActionAppwidgetDisabled = "android.appwidget.action.APPWIDGET_DISABLED";
		public const string ActionAppwidgetEnabled = "android.appwidget.action.APPWIDGET_ENABLED";
		public const string ActionAppwidgetUpdate = "android.appwidget.action.APPWIDGET_UPDATE";
		public const string ExtraAppwidgetId = "appWidgetId";
		public const string ExtraAppwidgetIds = "appWidgetIds";
		public const int InvalidAppwidgetId = 0;

		/// <summary>A widget on the home screen: its provider and the views the app gave it (a full update, then partial ones).</summary>
		sealed class Placed
		{
			public int Id;
			public Type Provider;
			public List<RemoteViews> Views = new List<RemoteViews> ();
		}

		const string FileName = "appwidgets.json";
		static readonly object gate = new object ();
		static readonly List<Placed> placed = new List<Placed> ();
		static int lastId;
		static string file;

		/// <summary>A new phone's home screen: the widgets kept in the data folder (their ids and providers, not their views) and the last id given.</summary>
		internal static void Reset (string dataFolder, Assembly app)
		{
			lock (gate) {
				placed.Clear ();
				lastId = 0;
				file = Path.Combine (dataFolder, FileName);
				if (!File.Exists (file))
					return;
				var kept = JsonNode.Parse (File.ReadAllText (file));
				lastId = (int) kept ["lastId"];
				foreach (var w in kept ["widgets"].AsArray ())
					placed.Add (new Placed { Id = (int) w ["id"], Provider = app.GetType ((string) w ["provider"], true) });
			}
		}

		/// <summary>The ids of the placed widgets, by provider.</summary>
		internal static ILookup<Type, int> ByProvider ()
		{
			lock (gate)
				return placed.ToLookup (p => p.Provider, p => p.Id);
		}

		/// <summary>Keeps the placed widgets and the last id in the data folder, as the home screen does across restarts.</summary>
		static void Save ()
			=> File.WriteAllText (file, new JsonObject {
				["lastId"] = lastId,
				["widgets"] = new JsonArray (placed.Select (p => (JsonNode) new JsonObject { ["id"] = p.Id, ["provider"] = p.Provider.FullName }).ToArray ()),
			}.ToJsonString ());

		public AppWidgetManager () { }
		protected AppWidgetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static AppWidgetManager GetInstance (Context context) => new AppWidgetManager ();

		/// <summary>The ids of the placed widgets of that provider.</summary>
		public int [] GetAppWidgetIds (ComponentName provider)
		{
			lock (gate)
				return placed.Where (p => Phone.JavaName (p.Provider) == provider.ClassName).Select (p => p.Id).ToArray ();
		}

		public AppWidgetProviderInfo GetAppWidgetInfo (int appWidgetId)
		{
			lock (gate)
				return placed.FirstOrDefault (p => p.Id == appWidgetId) is Placed p ? new AppWidgetProviderInfo (p.Provider) : null;
		}

		/// <summary>Gives the widget these views (a copy, as Android parcels them: later changes need another update).</summary>
		public void UpdateAppWidget (int appWidgetId, RemoteViews views) => UpdateAppWidget (new [] { appWidgetId }, views);

		public void UpdateAppWidget (int [] appWidgetIds, RemoteViews views)
		{
			lock (gate)
				foreach (var p in placed.Where (p => appWidgetIds.Contains (p.Id)))
					p.Views = new List<RemoteViews> { views.Copy () };
		}

		public void UpdateAppWidget (ComponentName provider, RemoteViews views) => UpdateAppWidget (GetAppWidgetIds (provider), views);

		/// <summary>Applies these views' operations on top of what the widget shows; a widget not yet given views ignores it.</summary>
		public void PartiallyUpdateAppWidget (int appWidgetId, RemoteViews views) => PartiallyUpdateAppWidget (new [] { appWidgetId }, views);

		public void PartiallyUpdateAppWidget (int [] appWidgetIds, RemoteViews views)
		{
			lock (gate)
				foreach (var p in placed.Where (p => appWidgetIds.Contains (p.Id) && p.Views.Count > 0))
					p.Views.Add (views.Copy ());
		}

		/// <summary>The host places a widget of this provider: a new id.</summary>
		internal static int Place (Type provider)
		{
			lock (gate) {
				var p = new Placed { Id = ++lastId, Provider = provider };
				placed.Add (p);
				Save ();
				return p.Id;
			}
		}

		/// <summary>The host removes a widget: its provider, or null when no widget has that id.</summary>
		internal static Type Remove (int appWidgetId)
		{
			lock (gate) {
				var p = placed.FirstOrDefault (w => w.Id == appWidgetId);
				placed.Remove (p);
				Save ();
				return p?.Provider;
			}
		}

		internal static int Count (Type provider)
		{
			lock (gate)
				return placed.Count (p => p.Provider == provider);
		}

		/// <summary>
		/// What the host draws for the widget: the views it was given applied (inflated, then each operation), or the
		/// provider's initial layout while it has none. Clicks on views given a PendingIntent send it.
		/// </summary>
		internal static View Show (int appWidgetId, Context context)
		{
			Placed p;
			List<RemoteViews> views;
			lock (gate) {
				p = placed.FirstOrDefault (w => w.Id == appWidgetId) ?? throw new ArgumentException ("no widget with id " + appWidgetId);
				views = p.Views.ToList ();
			}
			if (views.Count == 0)
				return LayoutInflater.From (context).Inflate (new AppWidgetProviderInfo (p.Provider).InitialLayout, null);
			var view = views [0].Apply (context, null);
			foreach (var partial in views.Skip (1))
				partial.Reapply (context, view);
			return view;
		}
	}

	/// <summary>What a provider's [MetaData("android.appwidget.provider", Resource = "@xml/…")] file says about its widgets.</summary>
	[Register ("android/appwidget/AppWidgetProviderInfo", DoNotGenerateAcw = true)]
	public class AppWidgetProviderInfo : Java.Lang.Object
	{
		internal AppWidgetProviderInfo (Type provider)
		{
			Provider = new ComponentName (Application.Context?.PackageName, Phone.JavaName (provider));
			var meta = provider.GetCustomAttributes<MetaDataAttribute> ().FirstOrDefault (m => m.Name == "android.appwidget.provider");
			var res = Android.Content.Res.Resources.App;
			if (meta?.Resource == null || res == null)
				return;
			var file = Path.Combine (res.Directory, "xml", meta.Resource.Substring (meta.Resource.IndexOf ('/') + 1) + ".xml");
			XNamespace android = "http://schemas.android.com/apk/res/android";
			var root = XDocument.Load (file).Root;
			if ((string) root.Attribute (android + "initialLayout") is string layout)
				InitialLayout = res.GetIdentifier (layout.TrimStart ('@'), "layout", null);
			if ((string) root.Attribute (android + "configure") is string configure)
				Configure = new ComponentName (Application.Context?.PackageName, configure);
		}

		protected AppWidgetProviderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ComponentName Provider { get; }
		public int InitialLayout { get; }
		/// <summary>The activity the host opens to set up a new widget (android:configure), or null.</summary>
		public ComponentName Configure { get; }
	}

	/// <summary>A broadcast receiver for the widget host's broadcasts, dispatching them as Android's AppWidgetProvider.onReceive does.</summary>
	[Register ("android/appwidget/AppWidgetProvider", DoNotGenerateAcw = true)]
	public class AppWidgetProvider : BroadcastReceiver
	{
		public AppWidgetProvider () { }
		protected AppWidgetProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnDeleted (Context context, int [] appWidgetIds) { }
		public virtual void OnDisabled (Context context) { }
		public virtual void OnEnabled (Context context) { }
		public virtual void OnUpdate (Context context, AppWidgetManager appWidgetManager, int [] appWidgetIds) { }

		/// <summary>UPDATE with ids → OnUpdate; DELETED with an id → OnDeleted; ENABLED → OnEnabled; DISABLED → OnDisabled; anything else nothing.</summary>
		public override void OnReceive (Context context, Intent intent)
		{
			switch (intent.Action) {
			case AppWidgetManager.ActionAppwidgetUpdate:
				var ids = intent.GetIntArrayExtra (AppWidgetManager.ExtraAppwidgetIds);
				if (ids != null && ids.Length > 0)
					OnUpdate (context, AppWidgetManager.GetInstance (context), ids);
				break;
			case AppWidgetManager.ActionAppwidgetDeleted:
				if (intent.HasExtra (AppWidgetManager.ExtraAppwidgetId))
					OnDeleted (context, new [] { intent.GetIntExtra (AppWidgetManager.ExtraAppwidgetId, 0) });
				break;
			case AppWidgetManager.ActionAppwidgetEnabled:
				OnEnabled (context);
				break;
			case AppWidgetManager.ActionAppwidgetDisabled:
				OnDisabled (context);
				break;
			}
		}
	}
}
