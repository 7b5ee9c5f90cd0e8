/*
 * Hosts Android home-screen widget receivers that share one base class and turn system and app
 * broadcasts into view refreshes and background work. Each receiver declares its own intent filter
 * and provider metadata, and BaseWidgetProvider does the real handling. Stored WidgetInfo records,
 * reached through WidgetUtils.Instance, decide which layout and click targets each widget id gets.
 * BuildRemoteViews then lets SmallWidget fill the views and pushes them to AppWidgetManager.
 * Server checks run as unique WorkManager jobs, and the large clock also keeps a chain of one-shot
 * alarms going so that it redraws about once a minute.
 */
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.Work;
using Weather.Data;
using Weather.General;
using WeatherPortableLibrary.General;
using Android.Runtime;
using Firebase.Crashlytics;
using System;

namespace Weather.Widgets
{
    /// <summary>
    /// Receiver for the large 4x3 clock widget, exported so the system and the app's own broadcasts
    /// can reach it. Besides the base handling, it keeps a one-shot tick alarm scheduled while at
    /// least one instance is placed, and cancels it when the last one is deleted.
    /// </summary>
    [BroadcastReceiver(Label = "@string/widgetlarge", Exported = true)]

    [IntentFilter(new[] { AppWidgetManager.ActionAppwidgetUpdate, Intent.ActionBootCompleted, Intent.ActionLockedBootCompleted, "android.intent.action.QUICKBOOT_POWERON", AppWidgetManager.ActionAppwidgetEnabled, AppWidgetManager.ActionAppwidgetDeleted, "nl.norrenex.weather.UpdateAndCheckServer", "nl.norrenex.weather.ForeceUpdateAndCheckServer" })]

    [MetaData("android.appwidget.provider", Resource = "@xml/widget4_3clockprovider")]
    public class AppWidget4x3Clock : BaseWidgetProvider
    {
        // Fixed request code for the tick PendingIntent. Together with the explicit intent it
        // fixes the PendingIntent's identity, so every call to createClockTickIntent yields the
        // same one and a later Cancel can match it.
        int requestCode = 10006;

        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            base.OnUpdate(context, appWidgetManager, appWidgetIds);
        }

        // The base call runs first so the deleted ids are dropped from storage before the
        // availability check decides whether any 4x3 clock is left.
        public override void OnDeleted(Context context, int[] appWidgetIds)
        {
            base.OnDeleted(context, appWidgetIds);
            if (!WidgetUtils.Instance.isWidgetAvailable(context, Class))
            {
                // Cancelling needs a PendingIntent equal to the scheduled one. Action, component
                // and request code are the same each time, and extras do not count in that match,
                // so a freshly built intent cancels the pending tick.
                removeAlarm(context, createClockTickIntent(context));
            }
        }

        // Builds the broadcast that the tick alarm fires. It is a widget update addressed to this
        // class and carries the ids of every placed 4x3 clock, so the base receiver redraws all of
        // them. It returns null if building fails and records the exception.
        private PendingIntent createClockTickIntent(Context context)
        {
            try
            {
                Intent intent = new Intent(AppWidgetManager.ActionAppwidgetUpdate, null,
                    context, typeof(AppWidget4x3Clock));

                ComponentName thisAppWidget = new ComponentName(context.PackageName, Class.Name);
                int[] allWidgetIds = AppWidgetManager.GetInstance(context).GetAppWidgetIds(thisAppWidget);

                // This key is the one AppWidgetManager uses for update ids, so the framework's
                // OnReceive passes this array straight to OnUpdate.
                intent.PutExtra("appWidgetIds", allWidgetIds);
                // UpdateCurrent replaces the extras of an existing matching PendingIntent, so the
                // id list stays current as clocks are added or removed. Immutable keeps the sender
                // from altering the intent.
                return PendingIntent.GetBroadcast(context, requestCode, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            catch (Exception Ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(Ex));
            }
            return null;
        }

        // Schedules the next tick for shortly after the next full minute and then runs the shared
        // handling, which redraws the views on an update broadcast.
        public override void OnReceive(Context context, Intent intent)
        {
            Java.Util.Calendar cal = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
            int iSeconds = cal.Get(Java.Util.CalendarField.Second);
            // Seconds left until the next minute boundary; for example, at 12:00:45 this gives 15.
            int iCountDownTime = 60 - iSeconds;

            // Near the boundary the wait is raised to ten seconds. At 12:00:55 the value 5 becomes
            // 10, so the tick lands at 12:01:05 rather than right at the minute. At exactly 0
            // seconds the full 60 is kept.
            if (iCountDownTime < 10)
            {
                iCountDownTime = 10;
            }

            // Wall-clock milliseconds for the alarm; with 15 seconds left this is now plus 15000.
            long triggerAtMillis = cal.TimeInMillis + iCountDownTime*1000;

            // Every broadcast this receiver gets, whatever its action, reschedules the next tick
            // before the base handling runs, while a big clock is placed. The chain of ticks
            // therefore keeps going as long as broadcasts keep arriving, and the DISABLED broadcast
            // after the last clock does not start it again.
            if (WidgetUtils.Instance.isWidgetAvailable(context, Class))
                registerOneTimeAlarm(context, createClockTickIntent(context), triggerAtMillis);
            base.OnReceive(context, intent);
        }
    }

