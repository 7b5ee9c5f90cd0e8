/*
 * ResultCaller stands in for the main screen. Start sets Target and NeedCity, OnCreate clears the
 * earlier result and starts the target for a result, and OnActivityResult keeps the code and
 * intent in static fields. The tests then drive the city search (by text, last used, map and GPS)
 * and the first-run wizard through AppHarness. They check the city handed back and the preferences
 * written. Because the fields are static, they must be set before the activity is created, and
 * each new ResultCaller replaces the previous result.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Newtonsoft.Json;
using Weather.General;
using WeatherPortableLibrary.Data;
using Xunit;

namespace Weather.Tests
{
	/// <summary>A caller that starts the screen under test for a result, as the main screen does, and keeps what comes back.</summary>
	[Activity]
	public class ResultCaller : Activity
	{
		/// <summary>
		/// Static so a test can set them before the activity exists and read them after it has
		/// finished.
		/// </summary>
		public static Type Target;
		public static bool NeedCity;
		public static Result? Code;
		public static Intent Data;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// Cleared first, so a result left from an earlier run cannot satisfy a test's asserts.
			Code = null;
			Data = null;
			// The NEED_CITY extra carries NeedCity to the target; request code 1 is not checked
			// when the result comes back.
			StartActivityForResult (new Intent (this, Target).PutExtra (SearchCityActivty.NEED_CITY, NeedCity), 1);
		}

		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			// Every result is kept, whatever its request code.
			Code = resultCode;
			Data = data;
		}

		/// <summary>The city handed back as JSON under "selectedcity".</summary>
		public static City City => JsonConvert.DeserializeObject<City> (Data.GetStringExtra ("selectedcity"));

		/// <summary>
		/// The statics are set before the start, because OnCreate reads them.
		/// </summary>
		public static void Start (AppHarness app, Type target, bool needCity = false)
		{
			Target = target;
			NeedCity = needCity;
			app.Phone.StartActivity (nameof (ResultCaller));
		}
	}

	/// <summary>Searching a city (by text, last used, on the map) and the first-run wizard, as the user drives them.</summary>
	public class SearchWizardTests
	{
		[Fact]
		public void ATextSearchListsTheServersMatchesAndThePickedCityGoesBack ()
		{
			using var app = new AppHarness ();
			ResultCaller.Start (app, typeof (SearchCityActivty));
			app.Phone.Type ("searchView", "Pari");
			Assert.Contains ("textViewCity \"Paris\"", app.Phone.Screen ());
			// The server's matches replace the bundled list, which is the list that contains
			// Tokyo.
			Assert.DoesNotContain ("Tokyo", app.Phone.Screen ());

			app.Phone.Tap ("Paris");
			Assert.Equal (Result.Ok, ResultCaller.Code);
			Assert.Equal (("2988507", "Paris"), (ResultCaller.City.Id, ResultCaller.City.name));
			// The picked city is also recorded first in the last-used list.
			Assert.Equal ("Paris", PreferenceUtils.Instance.GetLastUsedCities () [0].name);
		}

		[Fact]
		public void DeleteAllEmptiesTheLastUsedListAfterItsConfirm ()
		{
			using var app = new AppHarness ();
			PreferenceUtils.Instance.AddLastCity (new City { Id = "2759794", name = "Amsterdam", latitude = 52.37403, longitude = 4.88969 });
			app.Phone.StartActivity (nameof (SearchCityActivty));
			app.Phone.Tap ("radio_lastused");
			Assert.Contains ("Amsterdam", app.Phone.Screen ());

			app.Phone.Tap ("search_delete");
			// The list is emptied only after this confirm.
			app.Phone.Tap ("Yes");
			Assert.Empty (PreferenceUtils.Instance.GetLastUsedCities ());
			var screen = app.Phone.Screen ();
			Assert.Contains ("My location", screen);
			Assert.DoesNotContain ("Amsterdam", screen);
			// Only My location remains; neither the last-used nor the bundled cities are listed.
			Assert.DoesNotContain ("Tokyo", screen);
		}

		[Fact]
		public void TheWizardStoresTheTappedColourAndIconStyleAndEndsWithACity ()
		{
			using var app = new AppHarness ();
			ResultCaller.Start (app, typeof (Weather.Wizard.StartWizard));
			// Index 2 picks the third colour image.
			app.Phone.Tap ("image1", 2);
			app.Phone.Tap ("Style 3");
			// Both are stored as text: the third colour gives "2", while Style 3 is stored as "4".
			Assert.Equal (("2", "4"), (app.Phone.Preference ("theme_key"), app.Phone.Preference ("iconstyle_key")));

			// The first next leads to the city step, and the second opens the search, where
			// Rotterdam is picked.
			app.Phone.Tap ("wizardnext");
			Assert.Contains ("Select your city", app.Phone.Screen ());
			app.Phone.Tap ("wizardnext");
			app.Phone.Tap ("Rotterdam");
			Assert.Equal (Result.Ok, ResultCaller.Code);
			Assert.Equal ("Rotterdam", ResultCaller.City.name);
			// The settings row names the style as the wizard did.
			app.Phone.StartActivity ("SettingsActivity");
			Assert.Contains ("\"Style 3\"", app.Phone.Screen ());
		}

		[Fact]
		public void FewerThanThreeCharactersDoNotSearch ()
		{
			using var app = new AppHarness ();
			app.Phone.StartActivity (nameof (SearchCityActivty));
			// Two characters start no search.
			app.Phone.Type ("searchView", "Pa");
			// The bundled list stays.
			Assert.Contains ("Tokyo", app.Phone.Screen ());
		}

		[Fact]
		public void AMapLongPressWithin6KmOfTheLastOneIsIgnored ()
		{
			using var app = new AppHarness ();
			app.Phone.StartActivity (nameof (SearchCityActivty));
			app.Phone.Tap ("Map");
			app.Phone.TapMap ("mapView", 48.85, 2.35, longPress: true);
			// The last long-press point is stored as "lat;lng".
			Assert.Equal ("48.85;2.35", app.Phone.Preference ("LASTLATLNG_SEARCHMAP"));
			Assert.Contains ("name=Paris", app.Phone.Screen ());

			// About 1.3 km away: ignored; about 11 km away: a new search point.
			app.Phone.TapMap ("mapView", 48.86, 2.36, longPress: true);
			// The stored point is unchanged, so the press made no new search.
			Assert.Equal ("48.85;2.35", app.Phone.Preference ("LASTLATLNG_SEARCHMAP"));
			app.Phone.TapMap ("mapView", 48.95, 2.35, longPress: true);
			Assert.Equal ("48.95;2.35", app.Phone.Preference ("LASTLATLNG_SEARCHMAP"));
		}

		[Fact]
		public void BackWithNeedCityStillReturnsACity ()
		{
			using var app = new AppHarness ();
			ResultCaller.Start (app, typeof (SearchCityActivty), needCity: true);
			// Even with Back, NeedCity makes the search return Ok with a city.
			app.Phone.Back ();
			Assert.Equal (Result.Ok, ResultCaller.Code);
			// The GPS search filled the list, so its first city (the nearest) comes back.
			Assert.Equal ("Amsterdam", ResultCaller.City.name);

			// Without the location, the city used last comes back.
			using var refused = new AppHarness ();
			refused.Phone.SetPermission (Android.Manifest.Permission.AccessFineLocation, false);
			refused.Phone.SetPermission (Android.Manifest.Permission.AccessCoarseLocation, false);
			// This harness has no location, so the city returned comes from this last-used entry.
			PreferenceUtils.Instance.AddLastCity (new City { Id = "2988507", name = "Paris", latitude = 48.85341, longitude = 2.3488 });
			ResultCaller.Start (refused, typeof (SearchCityActivty), needCity: true);
			refused.Phone.Back ();
			Assert.Equal ("Paris", ResultCaller.City.name);
		}

		[Fact]
		public void AMarkerTappedOnTheMapShowsItsCityAndUseChoosesIt ()
		{
			using var app = new AppHarness ();
			ResultCaller.Start (app, typeof (SearchCityActivty));
			app.Phone.Type ("searchView", "Pari");
			app.Phone.Tap ("Map");
			// Without longPress, the tap hits the marker and opens its sheet.
			app.Phone.TapMap ("mapView", 48.85341, 2.3488);
			var sheet = app.Phone.Screen ();
			Assert.Contains ("txtcountryname \"France\"", sheet);
			Assert.Contains ("txtdepartment \"Île-de-France\"", sheet);

			// btnUse hands the marker's city back to the caller.
			app.Phone.Tap ("btnUse");
			Assert.Equal ("Paris", ResultCaller.City.name);
		}

		[Fact]
		public void WithGpsOffTheGpsButtonOffersTheLocationSettings ()
		{
			using var app = new AppHarness ();
			app.Phone.StartActivity (nameof (SearchCityActivty));
			app.Phone.SetGps (false);
			app.Phone.Tap ("imageview");
			Assert.Contains ("Location services are turned off", app.Phone.Screen ());

			app.Phone.Tap ("Yes");
			// The null-conditional makes the assert fail, rather than throw, if no intent was
			// sent.
			Assert.Equal (Android.Provider.Settings.ActionLocationSourceSettings, app.Phone.ExternalActivity?.Action);
		}
	}
}
