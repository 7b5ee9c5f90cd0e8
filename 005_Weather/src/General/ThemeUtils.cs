/*
 * Builds the fixed list of colour themes offered to the user and reads the colour of the selected
 * theme. Each theme pairs a start and end colour, resolved from app resources, with a display name
 * and a flag. The first five themes always get true, and the rest take the flag from whether
 * PreferenceUtils reports a paid version. GetTitleResourceColor reads the current theme from
 * PreferenceUtils, not from the list built here.
 */
using Android.App;
using AndroidX.Core.Content;
using Android.Graphics;
using Com.Mapbox.Mapboxsdk.Maps;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using System.Collections.Generic;

namespace Weather.General
{
    /// <summary>
    /// Singleton through SingletonBase; the private constructor keeps other code from creating
    /// instances with new.
    /// </summary>
    class ThemeUtils : SingletonBase<ThemeUtils>
    {
        private ThemeUtils()
        {
        }

        /// <summary>
        /// Builds a new list on every call, in a fixed order: five themes with the flag set to
        /// true, then eleven whose flag follows the paid state, sixteen in all. Colours are
        /// resolved through Application.Context, so no activity is needed, and the list reflects
        /// the paid state at the moment of the call.
        /// </summary>
        public List<ThemeItem> GetAvailableThemes()
        {
            List<ThemeItem> themeItems = new List<ThemeItem>();

            // Each ThemeItem takes the start colour, end colour, display name and flag, in that
            // order; ContextCompat.GetColor turns each colour resource id into a packed ARGB int.
            ThemeItem seaBlueTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.seaBlueThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.seaBlueThemeEnd), "Sea Blue", true);
            themeItems.Add(seaBlueTheme);

            ThemeItem newLeafTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.newLeafThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.newLeafThemeEnd), "New Leaf", true);

            themeItems.Add(newLeafTheme);

            ThemeItem purpleLoveTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.purpleLoveThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.purpleLoveThemeEnd), "Purple love", true);

            themeItems.Add(purpleLoveTheme);

            ThemeItem royalTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.royalThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.royalThemeEnd), "Royal", true);

            themeItems.Add(royalTheme);

            ThemeItem scooterTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.scooterThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.scooterThemeEnd), "Scooter", true);

            // Every theme added above carries true regardless of purchase state.
            themeItems.Add(scooterTheme);

            //premium
            bool isPayedVersion = PreferenceUtils.Instance.IsPayedVersion();

            // The paid state is read once and shared by all eleven themes below, so their flags
            // are either all true or all false.
            ThemeItem blackTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.blackThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.blackThemeEnd), "Black", isPayedVersion
                );

            themeItems.Add(blackTheme);

            ThemeItem tranquilTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.tranquilThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.tranquilThemeEnd), "Tranquil", isPayedVersion);

            themeItems.Add(tranquilTheme);

            ThemeItem mauveTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.mauveThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.mauveThemeEnd), "Mauve", isPayedVersion);

            themeItems.Add(mauveTheme);

            ThemeItem victoriaPurpleTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.victoriaPurpleThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.victoriaPurpleThemeEnd), "Victoria Purple", isPayedVersion);

            themeItems.Add(victoriaPurpleTheme);

            ThemeItem frostTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.frostThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.frostThemeEnd), "Frost", isPayedVersion);

            themeItems.Add(frostTheme);

            ThemeItem oceanBlueTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.oceanBlueThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.oceanBlueThemeEnd), "Ocean Blue", isPayedVersion);

            themeItems.Add(oceanBlueTheme);

            ThemeItem wroughtIronTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.wroughtIronThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.wroughtIronThemeEnd), "Wrought Iron", isPayedVersion);

            themeItems.Add(wroughtIronTheme);

            ThemeItem endlessRiverTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.endlessRiverThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.endlessRiverThemeEnd), "Endless River", isPayedVersion
                );

            themeItems.Add(endlessRiverTheme);

            ThemeItem feelLoveTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.feelLoveThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.feelLoveThemeEnd), "Feel love", isPayedVersion);

            themeItems.Add(feelLoveTheme);

            ThemeItem celestialTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.celestialThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.celestialThemeEnd), "Celestial", isPayedVersion);

            themeItems.Add(celestialTheme);

            ThemeItem firebrickTheme = new ThemeItem(ContextCompat.GetColor(Application.Context, Resource.Color.firebrickThemeStart), 
                ContextCompat.GetColor(Application.Context, Resource.Color.firebrickThemeEnd), "Firebrick", isPayedVersion
                );

            themeItems.Add(firebrickTheme);

            // List order follows the Add calls above; the names are literal strings, not read from
            // string resources.
            return themeItems;

        }

        /// <summary>
        /// Returns the stored startColor of the theme that PreferenceUtils reports as current.
        /// </summary>
        public int GetTitleResourceColor()
        {
            return PreferenceUtils.Instance.CurrentTheme().startColor;

        }
    }
}