    /// <summary>
    /// Receiver for the 4x1 day-forecast widget, with the same broadcast actions as the other
    /// receivers. All of its handling comes from BaseWidgetProvider.
    /// </summary>
    [BroadcastReceiver(Label = "@string/widgetdays", Exported = true)]

    [IntentFilter(new[] { AppWidgetManager.ActionAppwidgetUpdate, Intent.ActionBootCompleted, Intent.ActionLockedBootCompleted, "android.intent.action.QUICKBOOT_POWERON", AppWidgetManager.ActionAppwidgetEnabled, AppWidgetManager.ActionAppwidgetDeleted, "nl.norrenex.weather.UpdateAndCheckServer", "nl.norrenex.weather.ForeceUpdateAndCheckServer" })]

    [MetaData("android.appwidget.provider", Resource = "@xml/widget4_1forecastdays")]
    internal class AppWidget4x1ForecastDays : BaseWidgetProvider
    {
        // Fixed request code for this provider's update PendingIntent, kept apart from the other
        // receivers' codes so their PendingIntents stay distinct.
        int requestCode = 10005;

        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            base.OnUpdate(context, appWidgetManager, appWidgetIds);
        }

        // Builds an explicit broadcast to this class with an app-defined action and a fixed
        // request code, and returns null after recording any exception.
        private PendingIntent createClockTickIntent(Context context)
        {
            try
            {
                Intent intent = new Intent("nl.norrenex.weather.UpdateWidget", null,
                    context, typeof(AppWidget4x1ForecastDays));

                return PendingIntent.GetBroadcast(context, requestCode, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            catch (Exception Ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(Ex));
            }
            return null;
        }
    }

    /// <summary>
    /// Receiver for the 4x1 hour-by-hour forecast widget. It uses the shared base behaviour and its
    /// own provider metadata.
    /// </summary>
    [BroadcastReceiver(Label = "@string/widgethours", Exported = true)]

    [IntentFilter(new[] { AppWidgetManager.ActionAppwidgetUpdate, Intent.ActionBootCompleted, Intent.ActionLockedBootCompleted, "android.intent.action.QUICKBOOT_POWERON", AppWidgetManager.ActionAppwidgetEnabled, AppWidgetManager.ActionAppwidgetDeleted, "nl.norrenex.weather.UpdateAndCheckServer", "nl.norrenex.weather.ForeceUpdateAndCheckServer" })]

    [MetaData("android.appwidget.provider", Resource = "@xml/widget4_1forecasthourbyhour")]
    internal class AppWidget4x1ForecastHours : BaseWidgetProvider
    {
        // Request code that keeps this receiver's update PendingIntent separate from those of the
        // other widget receivers.
        int requestCode = 10007;

        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            base.OnUpdate(context, appWidgetManager, appWidgetIds);
        }

