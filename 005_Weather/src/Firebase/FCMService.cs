/*
 * Receives push messages and token refreshes from Firebase Cloud Messaging. A new token is stored
 * in preferences, and then the current notification settings are saved again. Incoming messages
 * are dispatched on their "alarmtype" value. A rain alarm shows a notification unless its
 * timestamp matches the one stored last, a severe weather alarm raises an update event, and all
 * other types are ignored. Exceptions in both paths are recorded in Crashlytics and do not
 * propagate.
 */
using Android.App;
using Android.Runtime;
using Weather.General;
using System;
using Android.Gms.Tasks;
using Weather.Data;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Xamarin.Essentials;
using System.Threading.Tasks;
using Weather;
using Task = System.Threading.Tasks.Task;
using Exception = System.Exception;
using Newtonsoft.Json;
using global::Firebase.Crashlytics;
using Java.Lang;
using global::Firebase.Messaging;

namespace Weather.Firebase
{
    [Service(Exported=true), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT", "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FCMService : FirebaseMessagingService
    {
        public FCMService() : base()
        {
        }

        public override void OnNewToken(string token) {
            // save firebase token for sending messages to this device in the future

            try {

                //
                // save token
                //
                PreferenceUtils.Instance.SetFireBaseId(token);

                //
                // Update information on our back-end
                //
                NotificationInfo ni = NotificationUtils.Instance.GetCurrentNotificationInfo();
                NotificationUtils.Instance.SaveNotificationInfo(ni, true);

            }
            catch (Exception e) {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }
        }

        public override void OnMessageReceived(RemoteMessage message)
        {
            // Messages without a data payload are ignored.
            if (message == null || message.Data == null)
            {
                return;
            }

            try
            {
                var data = message.Data;
                string alarmType;
                if (data.TryGetValue("alarmtype", out alarmType))
                {
                    int id;
                    // A missing or non-numeric alarmtype leaves id at 0, which matches no case and
                    // falls to default, so the message is dropped.
                    int.TryParse(alarmType, out id);
                    switch (id)
                    {
                        case (int)Alarm.AlarmType.RAIN_ALARM:
                            {
                                //
                                // Extract values for rain alarm
                                //
                                string val = "";
                                string icon = "";
                                string time = "";
                                // A missing key sets its string to null, because TryGetValue
                                // overwrites the empty-string defaults.
                                data.TryGetValue("value", out val);
                                data.TryGetValue("icon", out icon);
                                data.TryGetValue("timestamp", out time);

                                //
                                // Only show notification if unique
                                //
                                if (Preferences.Get("lastrainalert", "") != time)
                                {
                                    NotificationUtils.Instance.ShowRainNotification(this, val, icon, time, "");
                                }

                                //
                                // Save timestamp
                                //
                                Preferences.Set("lastrainalert", time);
                                break;
                            }
                        case (int)Alarm.AlarmType.SEVEREWEATHER_ALARM:
                            {
                                // Only the alarm id is forwarded; no other data in the message is
                                // read for this type.
                                NotificationUtils.Instance.SendNotifcationUpdateEvent(this, id, false);
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            }
            catch (Exception ex) {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(ex));
            }
        }
    }
}
