using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Newtonsoft.Json;
using AndroidX.Core.App;
using Weather.Data;
using Weather.General;
using WeatherPortableLibrary.Data;
using Xamarin.Essentials;
using Xunit;

namespace Weather.Tests
{
	/// <summary>
	/// The home-screen widgets and their settings screen, the background work, the notifications,
	/// push messages, the phone's position and the app-open ad.
	/// </summary>
	public class WidgetsBackgroundTests
	{
		// Amsterdam, where the phone stands; the server's weather is taken at a fixed time.
		static readonly City Amsterdam = new City { Id = "2759794", name = "Amsterdam", latitude = 52.37403, longitude = 4.88969 };
		static readonly DateTimeOffset Noon = new DateTimeOffset (2025, 3, 12, 12, 0, 0, TimeSpan.Zero);

		static AppHarness NewApp ()
		{
			var app = new AppHarness ();
			app.Server.Clock = () => Noon;
			return app;
		}

		/// <summary>The user places a widget; its settings screen opens, a place is chosen and Back saves it.</summary>
		static int PlaceWidget (AppHarness app, string provider, string updateInterval = null, int layoutTaps = 0, string place = "Follow my location")
		{
			var id = app.Phone.PlaceWidget (provider);
			app.Phone.Tap ("Location");
			app.Phone.Tap (place);
			for (var i = 0; i < layoutTaps; i++)
				app.Phone.Tap ("Layout");
			if (updateInterval != null) {
				app.Phone.Tap ("Update interval");
				app.Phone.Tap (updateInterval);
			}
			app.Phone.Back ();
			return id;
		}

		/// <summary>The temperature the server gives now for the widget's place, as the widgets write it.</summary>
		static string ServerTemperature (AppHarness app, City city)
		{
			var part = city.latitude.ToString (CultureInfo.InvariantCulture) + "/" + city.longitude.ToString (CultureInfo.InvariantCulture) + "?id=" + city.Id;
			var weather = app.Await (UpdateWorker.GetWeatherAsync (part));
			return WeatherUtils.Instance.GetDisplayTemperature (weather.temperature, 1);
		}

		/// <summary>The main screen's part: the chosen city goes to the server with the token, and the notification work is asked for.</summary>
		static void ChooseCity (AppHarness app, City city)
		{
			Utils.Instance.RegisterFirebaseID (PreferenceUtils.Instance.GetFirebaseId (), city);
			NotificationUtils.Instance.SendNotifcationUpdateEvent (Application.Context, (int) Alarm.AlarmType.DEFAULT_WEATHERALARM, true);
			app.Phone.RunDueWork (TimeSpan.FromSeconds (31));
		}

		[Theory]
		[InlineData ("AppWidget", 4)] // the fifth 1x1 layout: city, image and temperature
		[InlineData ("AppWidget4x1", 0)]
		[InlineData ("AppWidget4x1Forecast24", 0)]
		[InlineData ("AppWidget4x1ForecastDays", 0)]
		[InlineData ("AppWidget4x1ForecastHours", 0)]
		[InlineData ("AppWidget2x2Rain", 0)]
		[InlineData ("AppWidget4x3Clock", 0)]
		[InlineData ("AppWidget4x2Clock", 0)]
		public void APlacedWidgetShowsItsCityAndTemperature (string provider, int layoutTaps)
		{
			using var app = NewApp ();
			var id = PlaceWidget (app, provider, layoutTaps: layoutTaps);

			var widget = app.Phone.WidgetScreen (id);
			Assert.Contains ("\"Amsterdam\"", widget);
			Assert.Contains ("\"" + ServerTemperature (app, WidgetUtils.Instance.GetWidgetByID (id).favorite.city), widget);
			Assert.Null (app.Phone.TopActivity);
		}

