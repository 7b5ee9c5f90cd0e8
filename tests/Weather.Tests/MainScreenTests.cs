/*
 * Drives the whole app through AppHarness. Most tests store a city under CURRENT_CITY before
 * Phone.Start, so the launcher reaches the main screen instead of the wizard. They then tap, type
 * and read the rendered screen as text. The weather the app downloaded is read back from
 * CURRENT_WEATHER as a WeatherInfo, and expected texts are derived from it, so assertions follow
 * whatever the test server answered. Search and Count are shared steps; Search is internal and so
 * is visible to the other test classes of the assembly. Each test makes its own harness and
 * disposes it with using.
 */
using Android.Widget;
using AndroidHost;
using Newtonsoft.Json;
using WeatherPortableLibrary.Data;
using Xunit;
using Preferences = Xamarin.Essentials.Preferences;

namespace Weather.Tests
{
	/// <summary>The main screen, started by the launcher through the splash, with its tabs and the city it shows.</summary>
	public class MainScreenTests
	{
		/// <summary>
		/// The city must be stored before Start, because startup reads CURRENT_CITY; without it the
		/// wizard opens (see FirstStartRunsTheWizard). The harness is returned undisposed, so the
		/// caller owns it and wraps it in using.
		/// </summary>
		static AppHarness WithCity (string json)
		{
			var app = new AppHarness ();
			Preferences.Set ("CURRENT_CITY", json);
			app.Phone.Start ();
			return app;
		}

		/// <summary>The user searches from the main screen and picks the city.</summary>
		internal static void Search (AppHarness app, string typed, string city)
		{
			// Opens the search screen and fills its searchView. The city is then picked by tapping
			// the row that shows its name, so city must be the exact text of a result row.
			app.Phone.Tap ("main_search");
			app.Phone.Type ("searchView", typed);
			app.Phone.Tap (city);
		}

		/// <summary>
		/// City JSON in the shape kept under CURRENT_CITY: the Id is a string, the coordinates are
		/// numbers.
		/// </summary>
		internal const string Amsterdam = "{\"Id\":\"2759794\",\"name\":\"Amsterdam\",\"latitude\":52.37403,\"longitude\":4.88969,\"countryCode\":\"NL\"}";

		[Fact]
		public void StartShowsTheChosenCitysWeatherFromTheServer ()
		{
			using var app = WithCity (Amsterdam);
			Assert.IsType<MainActivity> (app.Phone.TopActivity);
			// CURRENT_WEATHER is written by the app after its download, so it holds the server's
			// answer that the screen must match.
			var weather = JsonConvert.DeserializeObject<WeatherInfo> (Preferences.Get ("CURRENT_WEATHER", ""));
			Assert.Equal ("Europe/Amsterdam", weather.timezone);
			Assert.Equal ("Amsterdam", ((TextView) app.Phone.Find ("main_city")).Text);
			// Both texts are parsed with the invariant culture and compared to one decimal place.
			// For example, a stored 12.34 and a shown 12.3 both round to 12.3 and pass.
			Assert.Equal (double.Parse (weather.temperature, System.Globalization.CultureInfo.InvariantCulture), double.Parse (((TextView) app.Phone.Find ("tempText")).Text, System.Globalization.CultureInfo.InvariantCulture), 1);
		}

		[Fact]
		public void FirstStartRunsTheWizard ()
		{
			using var app = new AppHarness ();
			app.Phone.Start ();
			// With nothing under CURRENT_CITY, the start ends on the wizard rather than the main
			// screen.
			Assert.IsType<Weather.Wizard.StartWizard> (app.Phone.TopActivity);
		}

		[Fact]
		public void ACitySearchedFromTheMainScreenIsShown ()
		{
			using var app = WithCity (Amsterdam);
			Search (app, "Pari", "Paris");
			Assert.IsType<MainActivity> (app.Phone.TopActivity);
			// Both the stored city and the stored weather change, so picking a city reloads the
			// weather, not only the title.
			Assert.Equal ("Paris", PreferenceUtilsCity ());
			Assert.Equal ("Europe/Paris", JsonConvert.DeserializeObject<WeatherInfo> (Preferences.Get ("CURRENT_WEATHER", "")).timezone);
		}

