using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using Firebase.Crashlytics;
using Weather.Adapter;
using Weather.Data;
using Weather.General;
using Weather.Widgets;
using WeatherPortableLibrary.Data;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Exception = System.Exception;

namespace Weather
{
    /// <summary>
    /// The settings of one home-screen widget, with a preview: its place, layout, colours, update
    /// interval and the values it shows. The widget host opens it for a new widget (extra
    /// appWidgetId), the main screen for a widget whose settings area was tapped (extra
    /// WIDGETSETTINGS_ID). Back saves the widget and draws it; a new widget left without a place is
    /// given up, and the host removes it.
    /// </summary>
    [Activity(Label = "@string/widgetsettingtitle", Name = "weather.WidgetSettingsActivity", Exported = true,
    ScreenOrientation = ScreenOrientation.Portrait)]
    [IntentFilter(new[] { AppWidgetManager.ActionAppwidgetConfigure })]
    public partial class WidgetSettingsActivity : AppCompatActivity
    {
        // The ids of the rows of the settings list.
        const int ITEM_LOCATION = 0;
        const int ITEM_LAYOUT = 1;
        const int ITEM_WEBCAM = 2;
        const int ITEM_THEME = 3;
        const int ITEM_TRANSPARENCY = 4;
        const int ITEM_UPDATETIME = 5;
        const int ITEM_EXTRAINFO = 6;
        const int ITEM_FORECASTFIELD = 7;

        static readonly WidgetUtils.WidgetUpdateTime[] UpdateTimes = {
            WidgetUtils.WidgetUpdateTime.MINUTES_10, WidgetUtils.WidgetUpdateTime.MINUTES_15, WidgetUtils.WidgetUpdateTime.MINUTES_30,
            WidgetUtils.WidgetUpdateTime.MINUTES_60, WidgetUtils.WidgetUpdateTime.MINUTES_120 };
        static readonly int[] UpdateTimeNames = { Resource.String.min10, Resource.String.min15, Resource.String.min30, Resource.String.hour1, Resource.String.hour2 };

        // The values SmallWidget can write as extra information, and as forecast field.
        static readonly BaseWidget.ExtraWeatherInfo[] ExtraInfos = {
            BaseWidget.ExtraWeatherInfo.EXTRA_INFO_FEELSLIKE, BaseWidget.ExtraWeatherInfo.EXTRA_INFO_HUMIDITY, BaseWidget.ExtraWeatherInfo.EXTRA_INFO_WIND,
            BaseWidget.ExtraWeatherInfo.EXTRA_INFO_PRESSURE, BaseWidget.ExtraWeatherInfo.EXTRA_INFO_CONDITIONTEXT, BaseWidget.ExtraWeatherInfo.EXTRA_INFO_DEWPOINT };
        static readonly BaseWidget.ExtraWeatherInfo[] ForecastFields = {
            BaseWidget.ExtraWeatherInfo.EXTRA_INFO_RAINAMOUNT, BaseWidget.ExtraWeatherInfo.EXTRA_INFO_RAINPROP, BaseWidget.ExtraWeatherInfo.EXTRA_INFO_WIND,
            BaseWidget.ExtraWeatherInfo.EXTRA_INFO_WINDGUST, BaseWidget.ExtraWeatherInfo.EXTRA_INFO_PRESSURE, BaseWidget.ExtraWeatherInfo.EXTRA_INFO_DEWPOINT };

        int widgetId;
        WidgetInfo widget;
        List<BaseWidget.WidgetStyle> styles;
        List<BaseItem> items;
        BaseItemAdapter adapter;
        LinearLayout previewLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_widgetsettings);
            Title = GetString(Resource.String.widgetsettingtitle);
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.topAppBar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            // Cancelled until Back saves a widget with a place, so the host drops a new widget
            // whose set-up is left.
            SetResult(Result.Canceled);
            widgetId = Intent.GetIntExtra("WIDGETSETTINGS_ID", Intent.GetIntExtra(AppWidgetManager.ExtraAppwidgetId, AppWidgetManager.InvalidAppwidgetId));
            styles = GetWidgetStyles();
            if (styles.Count == 0)
            {
                Finish();
                return;
            }