		[Fact]
		public void AOneByOneWidgetWithoutWeatherYetShowsItsCity ()
		{
			// The server refuses the app: the widget's place has no weather.
			using var app = new AppHarness ("another key");
			PreferenceUtils.Instance.AddLastCity (Amsterdam);
			var id = PlaceWidget (app, "AppWidget", layoutTaps: 4, place: "Amsterdam");

			Assert.Contains ("\"Amsterdam\"", app.Phone.WidgetScreen (id));
		}

		[Fact]
		public void ARainWidgetsRadarIsOfItsPlaceInDutch ()
		{
			using var app = NewApp ();
			// Dutch writes a decimal comma.
			app.Phone.StartActivity ("SettingsActivity");
			app.Phone.Tap ("language_key");
			app.Phone.Tap ("Nederlands");
			app.Phone.PlaceWidget ("AppWidget2x2Rain");
			app.Phone.Tap ("Location");
			app.Phone.Tap ("Follow my location");

			// The preview shows the radar as the widget asks for it.
			Assert.Matches ("widget_rain_image image .*&lat=\\d+\\.\\d+&lon=\\d+\\.\\d+", app.Phone.Screen ());
		}

		[Fact]
		public void TheBigClocksFourDaysAreFourDays ()
		{
			// The server's clock is the phone's: its daily list starts with today.
			using var app = new AppHarness ();
			var id = PlaceWidget (app, "AppWidget4x3Clock");

			var days = System.Text.RegularExpressions.Regex.Matches (app.Phone.WidgetScreen (id), "fc_textViewDay\\d \"([^\"]*)\"").Select (m => m.Groups [1].Value).ToList ();
			Assert.Equal (4, days.Distinct ().Count ());
		}

		[Fact]
		public void TheClocksHoursStartAfterTheCitysHourNow ()
		{
			// Tokyo's clock is hours ahead of the phone's.
			using var app = new AppHarness ();
			PreferenceUtils.Instance.AddLastCity (app.Await (WeatherPortableLibrary.Services.SearchLocationService.Instance.searchCitiesByText ("Tokyo")).First ());
			var id = PlaceWidget (app, "AppWidget4x2Clock", place: "Tokyo");

			var next = TimeZoneInfo.ConvertTime (DateTime.Now, TimeZoneInfo.FindSystemTimeZoneById ("Asia/Tokyo")).AddHours (1);
			Assert.Contains ("fc_textViewDay1 \"" + next.ToString ("HH") + ":00\"", app.Phone.WidgetScreen (id));
		}

		[Fact]
		public void AWebcamWidgetIsNotSavedWithoutItsWebcam ()
		{
			using var app = NewApp ();
			PlaceWidget (app, "AppWidgetWebcam");

			Assert.Contains ("No webcam chosen", app.Phone.Screen ());
			Assert.IsType<WidgetSettingsActivity> (app.Phone.TopActivity);
		}

		[Fact]
		public void DueWorkRefreshesAStaleWidgetFromTheServer ()
		{
			using var app = NewApp ();
			var id = PlaceWidget (app, "AppWidget4x1");
			// Three hours pass: the widget's weather is older than its 30 minutes, and the server's has changed.
			var widget = WidgetUtils.Instance.GetWidgetByID (id);
			widget.updateTime = widget.updateTime.AddHours (-3);
			WidgetUtils.Instance.UpdateWidget (widget);
			app.Server.Clock = () => Noon.AddHours (3);
			var expected = ServerTemperature (app, widget.favorite.city);

			Assert.True (app.Phone.RunDueWork (TimeSpan.FromMinutes (15)) > 0);

			Assert.Contains ("widget_temperature_value \"" + expected + "\"", app.Phone.WidgetScreen (id));
			Assert.True (DateTime.Now - WidgetUtils.Instance.GetWidgetByID (id).updateTime < TimeSpan.FromMinutes (1));
		}