		[Fact]
		public void MyLocationIsTheLocatedPlaceOnEveryTab ()
		{
			using var app = WithCity (Amsterdam);
			// A faked fix; tapping My location in the search list must resolve it to the city name
			// shown on home.
			app.Phone.SetLocation (40.75, -73.9);
			app.Phone.Tap ("main_search");
			app.Phone.Tap ("My location");
			Assert.Equal ("New York", ((TextView) app.Phone.Find ("main_city")).Text);
			// The notifications and the server's alerts follow it too.
			Assert.Equal ("New York", Weather.General.NotificationUtils.Instance.GetCurrentNotificationInfo ().city.name);
			// The server's registration for this device's Firebase id must hold the located
			// latitude, written as a quoted string in its JSON.
			Assert.Contains ("\"latitude\":\"40.75\"", app.Server.Registrations [Weather.General.PreferenceUtils.Instance.GetFirebaseId ()]);
			app.Phone.Tap ("navigation_webcam");
			Assert.Contains ("text_webcam_name \"New York\"", app.Phone.Screen ());
		}

		[Fact]
		public void MyLocationNeverLocatedGetsNoWeather ()
		{
			// A tracking city with no coordinates, so only a location fix can give it weather.
			const string myLocation = "{\"Id\":\"-1\",\"name\":\"My location\",\"tracklocation\":true}";
			// The permission refused: the app asks for it, and shows no weather of 0,0.
			using (var app = new AppHarness ()) {
				app.Phone.SetPermission (Android.Manifest.Permission.AccessFineLocation, false);
				app.Phone.SetPermission (Android.Manifest.Permission.AccessCoarseLocation, false);
				Preferences.Set ("CURRENT_CITY", myLocation);
				app.Phone.Start ();
				// An empty temperature text means no weather was loaded for the missing position.
				Assert.Equal ("", ((TextView) app.Phone.Find ("tempText")).Text);
				Assert.DoesNotContain ("snackbar", app.Phone.Screen ());
			}
			// GPS off: the location settings are offered.
			using (var app = new AppHarness ()) {
				app.Phone.SetGps (false);
				Preferences.Set ("CURRENT_CITY", myLocation);
				app.Phone.Start ();
				Assert.DoesNotContain ("snackbar", app.Phone.Screen ());
				app.Phone.Tap ("Yes");
				// ExternalActivity holds the intent the app sent outside itself, here the system
				// location settings.
				Assert.Equal (Android.Provider.Settings.ActionLocationSourceSettings, app.Phone.ExternalActivity.Action);
			}
			// GPS off after the search located the phone (its availability is kept): the settings
			// are offered, and home and the tabs keep the city shown.
			using (var app = WithCity (Amsterdam)) {
				app.Phone.Tap ("main_search");
				// GPS is switched off after the search screen opened and before My location is
				// tapped.
				app.Phone.SetGps (false);
				app.Phone.Tap ("My location");
				// The stored city stays Amsterdam, so home keeps showing the city it had.
				Assert.Equal ("Amsterdam", PreferenceUtilsCity ());
				app.Phone.Tap ("Yes");
				Assert.Equal (Android.Provider.Settings.ActionLocationSourceSettings, app.Phone.ExternalActivity.Action);
			}
		}

		[Fact]
		public void TheAirQualityCardShowsItsIndexAndBand ()
		{
			using var app = WithCity (Amsterdam);
			var aqi = JsonConvert.DeserializeObject<WeatherInfo> (Preferences.Get ("CURRENT_WEATHER", "")).aqi.aqi;
			// The index comes from the stored weather; the band is matched as any word, whatever
			// range the index lies in.
			Assert.Matches ("airqualityprogress \"" + aqi + "\" \"\\w+\" \"Air quality\"", app.Phone.Screen ());
		}

