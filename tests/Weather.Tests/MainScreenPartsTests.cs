using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using Newtonsoft.Json;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.Services;
using Xunit;
using Fragment = AndroidX.Fragment.App.Fragment;
using Preferences = Xamarin.Essentials.Preferences;

namespace Weather.Tests
{
	/// <summary>
	/// The main screen's parts that run without the main screen: the screens it opens (edit home, alerts, earthquakes),
	/// the favourites and rain map tabs, the webcams, and the home cards, each hosted as the main screen would host it.
	/// </summary>
	public class MainScreenPartsTests
	{
		/// <summary>Hosts one fragment as a tab of the main screen would be hosted; the test sets Make first.</summary>
		[Activity (Label = "host")]
		public class FragmentHostActivity : AppCompatActivity
		{
			public static Func<Fragment> Make;

			protected override void OnCreate (Bundle savedInstanceState)
			{
				base.OnCreate (savedInstanceState);
				SetContentView (new FrameLayout (this) { Id = 1 });
				SupportFragmentManager.BeginTransaction ().Replace (1, Make ()).Commit ();
			}
		}

		/// <summary>A fragment that shows one home card, inflated and updated as the home screen does.</summary>
		class CardHostFragment : Fragment
		{
			readonly Func<Activity, Cards.CardBase> make;

			public CardHostFragment (Func<Activity, Cards.CardBase> make) { this.make = make; }

			public Cards.CardBase Card { get; private set; }

			public override Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
			{
				var root = new LinearLayout (Context);
				Card = make (Activity);
				root.AddView (Card.Inflate (this, root));
				return root;
			}
		}

		/// <summary>The main screen's part: the city chosen and its weather loaded from the server, as CURRENT_CITY and CURRENT_WEATHER.</summary>
		static WeatherInfo ChooseCity (AppHarness app, string name)
		{
			var city = app.Await (SearchLocationService.Instance.searchCitiesByText (name)).First ();
			var url = Globals.Instance.WeatherURL () + FormattableString.Invariant ($"{city.latitude}/{city.longitude}?id={city.Id}");
			var json = app.Await (Utils.Instance.StringFromStreamCallAsync (url, default));
			Preferences.Set ("CURRENT_CITY", JsonConvert.SerializeObject (city));
			Preferences.Set ("CURRENT_WEATHER", json);
			return JsonConvert.DeserializeObject<WeatherInfo> (json);
		}

		static T Host<T> (AppHarness app, T fragment) where T : Fragment
		{
			FragmentHostActivity.Make = () => fragment;
			app.Phone.StartActivity (nameof (FragmentHostActivity));
			return fragment;
		}

		/// <summary>Lets the app's downloads finish: the UI loop runs until the screen shows the text (at most 10 s).</summary>
		static string ScreenWith (AppHarness app, string text)
		{
			var until = DateTime.Now.AddSeconds (10);
			while (!app.Phone.Screen ().Contains (text) && DateTime.Now < until) {
				Thread.Sleep (50);
				app.Phone.Settle ();
			}
			return app.Phone.Screen ();
		}

		[Fact]
		public void AlertsShowTheCurrentWeathersAlerts ()
		{
			using var app = new AppHarness ();
			var weather = new WeatherInfo { severeAlerts = new List<WeatherAlertInfo> {
				new WeatherAlertInfo { alarmcode = 105, severity = WeatherAlertInfo.Severity.MODERATE, title = "Wind warning", description = "Gusts up to 90 km/h." },
			} };
			Preferences.Set ("CURRENT_WEATHER", JsonConvert.SerializeObject (weather));

			app.Phone.StartActivity ("AlertActivity");
			var screen = app.Phone.Screen ();
			Assert.Contains ("title \"Wind warning\"", screen);
			Assert.Contains ("description \"Gusts up to 90 km/h.\"", screen);
		}