        // Same construction as the day-forecast receiver, addressed to this class: explicit
        // component, app-defined action, fixed request code, and null on failure.
        private PendingIntent createClockTickIntent(Context context)
        {
            try
            {
                Intent intent = new Intent("nl.norrenex.weather.UpdateWidget", null,
                    context, typeof(AppWidget4x1ForecastHours));

                return PendingIntent.GetBroadcast(context, requestCode, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            catch (Exception Ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(Ex));
            }
            return null;
        }
    }
    /// <summary>
    /// Receiver for the medium 4x2 clock widget. Unlike the large clock, nothing shown here
    /// schedules a per-minute tick for it.
    /// </summary>
    [BroadcastReceiver(Label = "@string/widgetmedium", Exported = true)]

    [IntentFilter(new[] { AppWidgetManager.ActionAppwidgetUpdate, Intent.ActionBootCompleted, Intent.ActionLockedBootCompleted, "android.intent.action.QUICKBOOT_POWERON", AppWidgetManager.ActionAppwidgetEnabled, AppWidgetManager.ActionAppwidgetDeleted, "nl.norrenex.weather.UpdateAndCheckServer", "nl.norrenex.weather.ForeceUpdateAndCheckServer" })]

    [MetaData("android.appwidget.provider", Resource = "@xml/widget4_2clockprovider")]
    public class AppWidget4x2Clock : BaseWidgetProvider
    {
        // Request code for this receiver's update PendingIntent, separate from the codes the other
        // widget receivers use.
        int requestCode = 10010;

        
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {          
            base.OnUpdate(context, appWidgetManager, appWidgetIds);          
        }


        // Explicit broadcast to this class under a fixed request code. Exceptions are recorded and
        // null is returned.
        private PendingIntent createClockTickIntent(Context context)
        {
            try
            {
                
                Intent intent = new Intent("nl.norrenex.weather.UpdateWidget", null,
                    context, typeof(AppWidget4x2Clock));

                return PendingIntent.GetBroadcast(context, requestCode, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            catch (Exception Ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(Ex));
            }
            return null;
        }
    }

    /// <summary>
    /// Exported receiver for the 2x2 webcam widget, registered for the same broadcast actions as
    /// the other receivers.
    /// </summary>
    [BroadcastReceiver(Label = "@string/widgetwebcam", Exported = true)]

    [IntentFilter(new[] { AppWidgetManager.ActionAppwidgetUpdate, Intent.ActionBootCompleted, Intent.ActionLockedBootCompleted, "android.intent.action.QUICKBOOT_POWERON", AppWidgetManager.ActionAppwidgetEnabled, AppWidgetManager.ActionAppwidgetDeleted, "nl.norrenex.weather.UpdateAndCheckServer", "nl.norrenex.weather.ForeceUpdateAndCheckServer" })]

    [MetaData("android.appwidget.provider", Resource = "@xml/widget2x2webcamprovider")]
    /// <summary>
    /// Implementation of App Widget functionality.
    /// </summary>
    public class AppWidgetWebcam : BaseWidgetProvider
    {
        // Request code for this receiver's update PendingIntent, separate from the codes the other
        // widget receivers use.
        int requestCode = 10012;

        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            base.OnUpdate(context, appWidgetManager, appWidgetIds);
        }

        // Explicit broadcast to this class under a fixed request code. Exceptions are recorded and
        // null is returned.
        private PendingIntent createClockTickIntent(Context context)
        {
            try
            {
                Intent intent = new Intent("nl.norrenex.weather.UpdateWidget", null,
                    context, typeof(AppWidgetWebcam));

                return PendingIntent.GetBroadcast(context, requestCode, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            catch (Exception Ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(Ex));
            }
            return null;
        }
    }

    /// <summary>
    /// Shared handling for every widget receiver. It turns update, enable, delete and app
    /// broadcasts into rebuilt RemoteViews, stored-widget changes and WorkManager jobs. Class.Name
    /// gives the runtime subclass, so each receiver only ever asks for its own widget ids.
    /// </summary>
    public class BaseWidgetProvider : AppWidgetProvider
    { 
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            base.OnUpdate(context, appWidgetManager, appWidgetIds);
            // Identifies the concrete receiver, so the ids looked up below belong only to widgets
            // of this provider.
            ComponentName thisAppWidget = new ComponentName(context.PackageName, Class.Name);