		[Fact]
		public void ANotificationsTapOpensItsCity ()
		{
			// Rain is announced for Paris; by the time the user taps it, Amsterdam is shown.
			using var app = WithCity (Amsterdam);
			// Searches Paris, runs the due work of the next 31 s, and pushes a rain message while
			// Paris is current. It then searches Amsterdam, so Amsterdam is the city shown when
			// the notification is tapped.
			foreach (var (typed, city) in new [] { ("Pari", "Paris"), ("Amster", "Amsterdam") }) {
				Search (app, typed, city);
				app.Phone.RunDueWork (System.TimeSpan.FromSeconds (31));
				if (city == "Paris")
					app.Phone.Push (new System.Collections.Generic.Dictionary<string, string> { ["alarmtype"] = "2", ["value"] = "2", ["icon"] = "500", ["timestamp"] = "1" });
			}

			// The tap must bring back the city the notification was made for, with its weather
			// reloaded.
			app.Phone.TapNotification (11124);
			Assert.Equal ("Paris", ((TextView) app.Phone.Find ("main_city")).Text);
			Assert.Equal ("Europe/Paris", JsonConvert.DeserializeObject<WeatherInfo> (Preferences.Get ("CURRENT_WEATHER", "")).timezone);
		}

		static string PreferenceUtilsCity () => Weather.General.PreferenceUtils.Instance.GetCurrentCity ().name;

		[Fact]
		public void TheDaysCardOpensTheForecastTab ()
		{
			using var app = WithCity (Amsterdam);
			app.Phone.Tap ("more5days");
			Assert.Contains ("\"Forecast\" (selected)", app.Phone.Screen ());
		}

		/// <summary>
		/// Counts occurrences by splitting: n occurrences give n+1 parts. For example, "a x b x"
		/// split on "x" gives three parts, so 2.
		/// </summary>
		static int Count (string screen, string text) => screen.Split (text).Length - 1;

		[Fact]
		public void TheForecastShowsTheHoursTheDaysToOpenAnd16Days ()
		{
			using var app = WithCity (Amsterdam);
			app.Phone.Tap ("navigation_forecast");
			// The hourly list shows one row per forecast entry of the stored weather.
			var hours = JsonConvert.DeserializeObject<WeatherInfo> (Preferences.Get ("CURRENT_WEATHER", "")).forecast.Count;
			Assert.Equal (hours, Count (app.Phone.Screen (), "houritem \""));

			app.Phone.Tap ("Daily");
			var days = app.Phone.Screen ();
			Assert.Contains ("TabView \"Daily\" (selected)", days);
			// The daily list shows no HH:mm rows until a day is opened.
			Assert.DoesNotMatch ("hour \"\\d\\d:\\d\\d\"", days);
			// A day opens on its three-hour slots.
			app.Phone.Tap ("hour");
			Assert.Matches ("hour \"\\d\\d:\\d\\d\"", app.Phone.Screen ());

			// The second argument picks which of several matching views is tapped; 1 is the
			// second.
			app.Phone.Tap ("16 days", 1);
			Assert.Equal (16, Count (app.Phone.Screen (), "houritem \""));

			// Home's "Hourly" opens the hours again.
			app.Phone.Tap ("navigation_home");
			app.Phone.Tap ("more24hours");
			Assert.Equal (hours, Count (app.Phone.Screen (), "houritem \""));

			// An hour without a temperature is left out, not shown with the values of the row it reuses.
			var weather = JsonConvert.DeserializeObject<WeatherInfo> (Preferences.Get ("CURRENT_WEATHER", ""));
			// Nulling the first hour's temperature in the stored weather, then switching tabs away
			// and back, makes the list re-read it; that hour's row must be gone.
			weather.forecast [0].temperature = null;
			Preferences.Set ("CURRENT_WEATHER", JsonConvert.SerializeObject (weather));
			app.Phone.Tap ("Daily");
			app.Phone.Tap ("Hourly (unlock)");
			Assert.Equal (hours - 1, Count (app.Phone.Screen (), "houritem \""));
		}