		[Fact]
		public void EarthquakesShowTheCurrentWeathersQuakes ()
		{
			using var app = new AppHarness ();
			var weather = new WeatherInfo { earthquakes = new List<Earthquake> {
				new Earthquake { magnitude = 4.2, distance = 87.4, timestamp = "1700000000", title = "M 4.2 - Central Italy" },
			} };
			Preferences.Set ("CURRENT_WEATHER", JsonConvert.SerializeObject (weather));

			app.Phone.StartActivity ("EarthquakesActivity");
			var screen = app.Phone.Screen ();
			Assert.Contains ("earthquake_title \"M 4.2 - Central Italy\"", screen);
			Assert.Contains ("earthquake_distance \"87 km\"", screen);
		}

		[Fact]
		public void FavouritesAddTheCurrentCityWithItsWeather ()
		{
			using var app = new AppHarness ();
			var weather = ChooseCity (app, "Rotterdam");
			Host (app, new FavoriteFragment ());

			app.Phone.Tap ("addfavo");
			var screen = app.Phone.Screen ();
			Assert.Contains ("cityName \"Rotterdam\"", screen);
			Assert.Contains ("degreeText \"" + WeatherUtils.Instance.GetDisplayTemperature (weather.temperature) + "\"", screen);
		}

		/// <summary>Five favourites stored, and Rotterdam chosen as the sixth, on the favourites tab.</summary>
		static void FiveFavouritesAndASixthChosen (AppHarness app)
		{
			var five = new[] { "Amsterdam", "Paris", "London", "Berlin", "Madrid" }
				.Select (n => new FavoriteInfo (app.Await (SearchLocationService.Instance.searchCitiesByText (n)).First ())).ToList ();
			Preferences.Set ("FAVO_LIST", JsonConvert.SerializeObject (five));
			ChooseCity (app, "Rotterdam");
			Host (app, new FavoriteFragment ());
		}

		[Fact]
		public void FavouritesRefuseASixthCityWhileUnpaid ()
		{
			using var app = new AppHarness ();
			FiveFavouritesAndASixthChosen (app);

			app.Phone.Tap ("addfavo");
			Assert.Contains (Application.Context.GetString (Resource.String.favlimitreachedpay), app.Phone.Screen ());
			Assert.Equal (5, FavoUtils.Instance.GetFavoCityIDList ().Count);
			Assert.DoesNotContain ("\"Rotterdam\"", app.Phone.Screen ());
		}

		[Fact]
		public void APaidUserKeepsASixthFavourite ()
		{
			using var app = new AppHarness ();
			Plugin.InAppBilling.InAppBillingImplementation.SetOwnedPurchaseForTest ("nl.norrenex.weather.1yearsub", Plugin.InAppBilling.ItemType.Subscription);
			FiveFavouritesAndASixthChosen (app);

			app.Phone.Tap ("addfavo");
			Assert.Contains ("cityName \"Rotterdam\"", app.Phone.Screen ());
			Assert.Equal (6, FavoUtils.Instance.GetFavoCityIDList ().Count);
		}

		[Fact]
		public void RainMapShowsTheServersRadarFrames ()
		{
			using var app = new AppHarness ();
			ChooseCity (app, "Amsterdam");
			Host (app, new RainMapFragment ());

			var screen = ScreenWith (app, "raster-opacity=1");
			// Thirteen past frames and three of the coming half hour, each a layer of tiles on the server's host.
			Assert.Equal (16, screen.Split ("rain_").Length - 1);
			Assert.Contains ("tiles " + app.Server.BaseUrl + "weather/apiv1/map/tiles/radar/", screen);
			Assert.Contains ("map at 52.37", screen);
			// Leaving the tab stops the frames.
			app.Phone.Back ();
		}

		[Fact]
		public void WebcamsAreListedForTheCity ()
		{
			using var app = new AppHarness ();
			ChooseCity (app, "Paris");
			var webcams = Host (app, new WebcamFragment ());

			app.Await (webcams.UpdateWebcams ().ContinueWith (t => true));
			var screen = ScreenWith (app, "text_webcam_name \"Paris\"");
			Assert.Contains ("text_webcam_name \"Paris\"", screen);
			Assert.Contains ("webcamimage image " + app.Server.BaseUrl + "weather/apiv1/webcams/image/", screen);
		}