		[Fact]
		public void ARainPushPostsTheRainNotificationOncePerTimestamp ()
		{
			using var app = NewApp ();
			ChooseCity (app, Amsterdam);
			var rain = (int) Alarm.AlarmType.RAIN_ALARM;
			var at = Noon.AddMinutes (20).ToUnixTimeSeconds ().ToString (CultureInfo.InvariantCulture);

			app.Phone.Push (new System.Collections.Generic.Dictionary<string, string> { ["alarmtype"] = rain.ToString (), ["value"] = "2", ["icon"] = "500", ["timestamp"] = at });
			Assert.Contains ("notification 11124", app.Phone.Notifications ());
			Assert.Contains ("13:20", app.Phone.Notifications ());

			// The user swipes it away; the same alert again shows nothing, a new one shows.
			NotificationManagerCompat.From (Application.Context).Cancel (11124);
			app.Phone.Push (new System.Collections.Generic.Dictionary<string, string> { ["alarmtype"] = rain.ToString (), ["value"] = "2", ["icon"] = "500", ["timestamp"] = at });
			Assert.DoesNotContain ("notification 11124", app.Phone.Notifications ());
			var later = Noon.AddMinutes (50).ToUnixTimeSeconds ().ToString (CultureInfo.InvariantCulture);
			app.Phone.Push (new System.Collections.Generic.Dictionary<string, string> { ["alarmtype"] = rain.ToString (), ["value"] = "2", ["icon"] = "500", ["timestamp"] = later });
			Assert.Contains ("13:50", app.Phone.Notifications ());
		}

		[Fact]
		public void ARainPushRightAfterACityChangeIsShown ()
		{
			using var app = NewApp ();
			Preferences.Set ("CURRENT_CITY", JsonConvert.SerializeObject (Amsterdam));
			app.Phone.Start ();
			MainScreenTests.Search (app, "Pari", "Paris");

			var at = Noon.AddMinutes (20).ToUnixTimeSeconds ().ToString (CultureInfo.InvariantCulture);
			app.Phone.Push (new System.Collections.Generic.Dictionary<string, string> { ["alarmtype"] = ((int) Alarm.AlarmType.RAIN_ALARM).ToString (), ["value"] = "20", ["icon"] = "501", ["timestamp"] = at });
			Assert.Contains ("city \"Paris\"", app.Phone.Notifications ());
		}

		[Fact]
		public void ASeverePushShowsTheAlertAfterTheWorkRuns ()
		{
			using var app = NewApp ();
			// A time at which the server warns for Amsterdam.
			var place = ForecastServer.Place.Resolve (Amsterdam.latitude, Amsterdam.longitude, Amsterdam.Id);
			var warned = Enumerable.Range (0, 400).Select (i => Noon.AddHours (6 * i))
				.First (t => ForecastServer.WeatherModel.Current (place, t.UtcDateTime).severeAlerts.Count > 0);
			app.Server.Clock = () => warned;
			ChooseCity (app, Amsterdam);
			var title = ForecastServer.WeatherModel.Current (place, warned.UtcDateTime).severeAlerts.Last ().title;

			app.Phone.Push (new System.Collections.Generic.Dictionary<string, string> { ["alarmtype"] = ((int) Alarm.AlarmType.SEVEREWEATHER_ALARM).ToString () });
			app.Phone.RunDueWork ();
			Assert.DoesNotContain ("notification 12345", app.Phone.Notifications ());

			app.Phone.RunDueWork (TimeSpan.FromSeconds (31));
			var shade = app.Phone.Notifications ();
			Assert.Contains ("notification 12345", shade);
			Assert.Contains ("severeweather_title \"" + title + "\"", shade);
		}

		[Fact]
		public void TheStatusNotificationShowsTheCurrentTemperature ()
		{
			using var app = NewApp ();
			ChooseCity (app, Amsterdam);

			// The token and the city reached the server.
			Assert.Contains ("\"cityId\":\"2759794\"", app.Server.Registrations [PreferenceUtils.Instance.GetFirebaseId ()]);
			var shade = app.Phone.Notifications ();
			Assert.Contains ("notification 11123", shade);
			Assert.Contains ("smalltemp \"" + ServerTemperature (app, Amsterdam) + "°C\"", shade);
			Assert.Contains ("city \"Amsterdam\"", shade);
		}