		[Fact]
		public void TheDailyForecastIsOfTheCityChosen ()
		{
			using var app = WithCity (Amsterdam);
			app.Phone.Tap ("navigation_forecast");
			app.Phone.Tap ("Daily");
			// Keeps only the text after the first forecast_5days marker, so the comparison covers
			// the daily list alone.
			string Days () => app.Phone.Screen ().Split ("forecast_5days") [1];
			var amsterdam = Days ();

			Search (app, "Lond", "London");
			app.Phone.Tap ("navigation_forecast");
			Assert.NotEqual (amsterdam, Days ());
		}

		[Fact]
		public void TheRainMapAnimatesItsFrames ()
		{
			using var app = WithCity (Amsterdam);
			app.Phone.Tap ("navigation_map");
			// Takes the first rain_ layer that has raster-opacity=1 within the same entry (no
			// semicolon between them), which is the visible frame.
			string Shown () => System.Text.RegularExpressions.Regex.Match (app.Phone.Screen (), "(rain_\\d+)[^;]*raster-opacity=1").Groups [1].Value;
			var first = Shown ();
			Assert.NotEmpty (first);
			// Real time passes and SettleNow runs the UI loop; afterwards a different frame must
			// be the opaque one.
			System.Threading.Thread.Sleep (700);
			app.Phone.SettleNow ();
			Assert.NotEqual (first, Shown ());
		}

		[Fact]
		public void TheForecastsPageIsSharedAsAnImage ()
		{
			using var app = WithCity (Amsterdam);
			// The share button is hidden on home and appears on the forecast tab.
			Assert.False (app.Phone.Find ("main_share").IsShown);
			app.Phone.Tap ("navigation_forecast");
			app.Phone.Tap ("main_share");
			var chooser = app.Phone.ExternalActivity.ToString ();
			// The chooser must carry a .jpg under the harness's data directory and the city as
			// title. app.Data is escaped because it is a path placed inside a regex.
			Assert.Matches ("STREAM=" + System.Text.RegularExpressions.Regex.Escape (app.Data) + "\\S*\\.jpg, android.intent.extra.TITLE=Amsterdam", chooser);

			// The five days page has no image to share.
			app.Phone.Back ();
			app.Phone.Tap ("Daily");
			app.Phone.Tap ("main_share");
			Assert.Contains ("snackbar_text \"Sharing failed\"", app.Phone.Screen ());
		}

		[Fact]
		public void APurchaseFromTheSettingsHidesTheHomeBanners ()
		{
			using var app = WithCity (Amsterdam);
			app.Phone.Tap ("main_settings");
			app.Phone.Back ();
			// Both home banners are present and have no gone marker while nothing is bought.
			Assert.Equal (2, Count (app.Phone.Screen (), "AdView [ad: banner, not loaded]\n"));

			app.Phone.Tap ("main_settings");
			// The purchase is recorded while settings is open, so the return to home must hide
			// both banners.
			Plugin.InAppBilling.InAppBillingImplementation.SetOwnedPurchaseForTest ("nl.norrenex.weather.1yearsub", Plugin.InAppBilling.ItemType.Subscription);
			app.Phone.Back ();
			Assert.Equal (2, Count (app.Phone.Screen (), "AdView [ad: banner, not loaded] (gone)"));
		}

