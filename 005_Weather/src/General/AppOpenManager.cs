/*
 * Shows a full-screen app-open ad each time the app process returns to the foreground, and keeps
 * one loaded ad ready for that moment. The constructor registers the object for activity
 * callbacks, which track the activity to show on, and for the process lifecycle, whose start event
 * calls showAdIfAvailable. When no usable ad is held, that path starts a load through fetchAd, and
 * the loaded ad comes back through SetOpenAd. An ad stays usable for four hours after it was
 * stored, and never in the paid version.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using AndroidX.Lifecycle;
using Firebase.Crashlytics;
using Java.Interop;
using Weather.Listeners;
using Java.Lang;
using WeatherPortableLibrary.General;
using Exception = System.Exception;
using TimeSpan = System.TimeSpan;
using DateTime = System.DateTime;
using Android.Gms.Ads;
using Android.Gms.Ads.AppOpen;

namespace Weather.General
{
    public class AppOpenManager : Java.Lang.Object, ILifecycleObserver, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// The activity an ad is shown on. It is set when an activity starts or resumes, and
        /// cleared when any activity is destroyed.
        /// </summary>
        private Activity currentActivity;
        private readonly Application app;
        private AppOpenAd appOpenAd;
        private bool isShowingAd = false;
        private DateTime loadingTime = DateTime.Now;
        /// <summary>
        /// Keeps fetchAd from starting a second load while one is still outstanding.
        /// </summary>
        private bool loading;

        public AppOpenManager(Application myApplication)
        {
            app = myApplication;
            try
            {
                app.RegisterActivityLifecycleCallbacks(this);
                ProcessLifecycleOwner.Get().Lifecycle.AddObserver(this);
            }
            catch (Exception)
            {

            }
        }

        internal void SetLoading(bool v)
        {
            loading = v;
        }

        private AdRequest getAdRequest()
        {
            return new AdRequest.Builder().Build();
        }

        public void SetOpenAd(AppOpenAd ad)
        {
            appOpenAd = ad;
            loadingTime = DateTime.Now;
            loading = false;
        }

        /// <summary>
        /// Example: an ad stored at 10:00 stays usable until just before 14:00, when TotalHours
        /// reaches 4.0.
        /// </summary>
        public bool isAdAvailable()
        {
            if (SingletonBase<PreferenceUtils>.Instance.IsPayedVersion())
                return false;

            var timeSpan = DateTime.Now - loadingTime;
            return appOpenAd != null && timeSpan.TotalHours < 4.0; ;
        }

        public void fetchAd()
        {
            try
            {
                // No load is started when a fresh ad is already held, or when the interstitial
                // settings want no app-open ad now.
                if (isAdAvailable() || !SingletonBase<InterstitialUtils>.Instance.NeedToShowOpenAd())
                {
                    return;
                }
                if (loading)
                    return;

                var request = getAdRequest();
                AppOpenAd.Load(app, SingletonBase<ApiUtils>.Instance.GetOpenAdId(), request, AppOpenAd.AppOpenAdOrientationPortrait, new OpenAdListener(this));
                // This is set only after Load returns without throwing, so a failed call can be
                // retried by the next fetch.
                loading = true;
            }
            catch (System.Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }
        }

        public void showAdIfAvailable()
        {
            try
            {
                if (!isShowingAd && isAdAvailable())
                {
                    // The screen callback is attached before Show so that dismissal events reach
                    // this manager.
                    appOpenAd.FullScreenContentCallback = new AdOpenScreenListener(this);
                    appOpenAd.Show(currentActivity);
                }
                else
                {
                    this.fetchAd();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Drops the used ad and loads a new one, so the next foreground event has something to
        /// show.
        /// </summary>
        public void ReloadAd()
        {
            isShowingAd = false;
            appOpenAd = null;
            this.fetchAd();
        }

        public void setShowingAd(bool showing)
        {
            isShowingAd = showing;
        }

        [Lifecycle.Event.OnStart]
        [Export]
        public void onAppForegrounded()
        {
            showAdIfAvailable();
        }

        //ACTIVITIES____
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
            currentActivity = null;
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            currentActivity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            currentActivity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }
}
