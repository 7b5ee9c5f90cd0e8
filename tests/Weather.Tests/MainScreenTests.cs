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
		static AppHarness WithCity (string json)
		{
			var app = new AppHarness ();
			Preferences.Set ("CURRENT_CITY", json);
			app.Phone.Start ();
			return app;
		}

		const string Amsterdam = "{\"Id\":\"2759794\",\"name\":\"Amsterdam\",\"latitude\":52.37403,\"longitude\":4.88969,\"countryCode\":\"NL\"}";

		[Fact]
		public void StartShowsTheChosenCitysWeatherFromTheServer ()
		{
			using var app = WithCity (Amsterdam);
			Assert.IsType<MainActivity> (app.Phone.TopActivity);
			var weather = JsonConvert.DeserializeObject<WeatherInfo> (Preferences.Get ("CURRENT_WEATHER", ""));
			Assert.Equal ("Europe/Amsterdam", weather.timezone);
			Assert.Equal ("Amsterdam", ((TextView) app.Phone.Find ("main_city")).Text);
			Assert.StartsWith (((int) float.Parse (weather.temperature, System.Globalization.CultureInfo.InvariantCulture)).ToString (), ((TextView) app.Phone.Find ("tempText")).Text);
		}

		[Fact]
		public void FirstStartRunsTheWizard ()
		{
			using var app = new AppHarness ();
			app.Phone.Start ();
			Assert.IsType<Weather.Wizard.StartWizard> (app.Phone.TopActivity);
		}

		[Fact]
		public void ACitySearchedFromTheMainScreenIsShown ()
		{
			using var app = WithCity (Amsterdam);
			app.Phone.Tap ("main_search");
			app.Phone.Type ("searchView", "Pari");
			app.Phone.Tap ("Paris");
			Assert.IsType<MainActivity> (app.Phone.TopActivity);
			Assert.Equal ("Paris", PreferenceUtilsCity ());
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

		[Fact]
		public void TheForecastTabsTurnItsPages ()
		{
			using var app = WithCity (Amsterdam);
			app.Phone.Tap ("navigation_forecast");
			app.Phone.Tap ("Daily");
			var screen = app.Phone.Screen ();
			Assert.Contains ("TabView \"Daily\" (selected)", screen);
			Assert.Contains ("forecast_5days", screen);
		}
	}
}