		[Fact]
		public void ANewPositionMovesMyLocation ()
		{
			using var app = NewApp ();
			// A widget of the same kind fixed on Amsterdam comes first: its refresh also stamps the one following the phone, still in Amsterdam.
			PreferenceUtils.Instance.AddLastCity (Amsterdam);
			app.Phone.PlaceWidget ("AppWidget4x2Clock");
			app.Phone.Tap ("Location");
			app.Phone.Tap ("Amsterdam");
			app.Phone.Back ();
			var id = PlaceWidget (app, "AppWidget4x2Clock");
			Assert.Contains ("\"Amsterdam\"", app.Phone.WidgetScreen (id));

			app.Phone.SetLocation (48.85341, 2.3488);
			app.Phone.TapWidget (id, "imgRefresh");
			app.Phone.RunDueWork ();

			var widget = app.Phone.WidgetScreen (id);
			Assert.Contains ("\"Paris\"", widget);
			Assert.DoesNotContain ("\"Amsterdam\"", widget);
		}

		[Fact]
		public void AnUnpaidUserGetsTheAppOpenAdOnlyAfterTheWaits ()
		{
			using var app = NewApp ();
			// Each placement opens the widget settings over the home screen: the app comes to the foreground.
			void OpenAndLeave ()
			{
				app.Phone.PlaceWidget ("AppWidget4x1");
				app.Phone.Back ();
			}

			OpenAndLeave ();
			OpenAndLeave ();
			Assert.Empty (app.Phone.AdsShown ());

			// 17 hours after the first start: the first return loads the ad, the next shows it, once.
			Preferences.Set ("FIRST_USED", DateTime.Now.AddHours (-17));
			Preferences.Set ("LAST_SHOWN_AD", DateTime.Now.AddHours (-17));
			OpenAndLeave ();
			Assert.Empty (app.Phone.AdsShown ());
			OpenAndLeave ();
			OpenAndLeave ();
			Assert.Equal (new [] { "[ad: app open " + AppHarness.Setting ("open_ad_id") + "]" }, app.Phone.AdsShown ());
		}

		[Fact]
		public void TheBigClockTicksAtTheNextMinute ()
		{
			using var app = NewApp ();
			var id = PlaceWidget (app, "AppWidget4x3Clock");

			DateTime Tick () => DateTime.ParseExact (app.Phone.Scheduled ().Split ('\n').Single (l => l.StartsWith ("alarm ")).Substring (6, 19), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			var ahead = Tick () - DateTime.Now;
			Assert.InRange (ahead.TotalSeconds, 8, 61);
			Assert.True (Tick ().Second == 0 || ahead.TotalSeconds < 11);

			// The tick redraws the clock and sets the next one.
			Assert.True (app.Phone.RunDueWork (TimeSpan.FromSeconds (62)) > 0);
			Assert.InRange ((Tick () - DateTime.Now).TotalSeconds, 8, 61);

			app.Phone.DeleteWidget (id);
			Assert.DoesNotContain ("alarm ", app.Phone.Scheduled ());
		}

		[Theory]
		[InlineData ("10 minutes")]
		[InlineData ("15 minutes")]
		public void UpdateIntervalsUnder30MinutesAreRaisedTo30 (string interval)
		{
			using var app = NewApp ();
			var id = PlaceWidget (app, "AppWidget4x1", updateInterval: interval);

			Assert.Equal (WidgetUtils.WidgetUpdateTime.MINUTES_30, WidgetUtils.Instance.GetWidgetByID (id).updateMinutes);
		}

		[Fact]
		public void ADeletedWidgetIsRemoved ()
		{
			using var app = NewApp ();
			var id = PlaceWidget (app, "AppWidget2x2Rain");
			Assert.True (WidgetUtils.Instance.WidgetExists (id));

			app.Phone.DeleteWidget (id);

			Assert.False (WidgetUtils.Instance.WidgetExists (id));
		}
	}
}
