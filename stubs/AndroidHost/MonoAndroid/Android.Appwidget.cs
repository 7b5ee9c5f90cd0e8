// Stand-in for Mono.Android's Android.Appwidget: the widget host's manager and the provider base class.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Appwidget
{
	[Register ("android/appwidget/AppWidgetManager", DoNotGenerateAcw = true)]
	public class AppWidgetManager : Java.Lang.Object
	{
		public const string ActionAppwidgetDeleted = "android.appwidget.action.APPWIDGET_DELETED";
		public const string ActionAppwidgetEnabled = "android.appwidget.action.APPWIDGET_ENABLED";
		public const string ActionAppwidgetUpdate = "android.appwidget.action.APPWIDGET_UPDATE";

		public AppWidgetManager () { }
		protected AppWidgetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static AppWidgetManager GetInstance (Context context) => default;

		public int [] GetAppWidgetIds (ComponentName provider) => Array.Empty<int> ();
		public void UpdateAppWidget (int appWidgetId, RemoteViews views) { }
	}

	[Register ("android/appwidget/AppWidgetProvider", DoNotGenerateAcw = true)]
	public class AppWidgetProvider : BroadcastReceiver
	{
		public AppWidgetProvider () { }
		protected AppWidgetProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnDeleted (Context context, int [] appWidgetIds) { }
		public virtual void OnEnabled (Context context) { }
		public override void OnReceive (Context context, Intent intent) { }
		public virtual void OnUpdate (Context context, AppWidgetManager appWidgetManager, int [] appWidgetIds) { }
	}
}
