/*
 * Stores the user's alarm settings as JSON in preferences and can register them with a server. It
 * also builds the Android notifications for the ongoing current-weather bar, rain warnings and
 * severe-weather alerts. Each Show method first checks the runtime permission, then reloads the
 * saved settings and checks whether its alarm is enabled. Only then does it create the channel and
 * fill a custom RemoteViews layout. Glide later loads the icon and the optional themed background
 * into that layout. The alarm list is read by position, so every method depends on the fixed order
 * of alarms that SaveNotificationInfo creates.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using Xamarin.Essentials;
using static Android.Graphics.ImageDecoder;
using System.Linq;
using Java.Util;
using static Android.Provider.ContactsContract;
using AndroidX.Work;
using Firebase.Crashlytics;
using Java.Lang;
using Newtonsoft.Json;
using static Android.Content.ContentProviderClient;

using Weather.Widgets;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Net.Wifi;
using Android.Provider;
using Android.Service.Notification;
using Android.Util;
using AndroidX.Core.Content;
using Bumptech.Glide;
using Bumptech.Glide.Request.Target;
using Weather.Data;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;

using Debug = System.Diagnostics.Debug;
using Math = System.Math;
using Pair = AndroidX.Core.Util.Pair;
using Exception = System.Exception;


namespace Weather.General
{
    /// <summary>
    /// Shared singleton reached through NotificationUtils.Instance; it keeps no per-call state
    /// beyond the fixed channel ids and notification ids below.
    /// </summary>
    public class NotificationUtils : SingletonBase<NotificationUtils>
    {
        /// <summary>
        /// Channel ids for the three notification kinds; a notification posted on a channel picks
        /// up that channel's sound, vibration and importance on Android O and later.
        /// </summary>
        string WeatherChannelIdStr = "nl.norrenex.Weather_1001";
        string RainChannelIdStr = "nl.norrenex.Weather_1002";
        string SevereWeatherChannelIdStr = "nl.norrenex.Weather_1003";
        /// <summary>
        /// Notification id for the ongoing weather bar; ShowWeatherNotification,
        /// CancelDefaultNotification and the active-notification scan all rely on this same value.
        /// </summary>
        int weathernotificationid = 11123;
        /// <summary>
        /// Rain warnings reuse one id, so a newer rain notification replaces the previous one
        /// instead of stacking.
        /// </summary>
        int rainnotificationid = 11124;

        /// <summary>
        /// Private so that instances come only through the Instance accessor used throughout this
        /// class.
        /// </summary>
        private NotificationUtils()
        {
        }

        /// <summary>
        /// Reads the saved settings and upgrades older saved lists in place, so callers can index
        /// alarms 0 through 5. Example: a stored list of 4 gets a disabled GPS alarm at index 4,
        /// then passes the next check and gets a disabled earthquake alarm at index 5. The result
        /// is 6 entries.
        /// </summary>
        public NotificationInfo GetCurrentNotificationInfo()
        {
            try
            {
                var json = Preferences.Get("NotificationInfo", "");
                var res = JsonConvert.DeserializeObject<NotificationInfo>(json);
                // Nothing saved, or JSON that yields no object, returns null; callers such as
                // isNotifyEnabled then treat every alarm as disabled.
                if (res == null)
                    return null;
                // Both checks run in sequence on purpose: after the first one appends, the count
                // is 5 and the second check fires too.
                if(res.alarms.Count == 4)
                {
                    Alarm a = new Alarm(Alarm.AlarmType.GPSUPATE_ALARM);
                    a.enabled = false;
                    res.alarms.Add(a);
                }
                if (res.alarms.Count == 5)
                {
                    Alarm a = new Alarm(Alarm.AlarmType.EARTHQUAKE_ALARM);
                    a.enabled = false;
                    res.alarms.Add(a);
                }

                return res;
            }
            catch (Exception e)
            {}
            // A parse failure or a null alarms list is swallowed here and reported as "no
            // settings".
            return null;
        }

        /// <summary>
        /// Persists settings locally in every case. It pushes them to the server only when a city
        /// exists, updatefirebase is true and a Firebase id has been stored. A null info is
        /// replaced by a default set.
        /// </summary>
        public void SaveNotificationInfo(NotificationInfo info, bool updatefirebase)
        {
            try
            {
                // Default alarms are added in a fixed order: weather, rain, lightning, severe
                // weather, GPS update, earthquake. isNotifyEnabled and isVibrateEnabled read them
                // by exactly these indexes, so new kinds must be appended at the end.
                if(info == null)
                {
                    info = new NotificationInfo();
                    info.city = PreferenceUtils.Instance.GetCurrentCity();
                    info.currentweather = PreferenceUtils.Instance.GetCurrentWeather();
                    
                    info.alarms = new List<Alarm>();
                    Alarm a = new Alarm(Alarm.AlarmType.DEFAULT_WEATHERALARM);
                    a.enabled = true;
                    info.alarms.Add(a);
                    a = new Alarm(Alarm.AlarmType.RAIN_ALARM);
                    a.vibrate = true;
                    a.enabled = true;
                    info.alarms.Add(a);
                    a = new Alarm(Alarm.AlarmType.LIGHTING_ALARM);
                    a.enabled = true;
                    a.vibrate = true;
                    info.alarms.Add(a);
                    a = new Alarm(Alarm.AlarmType.SEVEREWEATHER_ALARM);
                    a.enabled = true;
                    a.vibrate = true;
                    info.alarms.Add(a);
                    a = new Alarm(Alarm.AlarmType.GPSUPATE_ALARM);
                    a.enabled = false;
                    // The GPS-update alarm starts enabled only when the current city follows the
                    // device location.
                    if (info.city != null && info.city.tracklocation)
                    {
                        a.enabled = true;
                    }
                    info.alarms.Add(a);
                    a = new Alarm(Alarm.AlarmType.EARTHQUAKE_ALARM);
                    a.enabled = false;
                    a.vibrate = true;
                    info.alarms.Add(a);
                }
                // The local save happens before the early returns below, so a missing city or
                // Firebase id still keeps the settings on the device.
                var json = JsonConvert.SerializeObject(info);

                Preferences.Set("NotificationInfo", json);

                var firebaseid = PreferenceUtils.Instance.GetFirebaseId();
                if(info.city == null)
                    return;
                if(!updatefirebase)
                    return;
                if (string.IsNullOrEmpty(firebaseid))
                    return;
                // Coordinates are turned into text with the current culture, so a locale with a
                // decimal comma gives "52,37"; the Replace turns that into "52.37" for the
                // request.
                var lat = info.city.latitude.ToString() ?? "";
                lat = lat.Replace(",", ".");
                var lon = info.city.longitude.ToString() ?? "";
                lon = lon.Replace(",", ".");
                var regnotify = new FirebaseNotifications(firebaseid,lat,lon);
                regnotify.alarms = info.alarms;
                regnotify.cityId = info.city.Id;
                json = JsonConvert.SerializeObject(regnotify);
                // The post is started without waiting for it. The method returns before the
                // request completes, and a failure inside the task is not seen by the surrounding
                // catch.
                Task.Run(async () =>
                {
                    await Utils.Instance.PostJson(Globals.Instance.RegisterNotificationsUrl(),json);
                });

            }
            catch (Exception e)
            {}
        }

        /// <summary>
        /// Maps an alarm type to its fixed slot in info.alarms and returns that slot's enabled
        /// flag. A null info, a short list or any other type ends in false.
        /// </summary>
        public bool isNotifyEnabled(NotificationInfo info, Alarm.AlarmType intype)
        {
            try
            {
                if(intype == Alarm.AlarmType.DEFAULT_WEATHERALARM)
                {
                    return info.alarms[0].enabled;
                }
                if (intype == Alarm.AlarmType.RAIN_ALARM)
                {
                    return info.alarms[1].enabled;
                }
                if (intype == Alarm.AlarmType.LIGHTING_ALARM)
                {
                    return info.alarms[2].enabled;
                }
                if (intype == Alarm.AlarmType.SEVEREWEATHER_ALARM)
                {
                    return info.alarms[3].enabled;
                }
                if (intype == Alarm.AlarmType.GPSUPATE_ALARM)
                {
                    return info.alarms[4].enabled;
                }
                if (intype == Alarm.AlarmType.EARTHQUAKE_ALARM)
                {
                    return info.alarms[5].enabled;
                }
            }
            catch (Exception e)
            {}
            return false;
        }

        /// <summary>
        /// True when at least one alarm of any type is enabled; a null info or a null alarms list
        /// gives false.
        /// </summary>
        public bool areNotificationsEnabled(NotificationInfo info)
        {
            try
            {
                if (info == null)
                    return false;
                return info.alarms.Where((obj) => { return obj.enabled; }).ToList().Count > 0;
            }
            catch (Exception e)
            {}
            return false;
        }

        /// <summary>
        /// The notification runtime permission exists only from Android 13 (Tiramisu). Earlier
        /// versions return true without checking.
        /// </summary>
        public bool hasNotificationPermission(Context context)
        {
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Tiramisu)
            {
                if (ContextCompat.CheckSelfPermission(context, global::Android.Manifest.Permission.PostNotifications)
                    == Permission.Granted)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks for the notification permission at most once per install. It asks only after a city
        /// has been chosen and when some alarm is enabled on Android 13 or later.
        /// </summary>
        public void checkNotifictionPermissions(Activity activity)
        {
            try
            {
                // Once this flag is set the dialog is never shown again, whether the user granted
                // or denied it.
                if (Preferences.Get("notificationpermissionasked", false))
                    return;
                if (PreferenceUtils.Instance.GetCurrentCity() == null)
                    return;
                var info = NotificationUtils.Instance.GetCurrentNotificationInfo();
                if (NotificationUtils.Instance.areNotificationsEnabled(info) && (int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Tiramisu)
                {
                    if (ContextCompat.CheckSelfPermission(activity, global::Android.Manifest.Permission.PostNotifications)
                        == Permission.Granted)
                    {
                        return;
                    }
                    var perms = new string[] { global::Android.Manifest.Permission.PostNotifications };
                    // Request code 124 is what the activity's permission-result callback receives
                    // for this request.
                    AndroidX.Core.App.ActivityCompat.RequestPermissions(activity, perms, 124);
                    // The flag is set right after the request is sent, not when the user answers,
                    // so closing the dialog still counts as asked.
                    Preferences.Set("notificationpermissionasked", true);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Same slot mapping as isNotifyEnabled, but for the vibrate flag; failures are recorded to
        /// Crashlytics and give false.
        /// </summary>
        public bool isVibrateEnabled(NotificationInfo info, Alarm.AlarmType intype)
        {
            try
            {
                if (intype == Alarm.AlarmType.DEFAULT_WEATHERALARM)
                {
                    return info.alarms[0].vibrate;
                }
                if (intype == Alarm.AlarmType.RAIN_ALARM)
                {
                    return info.alarms[1].vibrate;
                }
                if (intype == Alarm.AlarmType.LIGHTING_ALARM)
                {
                    return info.alarms[2].vibrate;
                }
                if (intype == Alarm.AlarmType.SEVEREWEATHER_ALARM)
                {
                    return info.alarms[3].vibrate;
                }
                if (intype == Alarm.AlarmType.GPSUPATE_ALARM)
                {
                    return info.alarms[4].vibrate;
                }
                if (intype == Alarm.AlarmType.EARTHQUAKE_ALARM)
                {
                    return info.alarms[5].vibrate;
                }
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
            }
            return false;
        }

        /// <summary>
        /// Decides whether the weather data is due for a refresh. The configured interval is
        /// converted to minutes, and the method reports true once more than 90 percent of it has
        /// passed since lastDataUpdated.
        /// </summary>
        public bool NeedToUpdateStatusNotification(NotificationInfo info)
        {
            if (info == null)
                return false;
            try
            {
                // Falls back to 60 minutes when updateTimeAfter matches none of the listed cases.
                int alarmload = 60;
                switch (info.updateTimeAfter)
                {
                    case NotificationInfo.NotificationUpdateTime.MIN_15: alarmload = 15; break;
                    case NotificationInfo.NotificationUpdateTime.MIN_30: alarmload = 30; break;
                    case NotificationInfo.NotificationUpdateTime.HOUR_1: alarmload = 60; break;
                    case NotificationInfo.NotificationUpdateTime.HOUR_2: alarmload = 120; break;
                    case NotificationInfo.NotificationUpdateTime.HOUR_4: alarmload = 240; break;
                    case NotificationInfo.NotificationUpdateTime.HOUR_8: alarmload = 480; break;
                }

                var timespan = DateTime.Now - info.lastDataUpdated;
                // Example: with HOUR_1 (60) and 55 minutes elapsed, percent is about 91.7, so
                // true; at 54 minutes it is exactly 90.0, which is not above 90, so false.
                var percent = (timespan.TotalMinutes / alarmload) * 100.0;
                if (timespan.TotalMinutes >= alarmload || percent > 90)
                    return true;

            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
            }
            return false;
        }

        /// <summary>
        /// Creates the high-importance severe-weather channel on Android O and later; the vibrate
        /// choice comes from the severe-weather alarm in info.
        /// </summary>
        public void CreateSevereWeatherNotificationChannel(Context context, NotificationInfo info)
        {
            if ((int)Build.VERSION.SdkInt < (int)BuildVersionCodes.O)
                return;
            // Create the NotificationChannel
            var name = context.Resources.GetString(Weather.Resource.String.severeweather_alarmchannel);
            var description = context.GetString(Weather.Resource.String.severeweather_alarmchannel);
            NotificationImportance importance = NotificationImportance.High;
            var channel = new NotificationChannel(SevereWeatherChannelIdStr, name, importance)
            {
                Description = description
            };
            if (isVibrateEnabled(info, Alarm.AlarmType.SEVEREWEATHER_ALARM))
            {
                channel.EnableVibration(true);
                // Android reads the pattern as alternating off and on durations in milliseconds:
                // wait 500, vibrate 500, wait 500, vibrate 500.
                channel.SetVibrationPattern(new long[] { 500, 500, 500, 500 });
            }
            else
                channel.EnableVibration(false);

            channel.EnableLights(true);
            channel.LockscreenVisibility = NotificationVisibility.Public;
            // Register the channel with the system; you can't change the importance or other notification behaviors after this
            var notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }

        /// <summary>
        /// Shows one severe-weather alert from info. The custom layout gets the city, alert title
        /// and description, and a tap opens MainActivity with the city id. It returns without
        /// showing anything when permission is missing or the severe-weather alarm is off.
        /// </summary>
        public void ShowSevereWeatherNotification(Context context, WeatherAlertInfo info)
        {
            try
            {
                if (!NotificationUtils.Instance.hasNotificationPermission(context))
                    return;
                var ninfo = NotificationUtils.Instance.GetCurrentNotificationInfo();
                if (!NotificationUtils.Instance.isNotifyEnabled(ninfo, Alarm.AlarmType.SEVEREWEATHER_ALARM))
                    return;
                
                CreateSevereWeatherNotificationChannel(context, ninfo);
                RemoteViews remoteViews = new RemoteViews(context.PackageName, Resource.Layout.severeweather_notification);
                // Titles longer than 20 characters hide the view that holds the description, so
                // long titles appear without a description line.
                if (info.title.Length > 20)
                {
                    remoteViews.SetViewVisibility(Resource.Id.title, ViewStates.Gone);
                }
                // ninfo.city must be set here; a null city ends in the catch and the alert is only
                // recorded to Crashlytics.
                remoteViews.SetTextViewText(Resource.Id.city, ninfo.city.name);
                remoteViews.SetTextViewText(Resource.Id.severeweather_title, info.title);
                remoteViews.SetTextViewText(Resource.Id.title, info.description);
                int iconresid = WeatherUtils.Instance.AlarmCodeToStatusbarImage(info);


                // One fixed id serves as both PendingIntent request code and notification id, so a
                // new alert replaces any earlier one still showing.
                int severenotificationid = 12345;
                var notBuilder = new NotificationCompat.Builder(context, SevereWeatherChannelIdStr)
                    .SetOngoing(false)
                    .SetAutoCancel(true).SetWhen(DateTimeOffset.Now.ToUnixTimeMilliseconds())
                    .SetCustomContentView(remoteViews).SetSmallIcon(iconresid);
                Intent resultIntent = new Intent(context, typeof(MainActivity));
                resultIntent.PutExtra("SEVEREWEATHERACTION_ID", ninfo.city.Id);
                resultIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);
                // A unique action per call keeps the new intent from matching an earlier
                // PendingIntent, so the tap always carries the current city id.
                resultIntent.SetAction(Utils.Instance.GetCurrentMilli().ToString() ?? "");
                PendingIntent resultPendingIntent = PendingIntent.GetActivity(context, severenotificationid, resultIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                notBuilder.SetContentIntent(resultPendingIntent);
                // The builder's vibration covers Android versions below O; on O and later the
                // channel setting made above applies.
                if (isVibrateEnabled(ninfo, Alarm.AlarmType.SEVEREWEATHER_ALARM))
                {
                    notBuilder.SetVibrate(new long[] { 500, 500, 500, 500 });
                }
                else
                    notBuilder.SetVibrate(null);
                var severeimage = WeatherUtils.Instance.AlarmCodeToImage( info);
                var severenot = notBuilder.Build();
                // Glide loads the alert image in the background and, when the bitmap is ready,
                // updates the icon view and re-posts the notification under the same id. The first
                // Notify call below shows the layout before the image arrives.
                var glidetarget = new NotificationTarget(context, Resource.Id.smallnotificationicon, remoteViews, severenot, severenotificationid);
                Glide.With(context!).AsBitmap().
                        Load(severeimage).Into(glidetarget);
                // Called before Notify so the optional themed background is queued with the same
                // id and RemoteViews as the notification.
                SetBackgroundColor(severenotificationid,severenot, context, remoteViews);
                var notificationManager = NotificationManagerCompat.From(context);
                // notificationId is a unique int for each notification that you must define
                notificationManager.Notify(severenotificationid, severenot);
            }
            catch(Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
            }

        }

        /// <summary>
        /// Creates the high-importance rain channel on Android O and later, with lights, public
        /// lockscreen visibility and vibration taken from the rain alarm.
        /// </summary>
        public void CreateRainNotificationChannel(Context context, NotificationInfo info)
        {
            if ((int)Build.VERSION.SdkInt < (int)BuildVersionCodes.O)
                return;
            // Create the NotificationChannel
            var name = context.Resources.GetString(Weather.Resource.String.rainchanneltitle);
            var description = context.GetString(Weather.Resource.String.rainchanneltitle);
            NotificationImportance importance = NotificationImportance.High;
            var channel = new NotificationChannel(RainChannelIdStr, name, importance)
            {
                Description = description
            };
            channel.EnableLights(true);
            channel.LockscreenVisibility = NotificationVisibility.Public;
            if (isVibrateEnabled(info, Alarm.AlarmType.RAIN_ALARM))
            {
                channel.EnableVibration(true);
                channel.SetVibrationPattern(new long[] { 500, 500, 500, 500 });
            }
            else
                channel.EnableVibration(false);
            // Register the channel with the system; you can't change the importance or other notification behaviors after this
            var notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }

        /// <summary>
        /// Shows the rain warning for the saved city. iconid picks the condition text and image,
        /// and timestamp is converted to the city's time zone to fill the "forecast at" subtitle.
        /// </summary>
        public void ShowRainNotification(Context context, string mintorain,string iconid,string timestamp,string rainurl)
        {
            try
            {


                if (!NotificationUtils.Instance.hasNotificationPermission(context))
                    return;
                var info = NotificationUtils.Instance.GetCurrentNotificationInfo();
                if (!NotificationUtils.Instance.isNotifyEnabled(info, Alarm.AlarmType.RAIN_ALARM))
                    return;
                CreateRainNotificationChannel(context, info);
                RemoteViews remoteViews = new RemoteViews(context.PackageName, Resource.Layout.rain_notification);
                // The day or night wording depends on partofday being "d" in the saved current
                // weather; currentweather must not be null here.
                var weatherDescription = WeatherUtils.Instance.WeatherCodeToDescription(context, iconid, info.currentweather.partofday.Equals("d"));
                Utils.Instance.UnixUTCTimeToDate(timestamp, info.currentweather.timezone, out DateTime RainDateTime);

                // The 24-hour format is the default. A 12-hour preference switches to "hh:mm tt",
                // for example 14:05 becomes "02:05 PM".
                var tunit = WeatherUtils.TimeUnits.HOUR_24;
                tunit = PreferenceUtils.Instance.CurrentTimeUnit("");
                string timeformat = "HH:mm";
                if (tunit == WeatherUtils.TimeUnits.HOUR_12)
                {
                    timeformat = "hh:mm tt";
                }
                // The time gets a leading space before it is inserted into the localized
                // forecast_time template.
                string subtitle = string.Format(context.Resources.GetString(Weather.Resource.String.forecast_time), " " + RainDateTime.ToString(timeformat));


                var id = WeatherUtils.Instance.WeatherCodeToImageResourceId(iconid, true, false);
                remoteViews.SetTextViewText(Resource.Id.city, info.city.name);

                remoteViews.SetTextViewText(Resource.Id.title, weatherDescription + " " + subtitle);
                if (tunit == WeatherUtils.TimeUnits.HOUR_12)
                {
                    timeformat = "hh:mm tt";
                }
                // The small time field shows when the notification was posted, not the forecast
                // time.
                string date = DateTime.Now.ToString(timeformat);
                remoteViews.SetTextViewText(Resource.Id.smalltime, date);
                var notBuilder = new NotificationCompat.Builder(context, RainChannelIdStr)
                    .SetOngoing(false)
                    .SetAutoCancel(true).SetWhen(DateTimeOffset.Now.ToUnixTimeMilliseconds())
                    .SetCustomContentView(remoteViews).SetSmallIcon(Weather.Resource.Drawable.ic_raindrop);

                if (isVibrateEnabled(info, Alarm.AlarmType.RAIN_ALARM))
                {
                    notBuilder.SetVibrate(new long[] { 500, 500, 500, 500 });
                }
                else
                    notBuilder.SetVibrate(null);
                // The rain id serves as request code, notification id and Glide target id, so the
                // image and background updates land on this same notification.
                int pendingIntentId = rainnotificationid;
                Intent resultIntent = new Intent(context, typeof(MainActivity));
                resultIntent.PutExtra("NOTIFICATIONACTION_ID", info.city.Id);
                resultIntent.SetAction(Utils.Instance.GetCurrentMilli().ToString() ?? "");
                resultIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);
                PendingIntent resultPendingIntent = PendingIntent.GetActivity(context, pendingIntentId, resultIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                notBuilder.SetContentIntent(resultPendingIntent);
                var rainnot = notBuilder.Build();
                
                var glidetarget = new NotificationTarget(context, Resource.Id.smallnotificationicon, remoteViews, rainnot, pendingIntentId);
                // id is passed through Convert.ToInt32 so Glide loads it as an Android drawable
                // resource id.
                Glide.With(context!).AsBitmap().
                        Load(Convert.ToInt32(id)).Into(glidetarget);

                SetBackgroundColor(pendingIntentId,rainnot, context, remoteViews);

                var notificationManager = NotificationManagerCompat.From(context);
                // notificationId is a unique int for each notification that you must define
                notificationManager.Notify(pendingIntentId, rainnot);
            }
            catch(Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
            }
        }

        /// <summary>
        /// Creates the quiet weather-bar channel on Android O and later: default importance, no
        /// vibration, no lights and no sound, because the ongoing notification is refreshed often.
        /// </summary>
        public void CreateWeatherNotificationChannel(Context context)
        {
            if ((int)Build.VERSION.SdkInt < (int)BuildVersionCodes.O)
                return;
            // Create the NotificationChannel
            var name = context.Resources.GetString(Weather.Resource.String.weathercolchannelname);
            var description = context.GetString(Weather.Resource.String.weathercolchanneldesc);
            NotificationImportance importance = NotificationImportance.Default;
            
            var channel = new NotificationChannel(WeatherChannelIdStr, name, importance)
            {
                Description = description
            };
            channel.EnableVibration(false);
            channel.SetVibrationPattern(new long[] { 0 });
            channel.EnableLights(false);
            channel.SetSound(null, null);
            // Register the channel with the system; you can't change the importance or other notification behaviors after this
            var notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }

        /// <summary>
        /// Builds or refreshes the ongoing current-weather notification from the saved settings. It
        /// needs the weather alarm enabled and current weather present. It redraws only when the
        /// notification is missing or was last drawn more than 5 minutes ago.
        /// </summary>
        public void ShowWeatherNotification(Context context )
        {
            try
            {
                Utils.Instance.DebugLine("NOTIFY: start show notification");

                if (!NotificationUtils.Instance.hasNotificationPermission(context))
                    return;
                var info = NotificationUtils.Instance.GetCurrentNotificationInfo();
                if (!NotificationUtils.Instance.isNotifyEnabled(info, Alarm.AlarmType.DEFAULT_WEATHERALARM))
                    return;
                if (info.currentweather == null)
                    return;

                var ts = DateTime.Now - info.lastShown;
                var manager = (NotificationManager?)context.GetSystemService(Context.NotificationService);
                
                // Starts as true and turns false only if the weather id is among the active
                // notifications; if the scan throws, it stays true and the bar is redrawn.
                var needToShow = true;
                try
                {
                    var activeNotifications = manager.GetActiveNotifications();
                    if (activeNotifications != null)
                        for (int i = 0; i < activeNotifications.Length; i++)
                        {
                            if (activeNotifications[i].Id == weathernotificationid)
                            {
                                needToShow = false;
                                break;
                            }
                        }
                }
                catch(Exception e)
                {
                    
                }
                // Example: if the bar is showing and was drawn 3 minutes ago, nothing happens. If
                // the user dismissed it, needToShow is true and it is redrawn at once.
                if (ts.TotalMinutes > 5 || needToShow)
                {
                    Utils.Instance.DebugLine("NOTIFY: start updating notification bar");
                    info.lastShown = DateTime.Now;
                    // lastShown is saved before drawing with updatefirebase false, so the
                    // timestamp is kept locally and nothing is posted to the server.
                    NotificationUtils.Instance.SaveNotificationInfo(info, false);
                    CreateWeatherNotificationChannel(context);

                    RemoteViews remoteViews = new RemoteViews(context.PackageName, Resource.Layout.notification_template);
                    int decimals = 0;
                    // One decimal place by default; the "show_tempdecimal" preference set to false
                    // rounds to whole degrees.
                    if (Preferences.Get("show_tempdecimal", true)) { decimals = 1; }
                    var useforecastiscondition = Preferences.Get("useforecast_weathercondition", false);
                    // With "useforecast_weathercondition" on, the icon and description come from
                    // the first forecast entry instead of the current weather code; that entry
                    // must exist.
                    var id = WeatherUtils.Instance.WeatherCodeToImageResourceId(useforecastiscondition ? info.currentweather.forecast[0].weathercode: info.currentweather.weathercode, info.currentweather.partofday == "d",false);

                    var temp = WeatherUtils.Instance.GetDisplayTemperature(info.currentweather.temperature,decimals);
                    var tempUnit = WeatherUtils.TempUnits.CELCIUS;
                    tempUnit = PreferenceUtils.Instance.CurrentTempUnit("");
                    string suffix = "°C";
                    if (tempUnit == WeatherUtils.TempUnits.FAHRENHEIT)
                    {
                        suffix = "°F"; //No need for ToLower
                    }
                    var stringTemp = temp + suffix;
                    remoteViews.SetTextViewText(Resource.Id.smalltemp, stringTemp);
                    remoteViews.SetTextViewText(Resource.Id.city, info.city.name);

                    var descr = WeatherUtils.Instance.WeatherCodeToDescription(context, useforecastiscondition ? info.currentweather.forecast[0].weathercode : info.currentweather.weathercode, info.currentweather.partofday == "d");
                    remoteViews.SetTextViewText(Resource.Id.smalldescription, descr);

                    var tunitTime = WeatherUtils.TimeUnits.HOUR_24;
                    tunitTime = PreferenceUtils.Instance.CurrentTimeUnit("");
                    string timeformat = "HH:mm";
                    if (tunitTime == WeatherUtils.TimeUnits.HOUR_12)
                    {
                        timeformat = "hh:mm tt";
                    }
                    string date = DateTime.Now.ToString(timeformat);
                    remoteViews.SetTextViewText(Resource.Id.smalltime, date);
                    string wunit = WeatherUtils.Instance.GetWindUnitString(context);
                    var winddirtext = WeatherUtils.Instance.TranslateWindDirection(info.currentweather.winddirection, context);
                    


                    // Built as direction, speed with no decimals, then the unit, each separated by
                    // a space.
                    string windtext = winddirtext + " " + WeatherUtils.Instance.GetDisplayWind(info.currentweather.windspeed, 0) + " " + wunit;
                    remoteViews.SetTextViewText(Resource.Id.wind, windtext);
                    

                    // The status-bar small icon shows the temperature itself, while the layout
                    // icon is the weather condition loaded by Glide below.
                    var temperatureIcon = WeatherUtils.Instance.GetNotificationTemperatureIcon(info.currentweather.temperature, 0);

                    // Notifcation
                    Utils.Instance.DebugLine("NOTIFY: create builder");
                    var builder = new NotificationCompat.Builder(context, WeatherChannelIdStr)
                                .SetSound(null)
                                .SetWhen(DateTimeOffset.Now.ToUnixTimeMilliseconds())
                                .SetOngoing(true).SetAutoCancel(false)
                                .SetPriority(NotificationCompat.PriorityHigh)
                                .SetCustomContentView(remoteViews).SetSmallIcon(temperatureIcon);

                        Intent resultIntent = new Intent(context, typeof(MainActivity));
                        resultIntent.PutExtra("NOTIFICATIONACTION_ID", info.city.Id);
                        resultIntent.SetAction(Utils.Instance.GetCurrentMilli().ToString() ?? "");
                        resultIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);
                        // Request code 0 is kept apart from the alert ids; the unique action above
                        // still makes each PendingIntent new.
                        PendingIntent resultPendingIntent = PendingIntent.GetActivity(context, 0, resultIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                        builder.SetContentIntent(resultPendingIntent);


                        var notification = builder.Build();
                        var glidetarget = new NotificationTarget(context, Resource.Id.smallnotificationicon, remoteViews, notification, weathernotificationid);
                        Glide.With(context!).AsBitmap().
                                Load(Convert.ToInt32(id)).Into(glidetarget);
                        SetBackgroundColor(weathernotificationid, notification, context, remoteViews);
                        
                            var notificationManager = NotificationManagerCompat.From(context);
                            // notificationId is a unique int for each notification that you must define
                            Utils.Instance.DebugLine("NOTIFY: really show notify");
                            notificationManager.Notify(weathernotificationid, notification);
                        
                }


            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
            }

        }

        /// <summary>
        /// Queues a background UpdateWorker run with the alarm type and an optional force flag as
        /// input. The run starts after 30 seconds and only when a network connection is available.
        /// </summary>
        public void SendNotifcationUpdateEvent(Context context,int alarmtype, bool force)
        {
            var inputData = new AndroidX.Work.Data.Builder().PutInt("alarmtype", alarmtype);
            if (force)
                inputData.PutBoolean("force", true);
            OneTimeWorkRequest request = OneTimeWorkRequest.Builder.From<UpdateWorker>()
                          .SetInputData(inputData.Build())
                             .SetInitialDelay(TimeSpan.FromSeconds(30)) 
                          .SetConstraints(new AndroidX.Work.Constraints.Builder().SetRequiredNetworkType(NetworkType.Connected).Build())
                          .Build();

            // All requests share the unique name "Notifications" with Append, so each new request
            // runs after any queued ones instead of replacing them.
            WorkManager.GetInstance(context).EnqueueUniqueWork("Notifications", ExistingWorkPolicy.Append, request);
        }


        /// <summary>
        /// Removes the ongoing weather bar by its fixed id; errors are recorded to Crashlytics
        /// rather than thrown.
        /// </summary>
        public void CancelDefaultNotification(Context context)
        {
            try
            {
                var manager = NotificationManagerCompat.From(context);
                manager.Cancel(weathernotificationid);
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
            }
        }
        /// <summary>
        /// Paints the current theme's gradient behind a notification layout when the
        /// "notitification_usethemebackground" preference is on. The gradient is drawn to an image
        /// file, and Glide loads that file into the background view, re-posting the notification
        /// under the given id.
        /// </summary>
        public void SetBackgroundColor(int id, Notification notif, Context context, RemoteViews container)
        {
            if (!Preferences.Get("notitification_usethemebackground", false))
                return;
            var theme = PreferenceUtils.Instance.CurrentTheme();
            if (theme != null)
            {
                // Density stays 1 if the display metrics cannot be read, so the corner radius is
                // then 8 pixels.
                float density = 1;
                try
                {
                    density = context.Resources.DisplayMetrics.Density;
                }
                catch (Exception e)
                {
                }
                if (theme != null)
                {
                    GradientDrawable shapeDrawable = new GradientDrawable(
                   GradientDrawable.Orientation.TopBottom,
                   new int[] { theme.startColor, theme.endColor });
                    shapeDrawable.SetGradientType(GradientType.LinearGradient);
                    shapeDrawable.SetShape(ShapeType.Rectangle);
                    if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.P)
                    {
                        // Rounded corners apply only from Android P; 8 dp times density, for
                        // example 8 × 2.75 = 22 pixels.
                        shapeDrawable.SetCornerRadius(8.0f * density);
                    }
                    // The gradient is rendered at a fixed 500 by 200 pixel size before it is
                    // stretched into the view.
                    var width = 500;
                    var height = 200;
                    var imagepath = "";
                    try
                    {
                        // The file name includes the notification id, so the weather, rain and
                        // severe-weather backgrounds do not overwrite each other.
                        imagepath = Utils.Instance.CreateBackgroundImagePath(context, "notification_" + id, shapeDrawable, width, height);
                    }
                    catch (Exception e)
                    {
                    }
                    // An empty path means the image could not be created; the notification then
                    // keeps its layout's own background.
                    if (imagepath.Length > 0)
                    {
                        var glidetarget = new NotificationTarget(context, Resource.Id.notificationbackground, container, notif, id);
                        Glide.With(context!).AsBitmap().Load(imagepath).
                        Into(glidetarget);

                    }
                }
            }
        }
    }

    /// <summary>
    /// Wraps .NET values in a Java.Lang.Object holder and unwraps them again, so they can pass
    /// through Android APIs that accept only Java objects.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// A null input gives the default of TObject. Anything not created by ToJavaObject throws.
        /// The wrapper is disposed after unwrapping, even when the cast fails, so each wrapper can
        /// be converted back only once.
        /// </summary>
        public static TObject ToNetObject<TObject>(this Java.Lang.Object value)
        {
            if (value == null)
                return default(TObject);
            if (!(value is JavaHolder))
                throw new InvalidOperationException("Unable to convert to .NET object. Only Java.Lang.Object created with .ToJavaObject() can be converted.");
            try
            {
                return (TObject)((JavaHolder)value).Instance;
            }
            finally { value.Dispose(); }
        }

        /// <summary>
        /// A null reference returns null. A value type is always wrapped, even its default, for
        /// example an int 0.
        /// </summary>
        public static Java.Lang.Object ToJavaObject<TObject>(this TObject value)
        {
            if (Equals(value, default(TObject)) && !typeof(TObject).IsValueType)
                return null;
            return new JavaHolder(value);
        }
    }
}
