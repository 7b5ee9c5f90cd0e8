/*
 * Receives the boot broadcasts, the widget update, enable and delete broadcasts, and two custom
 * actions, and hands widget updates to BaseWidgetProvider. createClockTickIntent builds a pending
 * broadcast that comes back to this receiver with its own update action.
 */
using System;
using Android.App;
using Android.Content;
using Android.Appwidget;
using Android.Widget;
using Android.Graphics;
using Weather.Data;
using WeatherPortableLibrary.General;
using Weather.General;
using Xamarin.Essentials;
using Android.OS;
using Java.Lang;
using Weather.Widgets;
using Android.Util;
using Weather.Helpers;

namespace Weather
{
    [BroadcastReceiver(Label = "@string/widgetsmall", Name = "weather.AppWidget", Exported = true)]
    [IntentFilter(new[] { Android.Content.Intent.ActionBootCompleted,
            "android.intent.action.LOCKED_BOOT_COMPLETED",
            "android.intent.action.QUICKBOOT_POWERON",
             AppWidgetManager.ActionAppwidgetUpdate,
             AppWidgetManager.ActionAppwidgetEnabled,
             AppWidgetManager.ActionAppwidgetDeleted, "nl.norrenex.weather.UpdateAndCheckServer", "nl.norrenex.weather.ForeceUpdateAndCheckServer" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/appwidgetprovider")]
    public class AppWidget : Widgets.BaseWidgetProvider
    {
        // All update work is left to BaseWidgetProvider; this override adds nothing.
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            base.OnUpdate(context, appWidgetManager, appWidgetIds);
        }

        // A fixed request code means every call builds the same PendingIntent identity, so
        // UpdateCurrent replaces the earlier one instead of piling up new ones.
        int requestCode = 10001;

        private PendingIntent createClockTickIntent(Context context)
        {
            try
            {
                Intent intent = new Intent("nl.norrenex.weather.UpdateWidget", null, context, typeof(AppWidget));
                // Immutable is required for pending intents from Android 12 on; the target is this
                // receiver class.
                return PendingIntent.GetBroadcast(context, requestCode, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            catch (System.Exception ex)
            {
                // Any failure is only recorded in Crashlytics, and the method then returns null,
                // so callers must handle a null PendingIntent.
                global::Firebase.Crashlytics.FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            return null;
        }
    }
}
