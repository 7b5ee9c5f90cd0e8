using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Appwidget;
using Android.Content;
using AndroidX.Work;
using Firebase.Crashlytics;
using Newtonsoft.Json;
using Weather.Data;
using WeatherPortableLibrary.Data;
using Xamarin.Essentials;
using Exception = System.Exception;

namespace Weather.General
{
    /// <summary>
    /// The background work of the widgets and notifications. Every run ("Updatewidgetsperiodic",
    /// "Checkwidgets", "Notifications") fetches the weather of the widgets that are older than
    /// their update interval and keeps the status notification current. A run asked for with alarm
    /// type 4, after a severe-weather push, also shows the alerts of the notification city that were
    /// not shown before.
    /// </summary>
    public class UpdateWorker : Worker
    {
        public UpdateWorker(Context context, WorkerParameters workerParams) : base(context, workerParams)
        {
        }

        public override Result DoWork()
        {
            try
            {
                // DoWork already runs on a background thread, so the calls are waited for here.
                DoWorkAsync().GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            // A failed refresh is not retried; the next periodic run tries again.
            return Result.InvokeSuccess();
        }

        async Task DoWorkAsync()
        {
            Context context = ApplicationContext;
            // Only the "Notifications" work carries input; the force key is there only when true.
            int alarmtype = InputData.GetInt("alarmtype", 0);
            bool force = InputData.GetBoolean("force", false);

            if (alarmtype == (int)Alarm.AlarmType.SEVEREWEATHER_ALARM)
            {
                await ShowSevereWeatherAsync(context);
            }
            await UpdateWidgetsAsync(context);
            await UpdateStatusNotificationAsync(context, force);
        }

        /// <summary>
        /// Fetches the weather of every widget whose weather is older than its updateMinutes, and of
        /// every widget that follows the location, once it has the city where the phone is now. The weather
        /// goes in through WidgetUtils.UpdateWidgets, which also fills the other widgets of that
        /// city, so each widget is read again before it is checked. Changed widgets are drawn again.
        /// </summary>
        async Task UpdateWidgetsAsync(Context context)
        {
            List<int> ids = WidgetUtils.Instance.GetWidgetsList().Select(obj => obj.Id).ToList();
            bool changed = false;
            foreach (int id in ids)
            {
                try
                {
                    WidgetInfo widget = WidgetUtils.Instance.GetWidgetByID(id);
                    if (widget == null)
                    {
                        continue;
                    }

                    DateTime now = DateTime.Now;
                    City city = widget.favorite.city;
                    // A widget that follows the location is located on each run: a widget of the
                    // same city may have stamped it fresh.
                    if (city.tracklocation || (now - widget.updateTime).TotalMinutes >= (int)widget.updateMinutes)
                    {
                        if (city.tracklocation)
                        {
                            city = await GPSUtils.Instance.UpdateGPSCityInfoAsync(context, city, true, false);
                            widget.favorite.city = city;
                        }
                        WeatherInfo weather = await GetWeatherAsync(widget.getBaseUrlPart());
                        if (weather != null)
                        {
                            WidgetUtils.Instance.UpdateWidgets(city, weather);
                            changed = true;
                        }
                    }

                    // The radar image of a rain widget is loaded each time the widget is drawn, so
                    // an old one only needs a redraw.
                    widget = WidgetUtils.Instance.GetWidgetByID(id);
                    if (widget != null && widget.widgetStyle == BaseWidget.WidgetStyle.Widget_2x2_Rain && (now - widget.updateRainTime).TotalMinutes >= (int)widget.updateMinutes)
                    {
                        widget.updateRainTime = now;
                        WidgetUtils.Instance.UpdateWidget(widget);
                        changed = true;
                    }
                }
                catch (Exception ex)
                {
                    FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
                }
            }

            if (changed)
            {
                RebuildWidgets(context, ids);
            }
        }

        /// <summary>
        /// Sends APPWIDGET_UPDATE with its id to the provider of each placed widget, so it draws
        /// the stored settings again. UpdateAndCheckServer is not used here: it would queue this
        /// work once more.
        /// </summary>
        internal static void RebuildWidgets(Context context, List<int> ids)
        {
            AppWidgetManager manager = AppWidgetManager.GetInstance(context);
            foreach (int id in ids)
            {
                AppWidgetProviderInfo info = manager.GetAppWidgetInfo(id);
                if (info == null)
                {
                    continue;
                }
                Intent intent = new Intent(AppWidgetManager.ActionAppwidgetUpdate);
                intent.SetComponent(info.Provider);
                intent.PutExtra(AppWidgetManager.ExtraAppwidgetIds, new int[] { id });
                context.SendBroadcast(intent);
            }
        }

        /// <summary>
        /// Refreshes the weather of the ongoing notification when it is due (or forced), then shows
        /// it; ShowWeatherNotification itself checks the permission, the alarm and its five minutes.
        /// </summary>
        async Task UpdateStatusNotificationAsync(Context context, bool force)
        {
            NotificationInfo info = NotificationUtils.Instance.GetCurrentNotificationInfo();
            if (info == null || !info.hasValidCity())
            {
                return;
            }
            if (!NotificationUtils.Instance.isNotifyEnabled(info, Alarm.AlarmType.DEFAULT_WEATHERALARM))
            {
                return;
            }

            if (force || info.currentweather == null || NotificationUtils.Instance.NeedToUpdateStatusNotification(info))
            {
                await RefreshNotificationWeatherAsync(context, info);
            }
            NotificationUtils.Instance.ShowWeatherNotification(context);
        }

        /// <summary>
        /// Fetches the alerts of the notification city and shows each one that was not shown
        /// before. Only the alerts of now are remembered, so an alert that ends and comes back
        /// later is shown again.
        /// </summary>
        async Task ShowSevereWeatherAsync(Context context)
        {
            NotificationInfo info = NotificationUtils.Instance.GetCurrentNotificationInfo();
            if (info == null || !info.hasValidCity())
            {
                return;
            }
            if (!NotificationUtils.Instance.isNotifyEnabled(info, Alarm.AlarmType.SEVEREWEATHER_ALARM))
            {
                return;
            }

            info = await RefreshNotificationWeatherAsync(context, info);
            if (info.currentweather == null || info.currentweather.severeAlerts == null)
            {
                return;
            }

            List<string> shown = null;
            try
            {
                shown = JsonConvert.DeserializeObject<List<string>>(Preferences.Get("SHOWN_SEVEREALERTS", ""));
            }
            catch (Exception)
            {
            }
            if (shown == null)
            {
                shown = new List<string>();
            }

            List<string> current = new List<string>();
            foreach (WeatherAlertInfo alert in info.currentweather.severeAlerts)
            {
                // An alert is known by its city, kind and title; its description names hours that
                // move on while it lasts.
                string key = info.city.Id + "_" + alert.alarmcode + "_" + alert.title;
                current.Add(key);
                if (!shown.Contains(key))
                {
                    NotificationUtils.Instance.ShowSevereWeatherNotification(context, alert);
                }
            }
            Preferences.Set("SHOWN_SEVEREALERTS", JsonConvert.SerializeObject(current));
        }

        /// <summary>
        /// Fetches the weather of the notification city and stores it with the notification
        /// settings. With the GPS update alarm on, a city that follows the location moves with the
        /// phone first, and a moved city is registered on the server again so its alerts follow.
        /// </summary>
        async Task<NotificationInfo> RefreshNotificationWeatherAsync(Context context, NotificationInfo info)
        {
            City city = info.city;
            bool moved = false;
            if (city.tracklocation && NotificationUtils.Instance.isNotifyEnabled(info, Alarm.AlarmType.GPSUPATE_ALARM))
            {
                city = await GPSUtils.Instance.UpdateGPSCityInfoAsync(context, city, false, false);
                moved = city.latitude != info.city.latitude || city.longitude != info.city.longitude;
            }

            string part = city.latitude.ToString(CultureInfo.InvariantCulture) + "/" + city.longitude.ToString(CultureInfo.InvariantCulture) + "?id=" + city.Id;
            WeatherInfo weather = await GetWeatherAsync(part);
            if (weather == null)
            {
                return info;
            }

            info.city = city;
            info.currentweather = weather;
            info.lastDataUpdated = DateTime.Now;
            NotificationUtils.Instance.SaveNotificationInfo(info, moved);
            return info;
        }

        /// <summary>
        /// The current weather of a place from the server; urlpart is "lat/lon?id=cityId", as
        /// WidgetInfo.getBaseUrlPart builds it. Null when the call fails.
        /// </summary>
        internal static async Task<WeatherInfo> GetWeatherAsync(string urlpart)
        {
            try
            {
                string json = await Utils.Instance.StringFromStreamCallAsync(Globals.Instance.WeatherURL() + urlpart, CancellationToken.None);
                return JsonConvert.DeserializeObject<WeatherInfo>(json);
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            return null;
        }
    }
}
