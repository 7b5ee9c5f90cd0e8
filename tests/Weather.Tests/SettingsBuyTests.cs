/*
 * Drives the settings, buy and licence screens through the AppHarness phone by tapping preference
 * keys or visible labels, the way a user would. Each test builds its own harness and disposes it
 * at the end. The results are read back from three places: stored preferences, the rendered screen
 * text, and the PreferenceUtils singleton.
 */
using System.Linq;
using Android.Webkit;
using Weather.General;
using Xunit;

namespace Weather.Tests
{
	/// <summary>The settings screen and its dialogs, buying, and the licence screen, driven as the launcher does.</summary>
	public class SettingsBuyTests
	{
		[Fact]
		public void TheThemeDialogStoresThePickedThemeAndRefusesAPaidOne ()
		{
			using var app = new AppHarness ();
			app.Phone.StartActivity ("SettingsActivity");
			app.Phone.Tap ("theme_key");
			app.Phone.Tap ("New Leaf");
			app.Phone.Tap ("OK");
			// The theme preference holds the theme's position in the available list as text, which
			// is why New Leaf reads back as "1".
			Assert.Equal ("1", app.Phone.Preference ("theme_key"));
			Assert.Contains ("\"New Leaf\"", app.Phone.Screen ());

			// A premium theme offers the purchase and is not picked.
			app.Phone.Tap ("theme_key");
			app.Phone.Tap ("Black");
			Assert.Contains ("This theme is part of the paid version", app.Phone.Screen ());
			// Cancel closes only the purchase offer; OK then closes the theme dialog, and the two
			// checks below confirm that neither the current theme nor the stored index became
			// Black.
			app.Phone.Tap ("Cancel");
			app.Phone.Tap ("OK");
			Assert.NotEqual ("Black", PreferenceUtils.Instance.CurrentTheme ().name);
			Assert.NotEqual (ThemeUtils.Instance.GetAvailableThemes ().FindIndex (t => t.name == "Black").ToString (), app.Phone.Preference ("theme_key"));
		}

		[Fact]
		public void TheLanguageChosenHoldsAfterARestart ()
		{
			using var app = new AppHarness ();
			app.Phone.StartActivity ("SettingsActivity");
			app.Phone.Tap ("language_key");
			app.Phone.Tap ("Nederlands");

			app.Restart ();
			// A current city is set before Start so the main screen has a place to show hours for;
			// the Dutch weekday match passes only if the language survived the restart.
			Xamarin.Essentials.Preferences.Set ("CURRENT_CITY", MainScreenTests.Amsterdam);
			app.Phone.Start ();
			Assert.Matches ("houritem \"(ma|di|wo|do|vr|za|zo)\"", app.Phone.Screen ());
		}

		[Fact]
		public void BuyingLeavesTheAppUnpaid ()
		{
			using var app = new AppHarness ();
			app.Phone.StartActivity ("SettingsActivity");
			app.Phone.Tap ("buyapp_key");
			Assert.Contains ("activity BuyActivity", app.Phone.Screen ());

			// The store stand-in answers as a user who left the payment sheet: nothing is reported, nothing paid.
			app.Phone.Tap ("12monthssub");
			Assert.False (PreferenceUtils.Instance.IsPayedVersion ());
			Assert.DoesNotContain ("snackbar", app.Phone.Screen ());
		}

		[Fact]
		public void AWatchedRewardedAdIsCountedButDoesNotPay ()
		{
			using var app = new AppHarness ();
			app.Phone.StartActivity ("BuyActivity");
			app.Phone.Tap ("Watch an ad");

			Assert.Contains (app.Phone.AdsShown (), ad => ad.StartsWith ("[ad: rewarded"));
			Assert.Contains ("Thank you for watching the ad", app.Phone.Screen ());
			// The rewarded-ad record is stored as JSON, and its counter rises to 1 while the paid
			// flag stays off.
			Assert.Contains ("\"NrOfAdsShown\":1", app.Phone.Preference ("REWARDED_ADPURCHASE"));
			Assert.False (PreferenceUtils.Instance.IsPayedVersion ());
		}

		[Fact]
		public void APurchaseTheStoreRefusesIsReported ()
		{
			using var app = new AppHarness ();
			// The monthly subscription is marked as already owned before the buy screen opens, and
			// tapping it then brings up the failure message.
			Plugin.InAppBilling.InAppBillingImplementation.SetOwnedPurchaseForTest ("nl.norrenex.weather.1monthssub", Plugin.InAppBilling.ItemType.Subscription);
			app.Phone.StartActivity ("BuyActivity");
			app.Phone.Tap ("1monthssub");
			Assert.Contains ("The purchase could not be completed", app.Phone.Screen ());
		}

		[Fact]
		public void TheLicenceScreenLoadsItsUrl ()
		{
			using var app = new AppHarness ();
			app.Phone.StartActivity ("SettingsActivity");
			app.Phone.Tap ("terms_key");

			Assert.Contains ("activity LicenseActivity \"Terms of use\"", app.Phone.Screen ());
			Assert.Equal ("https://www.termsfeed.com/terms-service/TERMS_DOCUMENT_ID", ((WebView) app.Phone.Find ("webView1")).Url);
		}

		[Fact]
		public void ARefusedLocationPermissionPutsTheLocationBack ()
		{
			using var app = new AppHarness ();
			// The fine-location permission is refused before the screen opens, so choosing My
			// location ends with the preference back at "0".
			app.Phone.SetPermission (Android.Manifest.Permission.AccessFineLocation, false);
			app.Phone.StartActivity ("SettingsActivity");
			app.Phone.Tap ("location_key");
			app.Phone.Tap ("My location");

			Assert.Equal ("0", app.Phone.Preference ("location_key"));
		}
	}
}
