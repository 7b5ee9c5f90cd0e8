/*
 * Logs Firebase Analytics events through a singleton. Each sendEvent call logs one event name with
 * a single string parameter. The public fields hold the event names and parameter keys that
 * callers pass in. Values longer than 99 characters are cut to at most 99 characters first. Any
 * exception inside the method is swallowed, including the one a null value causes at value.Length.
 */
using Android.OS;
using Firebase.Analytics;
using WeatherPortableLibrary.General;
using Xamarin.Essentials;

namespace Weather.General
{
    internal class AnalyticsUtils : SingletonBase<AnalyticsUtils>
    {
        /// <summary>
        /// 事件Activity
        /// </summary>
        public string EVENT_ACTIVITY = "Activity_event";
        public string EVENT_ADS = "Ads_event";
        public string EVENT_ERROR = "Error_event";
        public string EVENT_BILLING = "Billing_event";

        /// <summary>
        /// Activity显示的Key
        /// </summary>
        public string KEY_ACTIVITY_SHOWN = "activty_shown";
        public string KEY_ADS_AVAILABLE = "ads_available";
        public string KEY_ADS_EXPIRED = "ads_expired";
        public string KEY_ADS_FAILED = "ads_failed";
        public string KEY_BANNER_ADS_FAILED = "ads_banner_failed";
        public string KEY_ADS_CONSENT_FAILED = "ads_consent_failed";
        public string KEY_LANGUAGE_FAILED = "language_error";
        public string KEY_SHOWBUYAD = "show_buyad";
        public string KEY_BILLING_NOTCONNECTED = "billing_not_connected";
        public string KEY_BILLING_ERROR = "billing_error";
        public string KEY_BILLING_NOTSUP = "billing_notsupport";
        public string KEY_APPHOUR_USE = "app_timeuse";
        public string KEY_WIDGET_FAILED = "widget_failed";
        public string KEY_NOTIFICATION_FAILED = "notification_failed";
        public string KEY_UNHANDLED_EXCEPTION = "unhandled_exception";



        private AnalyticsUtils()
        {
        }

        /// <summary>
        /// Fetches the FirebaseAnalytics instance from the application context on every call, so
        /// the method works without an Activity.
        /// </summary>
        public void sendEvent(string analyticsevent,string key, string value)
        {

            try
            {
                FirebaseAnalytics firebaseAnalytics = FirebaseAnalytics.GetInstance(Platform.AppContext);
                Bundle bundle = new Bundle();
                // Long values keep the text from index 75 on, capped at 99 characters. A
                // 120-character value keeps characters 75 to 119, and a 200-character value keeps
                // 75 to 173.
                if (value.Length > 99)
                {
                    int start = 75;
                    int length = value.Length - start;
                    if (length > 99)
                    {
                        length = 99;
                    }
                    value = value.Substring(start, length);
                }
                bundle.PutString(key, value);
                // Logs an app event.
                firebaseAnalytics.LogEvent(analyticsevent, bundle);
            }
            catch { }
        }
    }
}