		[Fact]
		public void TheDaysForecastIsKeptForAnHour ()
		{
			using var app = WithCity (Amsterdam);
			app.Phone.Tap ("navigation_forecast");
			app.Phone.Tap ("Daily");
			// The first "hour" view holds the label of the first day listed.
			string FirstDay () => ((TextView) app.Phone.Find ("hour")).Text;
			var today = FirstDay ();

			// Three days on, the server has other days; the forecast shown stays until it is an hour old.
			var later = System.DateTimeOffset.UtcNow.AddDays (3);
			// The server's clock moves three days ahead, so a new request would get later days.
			app.Server.Clock = () => later;
			app.Phone.Tap ("Hourly (unlock)");
			app.Phone.Tap ("Daily");
			// The cached days are still shown, so no new request was made.
			Assert.Equal (today, FirstDay ());

			// Back-dating FORECAST_16DAYSTIME by 61 minutes makes it older than an hour, so the
			// next switch to Daily fetches again and shows the server's later days.
			Preferences.Set ("FORECAST_16DAYSTIME", System.DateTime.Now.AddMinutes (-61));
			app.Phone.Tap ("Hourly (unlock)");
			app.Phone.Tap ("Daily");
			Assert.NotEqual (today, FirstDay ());
		}

		[Fact]
		public void EditHomeRemovesAndAddsCardsOnHome ()
		{
			using var app = WithCity (Amsterdam);
			// The default cards, in their order: next 24 hours, charts, rain radar, days, air quality, sun and earthquakes.
			Assert.Matches ("weathercards(.|\n)*pager_weatherstats(.|\n)*pager_rainradar(.|\n)*weathercardsday(.|\n)*airqualityprogress(.|\n)*sunrise_value(.|\n)*recyclerearthquakes", app.Phone.Screen ());

			// Opens the edit-home screen.
			app.Phone.Tap ("EditButton1");
			// The fifth, air quality, goes; the six left are followed by the cards to add: air quality, next hours and pollen.
			app.Phone.Tap ("imageViewDeleteAdd", 4);
			// Six cards are kept at indices 0 to 5 and air quality is now at 6, so index 7 is next
			// hours; it is added at the end of home.
			app.Phone.Tap ("imageViewDeleteAdd", 7);
			app.Phone.Back ();

			var home = app.Phone.Screen ();
			Assert.DoesNotContain ("airqualityprogress", home);
			// The added card comes after the last kept card.
			Assert.Matches ("recyclerearthquakes(.|\n)*weathercards", home);
			// The new cards show the weather.
			Assert.Matches ("sunrise_value \"\\d", home);
		}

		[Fact]
		public void AUnitChangedInSettingsIsShownOnHome ()
		{
			using var app = WithCity (Amsterdam);
			var weather = JsonConvert.DeserializeObject<WeatherInfo> (Preferences.Get ("CURRENT_WEATHER", ""));
			var celsius = weather.temperature;
			app.Phone.Tap ("main_settings");
			// Celsius is the unit before any change.
			Assert.Contains ("\"Celsius (°C)\"", app.Phone.Screen ());
			app.Phone.Tap ("temperature_key");
			app.Phone.Tap ("Fahrenheit (°F)");
			Assert.Contains ("\"Fahrenheit (°F)\"", app.Phone.Screen ());
			app.Phone.Tap ("distance_key");
			app.Phone.Tap ("Miles (mi)");
			app.Phone.Back ();

			// Kilometres are converted to miles by 1.609344 and rounded. For example, 87.4 km
			// gives 54.31, shown as "54 mi".
			var miles = System.Math.Round (weather.earthquakes [0].distance / 1.609344);
			Assert.Equal (miles + " mi", ((TextView) app.Phone.Find ("earthquake_distance")).Text);

			// For example, 12.3 °C gives 12.3 * 9 / 5 + 32 = 54.14, shown with one decimal as
			// 54.1.
			var fahrenheit = float.Parse (celsius, System.Globalization.CultureInfo.InvariantCulture) * 9 / 5 + 32;
			Assert.Equal (fahrenheit.ToString ("F1", System.Globalization.CultureInfo.InvariantCulture), ((TextView) app.Phone.Find ("tempText")).Text);
			Assert.Equal ("°F", ((TextView) app.Phone.Find ("tempunit")).Text);
		}
	}
}