		[Fact]
		public void HoursCardListsTheComingHours ()
		{
			using var app = new AppHarness ();
			var weather = ChooseCity (app, "Amsterdam");
			var host = Host (app, new CardHostFragment (a => new Cards.HoursCard (a, null)));

			host.Card.Update (weather);
			app.Phone.Settle ();
			var screen = app.Phone.Screen ();
			Assert.Equal (5, screen.Split ("houritem").Length - 1);
			// The hour already started on the city's clock is skipped.
			int first = TimeZoneInfo.ConvertTime (DateTime.Now, TimeZoneInfo.FindSystemTimeZoneById (weather.timezone)) >= weather.forecast [0].localtime ? 1 : 0;
			Assert.Contains ("houritem \"" + weather.forecast [first].localtime.ToString ("HH:mm") + "\"", screen);
		}

		[Fact]
		public void RainCardShowsTheLiveRadarOfTheCity ()
		{
			using var app = new AppHarness ();
			var city = JsonConvert.DeserializeObject<City> (JsonConvert.SerializeObject (app.Await (SearchLocationService.Instance.searchCitiesByText ("Berlin")).First ()));
			ChooseCity (app, "Berlin");
			Host (app, new CardHostFragment (a => new Cards.RainCard (a)));

			var screen = ScreenWith (app, "_" + city.Id + ".gif");
			Assert.Matches ("radarimage image .*live_\\d{6}_" + city.Id + "\\.gif", screen);
			Assert.Contains ("rainindicator", screen);
			// The title follows the page: the live radar first, then the snow forecast.
			Assert.Contains ("raintext \"Rain forecast\"", screen);
			((Google.Android.Material.Tabs.TabLayout) app.Phone.Find ("rainindicator")).GetTabAt (1).Select ();
			app.Phone.Settle ();
			Assert.Contains ("raintext \"Snow forecast\"", app.Phone.Screen ());
		}

		[Fact]
		public void WindChartShowsTheComingHoursInTheUsersUnit ()
		{
			using var app = new AppHarness ();
			var weather = ChooseCity (app, "Amsterdam");
			var host = Host (app, new CardHostFragment (a => new Cards.WeatherChartsCard (a)));
			host.Card.Update (weather);
			app.Phone.Settle ();

			// The second tab is the rain chart, in millimetres.
			var tabs = (Google.Android.Material.Tabs.TabLayout) app.Phone.Find ("graphindicator");
			tabs.GetTabAt (1).Select ();
			app.Phone.Settle ();
			Assert.Contains ("graphtitle \"Precipitation ( mm ) ", app.Phone.Screen ());

			// The third tab is the wind chart.
			tabs.GetTabAt (2).Select ();
			app.Phone.Settle ();

			Assert.Contains ("graphtitle \"Wind speed ( km/h ) \"", app.Phone.Screen ());
			var wind = (MikePhil.Charting.Charts.LineChart) app.Phone.Find ("chart");
			var set = (MikePhil.Charting.Data.DataSet) wind.Data.DataSets [0];
			Assert.Equal (10, set.EntryCount);
			Assert.Equal (double.Parse (WeatherUtils.Instance.GetDisplayWind (weather.forecast [0].windspeed, 1), System.Globalization.CultureInfo.InvariantCulture), set.GetEntryForIndex (0).GetY (), 1);
		}

		[Fact]
		public void AShownInterstitialIsDroppedAndItsTimeKept ()
		{
			using var app = new AppHarness ();
			app.Phone.StartActivity ("AlertActivity");
			var ads = InterstitialUtils.Instance;
			ads.init ();
			ads.setIntialized (true);
			// Past the first day of use and the minute after the last ad.
			Preferences.Set ("FIRST_USED", DateTime.Now.AddDays (-2));
			Preferences.Set ("LAST_SHOWN_AD", DateTime.Now.AddHours (-1));

			ads.loadInterstitialAd (app.Phone.TopActivity, InterstitialUtils.AdAction.AD_FORECAST);
			app.Phone.Settle ();
			Assert.True (ads.canShowInterstitialAd ());
			ads.TryShowInterstitialAd (app.Phone.TopActivity);
			app.Phone.Settle ();

			Assert.False (ads.canShowInterstitialAd ());
			Assert.True ((DateTime.Now - Preferences.Get ("LAST_SHOWN_AD", DateTime.MinValue)).TotalMinutes < 1);
		}
	}
}
