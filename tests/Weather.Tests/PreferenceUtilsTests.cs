/*
 * Checks how PreferenceUtils maps stored values to units, formats, theme, icon style and the paid
 * state. Settings-screen values are written as text through PreferenceStore.Current, and wizard
 * values as ints through Xamarin.Essentials Preferences, matching how each screen stores them.
 */
using AndroidHost;
using Weather.General;
using Xunit;
using Preferences = Xamarin.Essentials.Preferences;

namespace Weather.Tests
{
	/// <summary>PreferenceUtils reads what the settings screen (list values, as text) and the wizard (ints) store.</summary>
	public class PreferenceUtilsTests
	{
		[Fact]
		public void ReadsUnitsFormatsAndThemeAsTheScreensStoreThem ()
		{
			using var app = new AppHarness ();
			// A ListPreference keeps its value as text.
			PreferenceStore.Current.Set ("temperature_key", "2");
			PreferenceStore.Current.Set ("wind_key", "4");
			PreferenceStore.Current.Set ("pressure_key", "3");
			PreferenceStore.Current.Set ("time_key", "2");
			PreferenceStore.Current.Set ("dateformat_key", "2");
			// The wizard keeps the tapped colour's and icon style's numbers.
			Preferences.Set ("theme_key", 2);
			Preferences.Set ("iconstyle_key", 3);

			var prefs = PreferenceUtils.Instance;
			// Each stored text maps to one unit; for example, "2" gives FAHRENHEIT and "4" gives
			// BEAUFORT.
			Assert.Equal (WeatherUtils.TempUnits.FAHRENHEIT, prefs.CurrentTempUnit ());
			Assert.Equal (WeatherUtils.WindUnits.BEAUFORT, prefs.CurrentWindUnit ());
			Assert.Equal (WeatherUtils.PressureUnits.INHG, prefs.CurrentPressureUnit ());
			Assert.Equal (WeatherUtils.TimeUnits.HOUR_12, prefs.CurrentTimeUnit ());
			Assert.Equal ("MMM dd", prefs.GetDateMonthFormat ());
			// The stored theme number indexes the list of available themes, so 2 gives the third.
			Assert.Equal (ThemeUtils.Instance.GetAvailableThemes () [2].name, prefs.CurrentTheme ().name);
			Assert.Equal (PreferenceUtils.IconStyle.ICON3D, prefs.GetIconStyle ());
		}

		[Fact]
		public void NothingOrSomethingUnknownStoredGivesTheDefaults ()
		{
			using var app = new AppHarness ();
			// A wind value outside the mapped ones falls back to km/h. The keys left unset give
			// their defaults, and the last-used list is empty, not null.
			PreferenceStore.Current.Set ("wind_key", "9");

			var prefs = PreferenceUtils.Instance;
			Assert.Equal (WeatherUtils.TempUnits.CELCIUS, prefs.CurrentTempUnit ());
			Assert.Equal (WeatherUtils.WindUnits.KM_HOUR, prefs.CurrentWindUnit ());
			Assert.Equal (PreferenceUtils.IconStyle.DEFAULT, prefs.GetIconStyle ());
			Assert.Empty (prefs.GetLastUsedCities ());
		}

		[Fact]
		public void OnlyAnOwnedPurchaseMakesThePaidVersion ()
		{
			using var app = new AppHarness ();
			// A fresh harness holds no purchase, so the app is unpaid.
			Assert.False (PreferenceUtils.Instance.IsPayedVersion ());

			Plugin.InAppBilling.InAppBillingImplementation.SetOwnedPurchaseForTest ("nl.norrenex.weather.1yearsub", Plugin.InAppBilling.ItemType.Subscription);
			Assert.True (PreferenceUtils.Instance.IsPayedVersion ());
		}
	}
}
