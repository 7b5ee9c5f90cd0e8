/*
 * Shows the home screen: current weather values, a user-ordered list of cards, two inline ad views
 * and a short-lived banner ("sneaker") pinned to the top of the list. OnCreateView must run first,
 * because it finds the views, creates the ad views and the timer, and builds the cards in
 * SetupHomescreen. The other methods depend on those fields. The card list and the ad views share
 * one container, baselinear, and are told apart by their Tag: CardBase.Tag marks views that are
 * rebuilt, and "sneaker" marks the banner at position 0. UpdateWeather fills the fixed text views
 * and then passes the same WeatherInfo to every active card. Ads are requested only once the user
 * scrolls.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Bumptech.Glide;
using Xamarin.Essentials;
using System;
using System.Linq;
using Button = Android.Widget.Button;
using Com.Airbnb.Lottie;
using Android.Gms.Ads;
using WeatherPortableLibrary.General;
using Weather.General;
using Weather.Data;
using WeatherPortableLibrary.Data;
using System.Collections.Generic;

namespace Weather
{

    /// <summary>
    /// The fragment is its own pull-to-refresh listener and scroll listener; OnRefresh and
    /// OnScrollChange are those callbacks.
    /// </summary>
    public class HomeFragment : AndroidX.Fragment.App.Fragment, SwipeRefreshLayout.IOnRefreshListener, View.IOnScrollChangeListener
    {

        TextView tempText;
        TextView feelsLikeTemp;
        TextView weatherDescription;
        TextView lastupdateText;
        TextView humydityText;
        TextView pressureText;
        TextView windText;
        TextView highLow;
        TextView tempunit;
        TextClock hourText;
        ImageView infoImage;
        ImageView editImage;
        LottieAnimationView weatherSymbol;
        View view;
        LinearLayout baselinear;
        System.Timers.Timer sneakertimer;
        ScrollView root;
        MainActivity callback;
        SwipeRefreshLayout pullToRefresh;
        ImageView alertImage;
        ImageView winddirimage;
        AdView inlineadview;
        AdView inlineadview2;

        /// <summary>
        /// Set in SetupHomescreen and read by OnResume, OnPause and UpdateWeather, so those assume
        /// OnCreateView has already run.
        /// </summary>
        List<Cards.CardBase> activeCards;
        /// <summary>
        /// Makes SetupInlineAd act only once for the current pair of ad views, however many scroll
        /// events arrive.
        /// </summary>
        bool isLoaded = false;

        /// <summary>
        /// With the parameterless constructor, callback stays null, so InfoImage_Click and
        /// OnRefresh skip their calls to the activity.
        /// </summary>
        public HomeFragment(MainActivity callback)
        {
            this.callback = callback;
        }
        public HomeFragment()
        { }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }
        /// <summary>
        /// The preview text views are emptied here so no placeholder text shows before the first
        /// UpdateWeather call.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Identify Fragment layout as OnCreateView Base
            view = inflater.Inflate(Resource.Layout.fragment_home2, container, false);

            pullToRefresh = (SwipeRefreshLayout)view.FindViewById(Resource.Id.activity_main_swipe_refresh_layout);
            pullToRefresh.SetOnRefreshListener(this);
            pullToRefresh.SetColorSchemeResources(Resource.Color.sgcolor);
            pullToRefresh.SetProgressBackgroundColorSchemeResource(Resource.Color.sgwhite);

            alertImage = view.FindViewById<ImageView>(Resource.Id.alertImage);
            alertImage.Click += alertImage_Click;

            tempText = view.FindViewById<TextView>(Resource.Id.tempText);
            tempText.Text = "";
            weatherSymbol = view.FindViewById<LottieAnimationView>(Resource.Id.weatherSymbol);
            feelsLikeTemp = view.FindViewById<TextView>(Resource.Id.feelsLikeTemp);
            feelsLikeTemp.Text = "";
            weatherDescription = view.FindViewById<TextView>(Resource.Id.weatherDescription);
            weatherDescription.Text = "";
            lastupdateText = view.FindViewById<TextView>(Resource.Id.lastupdateText);
            tempunit = view.FindViewById<TextView>(Resource.Id.tempunit);
            humydityText = view.FindViewById<TextView>(Resource.Id.humydityText);
            pressureText = view.FindViewById<TextView>(Resource.Id.pressureText);
            windText = view.FindViewById<TextView>(Resource.Id.windText);
            highLow = view.FindViewById<TextView>(Resource.Id.highLow);

            winddirimage = view.FindViewById<ImageView>(Resource.Id.winddirimage);
            winddirimage.Visibility = ViewStates.Invisible;

            hourText = view.FindViewById<TextClock>(Resource.Id.hourText);

            infoImage = view.FindViewById<ImageView>(Resource.Id.INFOButton1);
            infoImage.Click += InfoImage_Click;
            editImage = view.FindViewById<ImageView>(Resource.Id.EditButton1);
            editImage.Click += editImage_Click;

            root = view.FindViewById<ScrollView>(Resource.Id.firstinfolayout);
            root.SetOnScrollChangeListener(this);

            inlineadview = new AdView(Context);
            inlineadview.AdUnitId = ApiUtils.Instance.GetInlineAdId();
            // Giving the ad views the card tag makes the removal loop in SetupHomescreen detach
            // them with the cards before they are added again. Android refuses to add a view that
            // still has a parent.
            inlineadview.Tag = Cards.CardBase.Tag;
            inlineadview2 = new AdView(Context);
            inlineadview2.AdUnitId = ApiUtils.Instance.GetInlineAdId();
            inlineadview2.Tag = Cards.CardBase.Tag;
            // New ad views have no ad yet.
            isLoaded = false;

            baselinear = view.FindViewById<LinearLayout>(Resource.Id.baselinear);

            // The timer is made one-shot by the show methods (AutoReset = false), with an interval
            // of 8000 ms. Elapsed fires off the UI thread, which is why hidesneaker posts its
            // removal to the main thread.
            sneakertimer = new System.Timers.Timer();
            sneakertimer.Interval = 8000;
            sneakertimer.Elapsed += sneakertimer_Elapsed;

            SetupHomescreen();
            return view;
        }

        private void editImage_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(Context, typeof(HomeEditActivity));
            StartActivityForResult(intent, 20);
        }

        /// <summary>
        /// Rebuilds the card area from the stored layout. It removes the old tagged views, adds
        /// each new card's inflated view in order, then puts one ad between the cards and one at
        /// the end. Any exception is swallowed, which can leave the area partly built.
        /// </summary>
        private void SetupHomescreen()
        {
            try
            {
                //Get the cards and create them. 
                activeCards = HomeLayoutEditUtils.Instance.GetHomeCards(Activity, root);

                //loop thru and remove existing baselinear controls
                for (int i = baselinear.ChildCount - 1; i >= 0; i--)
                {
                    View ch = baselinear.GetChildAt(i);
                    string? tag = ch?.Tag?.ToString();
                    if (tag == Cards.CardBase.Tag)
                        baselinear.RemoveView(ch);
                }

                //Add all cards.
                foreach (var activeCard in activeCards)
                    baselinear.AddView(activeCard.Inflate(this, baselinear));

                //Add in-line Ad in correct location.
                List<HomeLayoutEditUtils.HomeLayoutCardOptions> options = HomeLayoutEditUtils.Instance.GetHomeLayoutOptions();
                // The first ad goes two places after the rain radar card, or at Count - 2 when
                // that card is absent, and never below position 2. Example: options [X,
                // RAINRADAR_CARD, Y, Z] gives 1 + 2 = 3. With two options and no radar, 2 - 2 = 0
                // is raised to 2. The position counts all children of baselinear, not just cards.
                int index = options.FindIndex(o => o == HomeLayoutEditUtils.HomeLayoutCardOptions.RAINRADAR_CARD);
                if (index == -1)
                    index = options.Count - 2;
                else
                    index += 2;
                if (index <= 1)
                    index = 2;
                baselinear.AddView(inlineadview, index);
                // With no index, the second ad view is appended after the last card.
                baselinear.AddView(inlineadview2);
                baselinear.Invalidate();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Runs for every request and result code, including a cancelled edit, so the cards are
        /// always rebuilt and refilled from the stored weather and city.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            // Rebuilds the cards after the edit screen returns, since their order may have
            // changed; the new cards show the weather loaded.
            SetupHomescreen();
            UpdateWeather(PreferenceUtils.Instance.GetCurrentWeather(), PreferenceUtils.Instance.GetCurrentCity());
        }
        /// <summary>
        /// Resumes or pauses both ad views together. The null checks cover a call that arrives
        /// before OnCreateView has created them.
        /// </summary>
        public void SetInlineAdActive(bool state)
        {
            //Is the home ad active?
            try
            {
                if (inlineadview != null)
                {
                    if (state)
                        inlineadview.Resume();
                    else
                        inlineadview.Pause();
                }
                if (inlineadview2 != null)
                {
                    if (state)
                        inlineadview2.Resume();
                    else
                        inlineadview2.Pause();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pauses both ad views and takes them out of the layout with Gone. No code in this class
        /// makes them visible again.
        /// </summary>
        public void HideInlideAd()
        {
            try
            {
                if (inlineadview != null)
                {
                    inlineadview.Pause();
                    inlineadview.Visibility = ViewStates.Gone;
                }
                if (inlineadview2 != null)
                {
                    inlineadview2.Pause();
                    inlineadview2.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Requests ads only for the non-paid version. isLoaded is set to true in both cases, so
        /// later scroll events do not repeat the preference check. One builder produces both
        /// requests, and the two views get sizes from GetInlineAdsize with the arguments 0 and 150.
        /// </summary>
        private void SetupInlineAd()
        {
            if (isLoaded)
                return;

            //Check if payed
            bool state = PreferenceUtils.Instance.IsPayedVersion();
            if (!state)
            {
                try
                {
                    AdRequest.Builder adRequestBuilder = new AdRequest.Builder();
                    inlineadview.AdSize = AdUtils.Instance.GetInlineAdsize(Context, 0);
                    inlineadview.LoadAd(adRequestBuilder.Build());

                    inlineadview2.AdSize = AdUtils.Instance.GetInlineAdsize(Context, 150);
                    inlineadview2.LoadAd(adRequestBuilder.Build());
                }
                catch (Exception)
                {
                }
            }
            isLoaded = true;
        }
        /// <summary>
        /// The timer fires once, 8 seconds after a sneaker is shown.
        /// </summary>
        private void sneakertimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //hide the sneaker after a while
            hidesneaker();
        }
        public void alertImage_Click(Object sender, EventArgs e)
        {
            Intent alert = new Intent(Context, typeof(AlertActivity));
            StartActivity(alert);
        }
        public void InfoImage_Click(Object sender, EventArgs e)
        {
            if (callback != null)
                callback.ShowSpotLight(infoImage, editImage);
        }

        /// <summary>
        /// Hides the alert icon first, so an empty or null list clears an earlier alert. Only the
        /// first alert in the list decides which icon is loaded.
        /// </summary>
        public void UpdateSevereAlert (List<WeatherAlertInfo> info)
        {
            try
            {
                alertImage.Visibility = ViewStates.Invisible;
                if (info != null && info.Count > 0)
                {
                    alertImage.Visibility = ViewStates.Visible;
                    int iconId = WeatherUtils.Instance.AlarmCodeToImage(info.ElementAt(0));
                    Glide.With(Activity.ApplicationContext).Load(iconId).Into(alertImage);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Passes the fragment's lifecycle on to each card; OnPause below does the same for
        /// pausing.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            foreach (var card in activeCards)
                card.Resume();
        }

        public override void OnPause()
        {
            base.OnPause();
            foreach (var card in activeCards)
                card.Pause();
        }
        /// <summary>
        /// Looks only at child 0, where the show methods insert the banner. When called on the main
        /// thread, Xamarin.Essentials runs the posted removal at once; from the timer thread, the
        /// removal is queued.
        /// </summary>
        public void hidesneaker()
        {
            try
            {
                View ch = baselinear.GetChildAt(0);
                if (ch != null && ch.Tag != null && ch.Tag.ToString() == "sneaker")
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        baselinear.RemoveViewAt(0);
                        baselinear.Invalidate();
                    });
                }
            }
            catch (Exception)
            {

            }
        }
        private void buybutton_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(BuyActivity));
            StartActivity(intent);
        }
        /// <summary>
        /// Removes any current banner, starts the one-shot timer, then builds the banner on the
        /// main thread and inserts it at position 0.
        /// </summary>
        public void showNotifySneaker(NotificationMessage inMessage)
        {
            hidesneaker();
            sneakertimer.AutoReset = false;
            sneakertimer.Enabled = true;
            MainThread.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // A sneaker inserted after the check above goes before this one is added.
                    hidesneaker();
                    View nv = LayoutInflater.From(Activity).Inflate(Resource.Layout.notify_sneaker, null);
                    nv.Tag = "sneaker";
                    RelativeLayout holder = nv.FindViewById<RelativeLayout>(Resource.Id.sneaker);
                    // BackColor is passed to the Android color constructor as a packed color
                    // value.
                    nv.SetBackgroundColor(new Android.Graphics.Color(inMessage.BackColor));

                    TextView title = nv.FindViewById<TextView>(Resource.Id.message_title);
                    title.Text = inMessage.Title;

                    TextView text = nv.FindViewById<TextView>(Resource.Id.message_text);
                    text.Text = inMessage.Message;

                    ImageView icon = nv.FindViewById<ImageView>(Resource.Id.message_icon);
                    Glide.With(Activity.ApplicationContext).Load(inMessage.Icon).Into(icon);

                    // Position 0 is the only place hidesneaker checks, so inserting anywhere else
                    // would leave the banner in place when the timer fires.
                    baselinear.AddView(nv, 0);
                    baselinear.Invalidate();
                }
                catch (Exception)
                {

                }
            });
        }
        /// <summary>
        /// Works the same way as showNotifySneaker, but inflates the fixed ad-blocked layout. Its
        /// buy button opens BuyActivity.
        /// </summary>
        public void showsneaker()
        {
            hidesneaker();
            sneakertimer.AutoReset = false;
            sneakertimer.Enabled = true;
            MainThread.BeginInvokeOnMainThread(() =>
            {

                try
                {
                    hidesneaker();
                    View nv = LayoutInflater.From(Activity).Inflate(Resource.Layout.notify_adblocked, null);
                    Button button = nv.FindViewById<Button>(Resource.Id.buybutton);
                    button.Click += buybutton_Click;
                    nv.Tag = "sneaker";
                    baselinear.AddView(nv, 0);
                    baselinear.Invalidate();
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Returns without doing anything once the fragment is detached. Otherwise the spinner
        /// change is posted to the main thread, so callers on any thread can use it.
        /// </summary>
        public void ShowProgress(bool show)
        {
            if (Activity == null)
                return;
            try
            {

                MainThread.BeginInvokeOnMainThread(() =>
                {
                    if (show)
                    {
                        pullToRefresh.Refreshing = true;
                    }
                    else
                    {
                        pullToRefresh.Refreshing = false;
                    }
                });
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns early when there is no weather or the fragment is detached. Otherwise it fills
        /// every fixed view and then updates each card. Any exception stops the remaining updates
        /// without being reported.
        /// </summary>
        public void UpdateWeather(WeatherInfo inWeather, City inCurrentCity)
        {
            try
            {
                if (inWeather == null)
                    return;

                //check if detached
                if (Activity == null)
                    return;

                if (Activity != null)
                {
                    WeatherUtils.TempUnits currentTempUnit = PreferenceUtils.Instance.CurrentTempUnit();

                    // Only the label follows the unit preference; the number comes from
                    // GetDisplayTemperature.
                    string prettyTempUnit = "°C";
                    if (currentTempUnit == WeatherUtils.TempUnits.FAHRENHEIT)
                        prettyTempUnit = "°F";

                    string windUnit = WeatherUtils.Instance.GetWindUnitString(Activity);
                    int decimalCount = 1;
                    // The "show_tempdecimal" preference is read with a default of true when it was
                    // never set.
                    if (Preferences.Get("show_tempdecimal", true))
                        decimalCount = 1;
                    else
                        decimalCount = 0;

                    string temperature = WeatherUtils.Instance.GetDisplayTemperature(inWeather.temperature, decimalCount);
                    tempunit.Text = prettyTempUnit;
                    tempText.Text = temperature;

                    string feelslike = WeatherUtils.Instance.GetDisplayTemperature(inWeather.feelslike, decimalCount);

                    string pressureunit = WeatherUtils.Instance.GetPressureUnitString(Activity);

                    feelsLikeTemp.Text = feelslike + prettyTempUnit;
                    // A partofday value of "d" selects the day variant of the description; the
                    // weather symbol below uses the same test.
                    weatherDescription.Text = WeatherUtils.Instance.WeatherCodeToDescription(Activity, inWeather.weathercode, inWeather.partofday.Equals("d"));
                    pressureText.Text = WeatherUtils.Instance.GetDisplayPressure(inWeather.pressure) + " " + pressureunit;
                    humydityText.Text = WeatherUtils.Instance.GetDisplayHumidity(inWeather.humidity) + " " + GetString(Resource.String.humidity_value);

                    // When the icon is off, the direction is written as text before the speed.
                    // When it is on, the rotated-arrow image replaces that text.
                    bool showwindiricon = Preferences.Get("show_windiricon", false);

                    if (!showwindiricon)
                    {
                        string winddir = WeatherUtils.Instance.TranslateWindDirection(inWeather.winddirection, Activity);
                        windText.Text = winddir + " " + WeatherUtils.Instance.GetDisplayWind(inWeather.windspeed, 1) + " " + windUnit;
                        winddirimage.Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        winddirimage.Visibility = ViewStates.Visible;
                        winddirimage.SetImageResource(WeatherUtils.Instance.GetWinddirectionIconId(inWeather.winddirection));
                        windText.Text = WeatherUtils.Instance.GetDisplayWind(inWeather.windspeed, 1) + " " + windUnit;
                    }

                    // High and low always use zero decimals, whatever the decimal setting.
                    // Example: 21.6 and 12.3 may show as "22°/12°".
                    highLow.Text = WeatherUtils.Instance.GetDisplayTemperature(inWeather.hightemp, 0) + "°/" + WeatherUtils.Instance.GetDisplayTemperature(inWeather.lowtemp, 0) + "°";

                    var dayMonthFormat = PreferenceUtils.Instance.GetDateMonthInTextFormat();
                    WeatherUtils.TimeUnits currentTimeUnit = PreferenceUtils.Instance.CurrentTimeUnit();
                    // timeformat is a .NET pattern used with DateTime.ToString, where "tt" gives
                    // AM/PM. timeformatFinal is an Android TextClock pattern, where "aa" is used.
                    // Both TextClock formats get the same pattern, so the clock follows the app
                    // setting and not the system 24-hour setting.
                    string timeformat = "HH:mm";
                    string timeformatFinal = dayMonthFormat + " HH:mm";
                    if (currentTimeUnit == WeatherUtils.TimeUnits.HOUR_12)
                    {
                        timeformat = "hh:mm tt";
                        timeformatFinal = dayMonthFormat + " hh:mm aa";
                    }
                    hourText.TimeZone = inWeather.timezone;
                    hourText.Format24Hour = timeformatFinal;
                    hourText.Format12Hour = timeformatFinal;

                    if (inWeather.timezone != null)
                    {
                        var weatherZone = TimeZoneInfo.FindSystemTimeZoneById(inWeather.timezone);

                        DateTime now = DateTime.Now;
                        // The update time is the device's local current time, and it is written
                        // only when the weather has a time zone.
                        lastupdateText.Text = GetString(Resource.String.updated_at) + " " + now.ToString(timeformat);
                    }

                    UpdateSevereAlert(inWeather.severeAlerts);

                    WeatherUtils.Instance.SetImageFromWeatherCode(Glide.With(Platform.AppContext), weatherSymbol, inWeather.weathercode, inWeather.partofday.Equals("d"));

                    // Cards are updated last, after the fixed views and alert icon are set.
                    foreach (var card in activeCards)
                        card.Update(inWeather);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Asks the activity to reload and stops the pull spinner at once. ShowProgress can show it
        /// again while the reload runs.
        /// </summary>
        public void OnRefresh()
        {
            if (callback != null)
                callback.ForceRefresh();

            pullToRefresh.Refreshing = false;
        }
        /// <summary>
        /// Ad loading waits until the scroll view has moved more than 250 pixels down. Repeat calls
        /// do nothing once isLoaded is set.
        /// </summary>
        public void OnScrollChange(View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY)
        {
            if (scrollY > 250)
                SetupInlineAd();
        }
    }
}
