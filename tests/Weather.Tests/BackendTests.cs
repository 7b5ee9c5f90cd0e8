using System;
using System.Linq;
using Newtonsoft.Json;
using Weather.Data;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.Services;
using Xunit;

namespace Weather.Tests
{
	/// <summary>The app's calls to its back-end, through the services and Globals' URLs, against the server stand-in.</summary>
	public class BackendTests
	{
		[Fact]
		public void SearchByTextFindsTheCityByName ()
		{
			using var app = new AppHarness ();
			var cities = app.Await (SearchLocationService.Instance.searchCitiesByText ("amster"));
			Assert.Equal ("Amsterdam", cities.First ().name);
			Assert.Equal ("NL", cities.First ().countryCode);
		}

		[Fact]
		public void SearchByLocationFindsTheNearestFirst ()
		{
			using var app = new AppHarness ();
			// Just outside Rotterdam, nearer to it than to The Hague.
			var cities = app.Await (SearchLocationService.Instance.searchCitiesByLocation (51.90, 4.50));
			Assert.Equal ("Rotterdam", cities [0].name);
		}

		[Fact]
		public void ForecastHasHourlyAndDailyEntries ()
		{
			using var app = new AppHarness ();
			var forecast = app.Await (WeatherService.Instance.GetForecastAsync (52.37403, 4.88969));
			Assert.NotEmpty (forecast.forecast3hours);
			Assert.NotEmpty (forecast.forecastdays);
			// Days must come in increasing date order. This needs at least two daily entries, or
			// the index throws.
			Assert.True (forecast.forecastdays [1].localtime.Date > forecast.forecastdays [0].localtime.Date);
		}

		[Fact]
		public void WebcamsAreFoundNearAPoint ()
		{
			using var app = new AppHarness ();
			var cams = app.Await (WebcamService.Instance.GetWebcamsByLocation (48.85, 2.35));
			Assert.Equal ("Paris", cams [0].city);
			// Image links must point at the server that the harness started.
			Assert.StartsWith (app.Server.BaseUrl, cams [0].currentImageUrl);
		}

		[Fact]
		public void CurrentWeatherIsFilledForThePlaceAsked ()
		{
			using var app = new AppHarness ();
			// The place part as WidgetInfo.getBaseUrlPart builds it.
			var json = app.Await (Utils.Instance.StringFromStreamCallAsync (Globals.Instance.WeatherURL () + "51.50853/-0.12574?id=2643743", default));
			var weather = JsonConvert.DeserializeObject<WeatherInfo> (json);

			Assert.Equal ("Europe/London", weather.timezone);
			// The temperature stays a string and must parse with the invariant culture, whatever
			// the machine's culture.
			Assert.True (float.TryParse (weather.temperature, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _));
			Assert.NotEmpty (weather.forecast);
			Assert.NotEmpty (weather.forecast5d);
		}

		[Fact]
		public void AWrongKeyGivesApiException401 ()
		{
			// The server expects a key the app does not send, so every call is refused.
			using var app = new AppHarness (serverKey: "another-key");
			var e = Assert.Throws<ApiException> (() => app.Await (SearchLocationService.Instance.searchCitiesByText ("Paris")));
			// The refusal must reach the caller as ApiException carrying the HTTP status.
			Assert.Equal (401, e.StatusCode);
		}
	}
}
