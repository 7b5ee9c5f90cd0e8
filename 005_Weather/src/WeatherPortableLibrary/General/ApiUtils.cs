using Android.App;
using Weather;
using Xamarin.Essentials;

namespace WeatherPortableLibrary.General
{
    /// <summary>
    /// The back-end address, the keys and the ad unit ids. They ship with the app as the string
    /// resources of values/settings.xml.
    /// </summary>
    public class ApiUtils : SingletonBase<ApiUtils>
    {
        private ApiUtils()
        {
        }

        /// <summary>
        /// The base address of the back-end, ending in "/". The "server_url" preference, when set,
        /// points the app at another server than the one it ships with.
        /// </summary>
        public string ServerUrl()
        {
            return Preferences.Get("server_url", Setting(Resource.String.server_url));
        }

        public string ServerApiKey()
        {
            return Setting(Resource.String.server_api_key);
        }

        public string GetMapboxApiKey()
        {
            return Setting(Resource.String.mapbox_api_key);
        }

        public string GetOpenAdId()
        {
            return Setting(Resource.String.open_ad_id);
        }

        public string GetInlineAdId()
        {
            return Setting(Resource.String.inline_ad_id);
        }

        public string GetInterstitialAdId()
        {
            return Setting(Resource.String.interstitial_ad_id);
        }

        public string GetRewardedInterstitialAdId()
        {
            return Setting(Resource.String.rewarded_interstitial_ad_id);
        }

        public string GetSearchAdId()
        {
            return Setting(Resource.String.search_ad_id);
        }

        string Setting(int resourceId)
        {
            return Application.Context.GetString(resourceId);
        }
    }
}