            // Get all ids

            if (appWidgetIds == null || appWidgetIds.Length == 0)
            {
                // An update with no ids, such as a broadcast without the ids extra, is widened to
                // every placed instance of this provider.
                appWidgetIds = appWidgetManager.GetAppWidgetIds(thisAppWidget);
            }
            BuildRemoteViews(context, appWidgetManager, appWidgetIds);            
        }

        public void removeAlarm(Context context, PendingIntent pendingintent)
        {           
            // Cancels any alarm whose PendingIntent matches the given one. Exceptions are
            // swallowed without being recorded.
            try
            {
                AlarmManager alarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);
                alarmManager.Cancel(pendingintent);
            }
            catch (Exception Ex)
            { }
        }

        /// <summary>
        /// Schedules a single wall-clock (RTC) alarm. Alarms of this type do not wake the device
        /// and fire once it is awake.
        /// </summary>
        public void registerOneTimeAlarm(Context context, PendingIntent pendingintent, long triggerAtMillis)
        {
            try
            {
                BuildVersionCodes sdkVersion = Build.VERSION.SdkInt;
                AlarmManager alarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);
                // The API used depends on the OS level: plain Set before KitKat, SetExact from
                // KitKat up to but not including M, and SetAndAllowWhileIdle from M on, which may
                // still fire in Doze.
                if (sdkVersion < BuildVersionCodes.Kitkat)
                {
                    alarmManager.Set(AlarmType.Rtc, triggerAtMillis, pendingintent);
                }
                else if (BuildVersionCodes.Kitkat <= sdkVersion && sdkVersion < BuildVersionCodes.M)
                {
                    alarmManager.SetExact(AlarmType.Rtc, triggerAtMillis, pendingintent);
                }
                else if (sdkVersion >= BuildVersionCodes.M)
                {
                    try
                    {
                        alarmManager.SetAndAllowWhileIdle(AlarmType.Rtc, triggerAtMillis, pendingintent);
                    }
                    catch (Exception Ex)
                    {
                        FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(Ex));
                        alarmManager.SetAndAllowWhileIdle(AlarmType.Rtc, triggerAtMillis, pendingintent);
                    }
                }
            }
            catch (Exception Ex)
            {
                // A failure in any branch is recorded to Crashlytics, and no alarm is set.
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(Ex));
            }
        }

        /// <summary>
        /// The framework dispatch runs first, so standard widget actions reach OnUpdate, OnDeleted
        /// and OnEnabled before the app-specific work below.
        /// </summary>
        public override void OnReceive(Context context, Intent intent)
        {
            base.OnReceive(context, intent);
            Weather.General.Utils.Instance.DebugLine("Onreceive called with action:" + intent.Action + " and " + Class.Name);
            try
            {
                // Enqueues a single one-shot job with a delay of 3650 days (about ten years) under
                // a fixed unique name. Keep leaves an already pending request untouched, so
                // repeated broadcasts never add a second one.
                var stateUpdater = OneTimeWorkRequest.Builder.From<UpdateWorker>().SetInitialDelay(new TimeSpan(3650, 0, 0, 0)).Build();
                WorkManager.GetInstance(context).EnqueueUniqueWork("dummywork", ExistingWorkPolicy.Keep, stateUpdater);
            }
            catch (Exception Ex) { }

            try
            {
                // Only the enable broadcast and the two app actions reach the refresh logic; boot
                // and plain update broadcasts stop after the base dispatch.
                if (intent.Action == "nl.norrenex.weather.UpdateAndCheckServer" || intent.Action == AppWidgetManager.ActionAppwidgetEnabled || intent.Action == "nl.norrenex.weather.ForeceUpdateAndCheckServer")
                {
                    ComponentName thisAppWidget = new ComponentName(context.PackageName, Class.Name);
                    AppWidgetManager appWidgetManager = AppWidgetManager.GetInstance(context);
                    int[] ids = appWidgetManager.GetAppWidgetIds(thisAppWidget);
                    // A view rebuild happens only for ids that have a stored WidgetInfo.
                    for (int w = 0; w < ids.Length; w++)
                    {
                        if (WidgetUtils.Instance.GetWidgetByID(ids[w]) != null)
                        {
                            BuildRemoteViews(context, appWidgetManager, ids);
                        }
                    }
                    // A forced update moves both stored timestamps two hours earlier and saves
                    // each widget through UpdateWidget. This happens before the network job is
                    // enqueued.
                    if (intent.Action == "nl.norrenex.weather.ForeceUpdateAndCheckServer")
                    {
                        for (int w = 0; w < ids.Length; w++)
                        {
                            WidgetInfo widget = WidgetUtils.Instance.GetWidgetByID(ids[w]);
                            if (widget != null)
                            {
                                widget.updateTime = widget.updateTime.AddMinutes(-120);
                                widget.updateRainTime = widget.updateRainTime.AddMinutes(-120);
                                WidgetUtils.Instance.UpdateWidget(widget);
                            }
                        }
                    }

                    // The enable broadcast refreshes views only; the two app actions also queue a
                    // server check.
                    if (intent.Action == "nl.norrenex.weather.UpdateAndCheckServer" || intent.Action == "nl.norrenex.weather.ForeceUpdateAndCheckServer")
                    {
                        // The check runs only with a connected network. Its unique name with Keep
                        // means a request that is still waiting absorbs any new ones.
                        var stateUpdater = OneTimeWorkRequest.Builder.From<UpdateWorker>().SetConstraints(new Constraints.Builder().SetRequiredNetworkType(NetworkType.Connected).Build()).Build();
                        WorkManager.GetInstance(context).EnqueueUniqueWork("Checkwidgets", ExistingWorkPolicy.Keep, stateUpdater);
                        Weather.General.Utils.Instance.DebugLine("Updateworker called");
                    }
                }                
            }
            catch (Exception Ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(Ex));
            }
        }

        public override void OnDeleted(Context context, int[] appWidgetIds)
        {
            // called when widget is deleted
            base.OnDeleted(context, appWidgetIds);
            // Drops each deleted id's stored widget record; the system supplies the ids of the
            // removed instances.
            for (int i = 0; i < appWidgetIds.Length; i++)
            {
                WidgetUtils.Instance.RemoveWidget(appWidgetIds[i]);
            }      
        }

        public override void OnEnabled(Context context)
        {
            base.OnEnabled(context);
            // called when widget is created
            var updateWorker = PeriodicWorkRequest.Builder.From<UpdateWorker>(TimeSpan.FromMinutes(15))
                .SetConstraints(new Constraints.Builder().SetRequiredNetworkType(NetworkType.Connected).Build())
                .Build();
            // Called when the first instance of a provider is placed. The periodic job runs every
            // 15 minutes on a connected network, and because every receiver uses the same unique
            // name with Keep, one shared schedule exists and re-enabling does not restart it.
            WorkManager.GetInstance(context).EnqueueUniquePeriodicWork("Updatewidgetsperiodic", ExistingPeriodicWorkPolicy.Keep, updateWorker);
        }

        /// <summary>
        /// For each id that has a stored widget, picks the layout by widgetStyle and wires the
        /// click PendingIntents for that style. It then lets SmallWidget fill the views and pushes
        /// them. An exception ends the loop for the remaining ids and is recorded.
        /// </summary>
        private void BuildRemoteViews(Context context,
            AppWidgetManager appwidgetmanager, int[] appWidgetIds)
        {
            try
            {
                if (appWidgetIds == null) { return; }
                for (int i = 0; i < appWidgetIds.Length; i++)
                {
                    // Ids with no stored record, such as a widget not yet configured, are skipped
                    // and their views are not touched.
                    if (WidgetUtils.Instance.WidgetExists((appWidgetIds[i]))){
                        WidgetInfo widget = WidgetUtils.Instance.GetWidgetByID(appWidgetIds[i]);
                        RemoteViews remoteView = null;
                        if (widget != null)
                        {
                            // Styles that share a layout are grouped, for example the three
                            // forecast styles use the same 4x1 forecast layout.
                            if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x1_SimpleTime)
                            {
                                remoteView = new RemoteViews(context.PackageName, Resource.Layout.Widget_4_1_newsimple);
                            }
                            else if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x1_ForecastDaytime || widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x1_ForecastDays || widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x1_ForecastHours)
                            {
                                remoteView = new RemoteViews(context.PackageName, Resource.Layout.Widget_4_1_newforecast);
                            }
                            else if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_2x2_Rain)
                            {
                                remoteView = new RemoteViews(context.PackageName, Resource.Layout.Widget_2_2);
                            }
                            else if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_2x2_Webcam)
                            {
                                remoteView = new RemoteViews(context.PackageName, Resource.Layout.widget2_2webcam);
                            }
                            else if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x3_ClockBig || widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x3_ClockBig_24Hours || widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x3_ClockBig_HourByHour)
                            {
                                remoteView = new RemoteViews(context.PackageName, Resource.Layout.Widget_4_3_newclock24);
                            }
                            else if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x2_ClockHours || widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x2_ClockDays)
                            {
                                remoteView = new RemoteViews(context.PackageName, Resource.Layout.Widget_4_2_newclock);
                            }
                            else
                            {
                                // Any other style falls back to the 4x3 clock layout with the
                                // children of relative1 cleared, so that container starts empty.
                                remoteView = new RemoteViews(context.PackageName, Resource.Layout.Widget_4_3_newclock);
                                remoteView.RemoveAllViews(Resource.Id.relative1);
                            }

                            // Container that opens the app when tapped. It is relative1 unless the
                            // style branches below pick another.
                            int layoutId = Resource.Id.relative1;

                            // clock 4:3
                            if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x3_ClockBig || widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x3_ClockBig_24Hours || widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x3_ClockBig_HourByHour)
                            {
                                layoutId = Resource.Id.clock_container;

                                // # sync
                                var refreshIntent = new Intent("nl.norrenex.weather.ForeceUpdateAndCheckServer", null,
                                context, typeof(AppWidget4x3Clock));

                                // Using the widget id as the request code gives every instance its
                                // own PendingIntent, so one widget's refresh cannot overwrite
                                // another's.
                                var pendingIntent = PendingIntent.GetBroadcast(context, appWidgetIds[i], refreshIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(Resource.Id.widget_graph, pendingIntent);

                                // open settings
                                var settingsIntent = new Intent(context, typeof(MainActivity));
                                // A millisecond timestamp as the action makes each settings intent
                                // distinct in the PendingIntent match, so UpdateCurrent does not
                                // merge it with an earlier one.
                                settingsIntent.SetAction(Weather.General.Utils.Instance.GetCurrentMilli().ToString());
                                
                                // NewTask is needed to start an activity from a receiver context;
                                // SingleTop hands the intent to an existing top instance instead
                                // of stacking a new one.
                                settingsIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);
                                // Tells MainActivity which widget's settings to show.
                                settingsIntent.PutExtra("WIDGETSETTINGS_ID", appWidgetIds[i]);
                                pendingIntent = PendingIntent.GetActivity(context, appWidgetIds[i], settingsIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(Resource.Id.root_layout, pendingIntent);
                            
                            }
                            // clock 4:2
                            if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x2_ClockDays || widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x2_ClockHours)
                            {
                                // # sync
                                var refreshIntent = new Intent("nl.norrenex.weather.ForeceUpdateAndCheckServer", null,
                               context, typeof(AppWidget4x2Clock));

                                // Refresh tap for the 4x2 clock: a forced server check sent to the
                                // 4x2 clock receiver.
                                var pendingIntent = PendingIntent.GetBroadcast(context, appWidgetIds[i], refreshIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(Resource.Id.imgRefresh, pendingIntent);

                                // open settings
                                var settingsIntent = new Intent(context, typeof(MainActivity));
                                settingsIntent.SetAction(Weather.General.Utils.Instance.GetCurrentMilli().ToString());

                                settingsIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);
                                settingsIntent.PutExtra("WIDGETSETTINGS_ID", appWidgetIds[i]);
                                pendingIntent = PendingIntent.GetActivity(context, appWidgetIds[i], settingsIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(Resource.Id.root_layout, pendingIntent);
                            }
                            // simpletime
                            if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_4x1_SimpleTime)
                            {
                          
                                // open settings
                                var settingsIntent = new Intent(context, typeof(MainActivity));
                                settingsIntent.SetAction(Weather.General.Utils.Instance.GetCurrentMilli().ToString());
                                
                                settingsIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);
                                settingsIntent.PutExtra("WIDGETSETTINGS_ID", appWidgetIds[i]);
                                // The simple-time widget gets only a settings target on its root
                                // and the open-app target below, with no refresh button.
                                var pendingIntent = PendingIntent.GetActivity(context, appWidgetIds[i], settingsIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(Resource.Id.root_layout, pendingIntent);
                            }

                            // rain 2:2
                            if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_2x2_Rain)
                            {
                                // For the rain widget the open-app target is the extra top layout;
                                // the refresh button sends a forced check to the rain receiver.
                                layoutId = Resource.Id.linearLayoutExtraTop;
                                // # sync
                                var refreshIntent = new Intent("nl.norrenex.weather.ForeceUpdateAndCheckServer", null,
                                context, typeof(AppWidget2x2Rain));

                                var pendingIntent = PendingIntent.GetBroadcast(context, appWidgetIds[i], refreshIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(Resource.Id.imgRefresh, pendingIntent);
                            }

                            // webcam 2:2
                            if (widget.widgetStyle == Weather.Data.BaseWidget.WidgetStyle.Widget_2x2_Webcam)
                            {
                                // For the webcam the open-app target is extra_top_layout, and the
                                // root and refresh targets are wired as for the clocks.
                                layoutId = Resource.Id.extra_top_layout;
                                // # sync
                                var refreshIntent = new Intent("nl.norrenex.weather.ForeceUpdateAndCheckServer", null,
                                context, typeof(AppWidgetWebcam));

                                var pendingIntent = PendingIntent.GetBroadcast(context, appWidgetIds[i], refreshIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(Resource.Id.imgRefresh, pendingIntent);

                                // open settings
                                var settingsIntent = new Intent(context, typeof(MainActivity));
                                settingsIntent.SetAction(Weather.General.Utils.Instance.GetCurrentMilli().ToString());
                               
                                settingsIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);
                                settingsIntent.PutExtra("WIDGETSETTINGS_ID", appWidgetIds[i]);
                                pendingIntent = PendingIntent.GetActivity(context, appWidgetIds[i], settingsIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(Resource.Id.root_layout, pendingIntent);

                                // The webcam name opens its URL in a viewer through ACTION_VIEW.
                                // The data URI differs from the settings intent, so both
                                // PendingIntents can share the widget id as their request code.
                                string url = widget.webcam.webviewUrl;
                                Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                                pendingIntent = PendingIntent.GetActivity(context, appWidgetIds[i], intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(Resource.Id.text_webcam_name, pendingIntent);
                            }
                            
                            
                            {
                                // Open app            
                                var openAppIntent = new Intent(context, typeof(MainActivity));
                                openAppIntent.PutExtra("WIDGETACTION_ID", appWidgetIds[i]);
                                // The prefix keeps it apart from a settings intent made in the same
                                // millisecond, which would otherwise share its pending intent.
                                openAppIntent.SetAction("open" + Weather.General.Utils.Instance.GetCurrentMilli().ToString());
                               
                                openAppIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);

                                // Every style gets this open-app target on whatever layoutId was
                                // chosen above.
                                PendingIntent openAppPendingIntent = PendingIntent.GetActivity(context, appWidgetIds[i], openAppIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                                remoteView.SetOnClickPendingIntent(layoutId, openAppPendingIntent);
                            }

                            // SmallWidget works on the same remoteView instance, so whatever it
                            // sets before the next line is included in the update.
                            SmallWidget smallWidget =new SmallWidget(widget, remoteView, appwidgetmanager, context);
                            smallWidget.CreateWidgetView();

                            // Pushes the finished views for this single id; until this call the
                            // host still shows the previous views.
                            appwidgetmanager.UpdateAppWidget(appWidgetIds[i], remoteView);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }
    }

}
