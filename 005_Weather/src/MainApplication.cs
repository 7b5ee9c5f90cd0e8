using System;
using Android.App;
using Android.Runtime;
using Weather.General;
using Xamarin.Essentials;

namespace Weather
{
    /// <summary>
    /// The app's process: on every start it sets up the location client, the interstitial gate and
    /// the app-open ad. The first start is remembered, so no ad shows on the first day.
    /// </summary>
    [Application]
    public class MainApplication : Application
    {
        AppOpenManager appOpenManager;

        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            try
            {
                // First start: InterstitialUtils counts its waits from these two times.
                if (!Preferences.ContainsKey("FIRST_USED"))
                {
                    Preferences.Set("FIRST_USED", DateTime.Now);
                    Preferences.Set("LAST_SHOWN_AD", DateTime.Now);
                }
                GPSUtils.Instance.Init();
                // The language chosen in the settings holds from the start.
                string language = PreferenceUtils.Instance.SavedLanguage();
                if (language.Length > 0)
                    WeatherPortableLibrary.General.LanguageUtils.Instance.SetAppLanguage(language);
                InterstitialUtils.Instance.init();
            }
            catch (Exception ex)
            {
                global::Firebase.Crashlytics.FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            // The manager follows the activities and the process itself; the paid version never
            // gets an ad from it.
            appOpenManager = new AppOpenManager(this);
        }
    }
}