            // Entries of widgets whose set-up was never finished have no place; they go first.
            WidgetUtils.Instance.RemoveInvalidWidgets();
            widget = WidgetUtils.Instance.GetWidgetByID(widgetId);
            if (widget == null)
            {
                widget = new WidgetInfo(widgetId, styles[0]);
                widget.theme = PreferenceUtils.Instance.CurrentTheme();
                WidgetUtils.Instance.AddWidget(widget);
            }

            previewLayout = FindViewById<LinearLayout>(Resource.Id.gradiant_Layout);
            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerview);
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            items = CreateItems();
            adapter = new BaseItemAdapter(this, items);
            // Set before the rows are made: each row takes it once.
            adapter.ProgressChanged = Transparency_ProgressChanged;
            adapter.ItemClick += Adapter_ItemClick;
            recyclerView.SetAdapter(adapter);
            UpdatePreview();
        }

        /// <summary>
        /// The layouts the widget's provider can show; the first is the one a new widget gets.
        /// Empty for an id the host does not know.
        /// </summary>
        List<BaseWidget.WidgetStyle> GetWidgetStyles()
        {
            var list = new List<BaseWidget.WidgetStyle>();
            AppWidgetProviderInfo info = AppWidgetManager.GetInstance(this).GetAppWidgetInfo(widgetId);
            if (info == null)
            {
                return list;
            }
            string provider = info.Provider.ClassName;
            if (provider == Java.Lang.Class.FromType(typeof(AppWidget)).Name)
            {
                for (var style = BaseWidget.WidgetStyle.Widget_1x1_Image; style <= BaseWidget.WidgetStyle.Widget_1x1_TempwindImage; style++)
                {
                    list.Add(style);
                }
            }
            else if (provider == Java.Lang.Class.FromType(typeof(AppWidget4x1)).Name)
            {
                list.Add(BaseWidget.WidgetStyle.Widget_4x1_SimpleTime);
            }
            else if (provider == Java.Lang.Class.FromType(typeof(AppWidget4x1Forecast24)).Name)
            {
                list.Add(BaseWidget.WidgetStyle.Widget_4x1_ForecastDaytime);
            }
            else if (provider == Java.Lang.Class.FromType(typeof(AppWidget4x1ForecastDays)).Name)
            {
                list.Add(BaseWidget.WidgetStyle.Widget_4x1_ForecastDays);
            }
            else if (provider == Java.Lang.Class.FromType(typeof(AppWidget4x1ForecastHours)).Name)
            {
                list.Add(BaseWidget.WidgetStyle.Widget_4x1_ForecastHours);
            }
            else if (provider == Java.Lang.Class.FromType(typeof(AppWidget2x2Rain)).Name)
            {
                list.Add(BaseWidget.WidgetStyle.Widget_2x2_Rain);
            }
            else if (provider == Java.Lang.Class.FromType(typeof(AppWidgetWebcam)).Name)
            {
                list.Add(BaseWidget.WidgetStyle.Widget_2x2_Webcam);
            }
            else if (provider == Java.Lang.Class.FromType(typeof(AppWidget4x3Clock)).Name)
            {
                list.Add(BaseWidget.WidgetStyle.Widget_4x3_ClockBig);
                list.Add(BaseWidget.WidgetStyle.Widget_4x3_ClockBig_24Hours);
                list.Add(BaseWidget.WidgetStyle.Widget_4x3_ClockBig_HourByHour);
            }
            else if (provider == Java.Lang.Class.FromType(typeof(AppWidget4x2Clock)).Name)
            {
                list.Add(BaseWidget.WidgetStyle.Widget_4x2_ClockHours);
                list.Add(BaseWidget.WidgetStyle.Widget_4x2_ClockDays);
            }
            return list;
        }

        /// <summary>
        /// One row for each setting the widget's layouts use. The transparency row is a seek bar.
        /// </summary>
        List<BaseItem> CreateItems()
        {
            var list = new List<BaseItem>();
            list.Add(new BaseItem(ITEM_LOCATION, GetString(Resource.String.widgetsettinglocation)));
            if (styles.Count > 1)
            {
                list.Add(new BaseItem(ITEM_LAYOUT, GetString(Resource.String.widgetsettinglayout)));
            }
            if (widget.widgetStyle == BaseWidget.WidgetStyle.Widget_2x2_Webcam)
            {
                list.Add(new BaseItem(ITEM_WEBCAM, GetString(Resource.String.widgetselectwebcam)));
            }
            list.Add(new BaseItem(ITEM_THEME, GetString(Resource.String.widgetsettingsbackgroundcolor)));
            list.Add(new SeekbarItem(ITEM_TRANSPARENCY, GetString(Resource.String.widgetsettingtransp)));
            list.Add(new BaseItem(ITEM_UPDATETIME, GetString(Resource.String.updateinterval)));
            if (ShowsExtraInfo())
            {
                list.Add(new BaseItem(ITEM_EXTRAINFO, GetString(Resource.String.extraweatherinfo)));
            }
            if (ShowsForecastField())
            {
                list.Add(new BaseItem(ITEM_FORECASTFIELD, GetString(Resource.String.forecastfield)));
            }
            SetSubTitles(list);
            return list;
        }

        // The simple clock and the clock widgets write the extra information.
        bool ShowsExtraInfo()
        {
            var style = styles[0];
            return style == BaseWidget.WidgetStyle.Widget_4x1_SimpleTime || style == BaseWidget.WidgetStyle.Widget_4x3_ClockBig || style == BaseWidget.WidgetStyle.Widget_4x2_ClockHours;
        }

        // The forecast rows of the 4x1 forecasts and the large clock have a field under each part.
        bool ShowsForecastField()
        {
            var style = styles[0];
            return style == BaseWidget.WidgetStyle.Widget_4x1_ForecastDaytime || style == BaseWidget.WidgetStyle.Widget_4x1_ForecastDays
                || style == BaseWidget.WidgetStyle.Widget_4x1_ForecastHours || style == BaseWidget.WidgetStyle.Widget_4x3_ClockBig;
        }

        /// <summary>
        /// Each row shows the widget's current choice under its title.
        /// </summary>
        void SetSubTitles(List<BaseItem> list)
        {
            foreach (BaseItem item in list)
            {
                switch (item.Id)
                {
                    case ITEM_LOCATION:
                        item.SubTitle = widget.favorite == null ? "" : widget.favorite.city.tracklocation ? GetString(Resource.String.followmylocation) + ": " + widget.favorite.city.name : widget.favorite.city.name;
                        break;
                    case ITEM_LAYOUT:
                        item.SubTitle = GetString(Resource.String.tapselectlayout);
                        break;
                    case ITEM_WEBCAM:
                        item.SubTitle = widget.webcam == null ? "" : widget.webcam.city;
                        break;
                    case ITEM_THEME:
                        item.SubTitle = widget.theme == null ? "" : widget.theme.name;
                        break;
                    case ITEM_UPDATETIME:
                        item.SubTitle = GetString(UpdateTimeNames[Math.Max(0, Array.IndexOf(UpdateTimes, widget.updateMinutes))]);
                        break;
                    case ITEM_EXTRAINFO:
                        item.SubTitle = ExtraInfoName(widget.extraInfo);
                        break;
                    case ITEM_FORECASTFIELD:
                        item.SubTitle = ExtraInfoName(widget.forecastFieldType);
                        break;
                }
            }
        }

        string ExtraInfoName(BaseWidget.ExtraWeatherInfo info)
        {
            switch (info)
            {
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_FEELSLIKE: return GetString(Resource.String.feelslike);
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_HUMIDITY: return GetString(Resource.String.humidity);
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_WIND: return GetString(Resource.String.wind);
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_PRESSURE: return GetString(Resource.String.pressure);
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_CONDITIONTEXT: return GetString(Resource.String.weatherdescription);
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_DEWPOINT: return GetString(Resource.String.dewpoint);
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_RAINPROP: return GetString(Resource.String.rainprop);
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_RAINAMOUNT: return GetString(Resource.String.precipitations);
                case BaseWidget.ExtraWeatherInfo.EXTRA_INFO_WINDGUST: return GetString(Resource.String.windgust);
            }
            return "";
        }

        /// <summary>
        /// Shows the changed choices in the rows and the preview.
        /// </summary>
        void Changed()
        {
            SetSubTitles(items);
            adapter.NotifyDataSetChanged();
            UpdatePreview();
        }

        void Adapter_ItemClick(object sender, int position)
        {
            switch (items[position].Id)
            {
                case ITEM_LOCATION:
                    ChooseLocation();
                    break;
                case ITEM_LAYOUT:
                    // Each tap shows the next layout of this widget, after the last the first.
                    widget.widgetStyle = styles[(styles.IndexOf(widget.widgetStyle) + 1) % styles.Count];
                    Changed();
                    break;
                case ITEM_WEBCAM:
                    ChooseWebcam();
                    break;
                case ITEM_THEME:
                    ChooseTheme();
                    break;
                case ITEM_UPDATETIME:
                    Choose(Resource.String.updateinterval, UpdateTimeNames.Select(GetString).ToArray(), which => widget.updateMinutes = UpdateTimes[which]);
                    break;
                case ITEM_EXTRAINFO:
                    Choose(Resource.String.extraweatherinfo, ExtraInfos.Select(ExtraInfoName).ToArray(), which => widget.extraInfo = ExtraInfos[which]);
                    break;
                case ITEM_FORECASTFIELD:
                    Choose(Resource.String.forecastfield, ForecastFields.Select(ExtraInfoName).ToArray(), which => widget.forecastFieldType = ForecastFields[which]);
                    break;
            }
        }

        void Transparency_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            widget.transparency = e.Progress;
            SetPreviewBackground();
        }

        /// <summary>
        /// A list to pick one from; the pick is stored and shown.
        /// </summary>
        void Choose(int titleId, string[] names, Action<int> picked)
        {
            new AlertDialog.Builder(this)
                .SetTitle(titleId)
                .SetItems(names, (s, e) =>
                {
                    picked(e.Which);
                    Changed();
                })
                .Show();
        }

        /// <summary>
        /// The themes this user may use; a paid theme is offered only to the paid version.
        /// </summary>
        void ChooseTheme()
        {
            List<ThemeItem> themes = ThemeUtils.Instance.GetAvailableThemes().Where(obj => obj.usable).ToList();
            Choose(Resource.String.widgetsettingsbackgroundcolor, themes.Select(obj => obj.name).ToArray(), which => widget.theme = themes[which]);
        }

        /// <summary>
        /// The places to choose from: following the phone, then the current city, the favourites and
        /// the cities searched last, each once.
        /// </summary>
        void ChooseLocation()
        {
            var cities = new List<City>();
            var candidates = new List<City>();
            candidates.Add(PreferenceUtils.Instance.GetCurrentCity());
            candidates.AddRange(FavoUtils.Instance.GetFavoCityIDList().Select(obj => obj.city));
            candidates.AddRange(PreferenceUtils.Instance.GetLastUsedCities());
            foreach (City city in candidates)
            {
                if (city != null && !city.tracklocation && cities.Find(obj => obj.Id == city.Id) == null)
                {
                    cities.Add(city);
                }
            }

            var names = new List<string> { GetString(Resource.String.followmylocation) };
            names.AddRange(cities.Select(obj => obj.name));
            new AlertDialog.Builder(this)
                .SetTitle(Resource.String.widgetsettinglocation)
                .SetItems(names.ToArray(), (s, e) => SetLocation(e.Which == 0 ? null : cities[e.Which - 1]))
                .Show();
        }

        /// <summary>
        /// Gives the widget its place and that place's weather now, so the preview and the widget
        /// show it at once. Null means following the phone: the place where it is now. Without a
        /// fix the widget shows that the GPS is off, until the app has weather again.
        /// </summary>
        async void SetLocation(City city)
        {
            try
            {
                if (city == null)
                {
                    City track = new City();
                    track.tracklocation = true;
                    city = await GPSUtils.Instance.UpdateGPSCityInfoAsync(this, track, true, true);
                    city.tracklocation = true;
                }
                widget.favorite = new FavoriteInfo(city);
                widget.webcam = null;
                widget.gpsdisabled = city.tracklocation && city.Id == "-1";
                if (!widget.gpsdisabled)
                {
                    WeatherInfo weather = await UpdateWorker.GetWeatherAsync(widget.getBaseUrlPart());
                    if (weather != null)
                    {
                        widget.favorite.currentWeather = weather;
                        widget.updateTime = DateTime.Now;
                    }
                }
                Changed();
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        /// <summary>
        /// The webcam of a webcam widget is chosen from the webcams near its place
        /// (WidgetSettingsActivity.Webcam.cs).
        /// </summary>
        partial void ChooseWebcam();

        /// <summary>
        /// The preview of the widget as it will look, once it has weather to show.
        /// </summary>
        void UpdatePreview()
        {
            previewLayout.RemoveAllViews();
            if (widget.favorite == null || widget.favorite.currentWeather == null)
            {
                return;
            }
            try
            {
                SetPreviewBackground();
                SmallWidget preview = new SmallWidget(widget, previewLayout, this);
                preview.CreatePreviewWidgetView(widget.favorite.currentWeather);
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        /// <summary>
        /// The preview layouts hide their own background; the container gets the widget's gradient
        /// with its transparency, as SmallWidget draws it on the home screen.
        /// </summary>
        void SetPreviewBackground()
        {
            if (widget.theme == null)
            {
                previewLayout.Background = null;
                return;
            }
            GradientDrawable gradientDrawable = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] { widget.theme.startColor, widget.theme.endColor });
            gradientDrawable.SetGradientType(GradientType.LinearGradient);
            gradientDrawable.SetShape(ShapeType.Rectangle);
            gradientDrawable.SetAlpha(widget.transparency);
            gradientDrawable.SetCornerRadius(7 * Resources.DisplayMetrics.Density);
            previewLayout.Background = gradientDrawable;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                // Up saves as Back does.
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Saves the widget and draws it. A webcam widget needs its webcam first. Without a place
        /// nothing is saved and the result stays cancelled.
        /// </summary>
        public override void OnBackPressed()
        {
            if (widget == null || !widget.isValid())
            {
                Finish();
                return;
            }
            if (widget.widgetStyle == BaseWidget.WidgetStyle.Widget_2x2_Webcam && widget.webcam == null)
            {
                new AlertDialog.Builder(this)
                    .SetTitle(Resource.String.widget_selectwebcamalerttitle)
                    .SetMessage(Resource.String.widget_selectwebcamalertdesc)
                    .SetPositiveButton(Resource.String.close, (s, e) => { })
                    .Show();
                return;
            }

            // SmallWidget keeps the background image it made under the widget's id, so it is
            // removed to be made again with the chosen colours.
            new Java.IO.File(GetExternalFilesDir(Android.OS.Environment.DirectoryPictures), "widget_" + widgetId + ".png").Delete();
            WidgetUtils.Instance.UpdateWidget(widget);

            // The widget is drawn at once, as the host expects from the settings of a new widget.
            UpdateWorker.RebuildWidgets(this, new List<int> { widgetId });

            Intent result = new Intent();
            result.PutExtra(AppWidgetManager.ExtraAppwidgetId, widgetId);
            SetResult(Result.Ok, result);
            Finish();
        }
    }
}
