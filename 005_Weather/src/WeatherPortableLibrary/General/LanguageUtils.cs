using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Weather.Data;

namespace WeatherPortableLibrary.General
{
    /// <summary>
    /// The app's language: day names in it, switching it, and the languages that can be chosen.
    /// </summary>
    public class LanguageUtils : SingletonBase<LanguageUtils>
    {
        /// <summary>
        /// The language codes the settings offer; the names come from each language itself.
        /// </summary>
        static readonly string[] languageCodes = { "en", "nl", "de", "fr", "es" };

        private LanguageUtils()
        {
        }

        /// <summary>
        /// The short name of a day in the app's language; dayOfWeek is (int)DayOfWeek, Sunday 0.
        /// </summary>
        public string ShortWeekday(int dayOfWeek)
        {
            return CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[dayOfWeek];
        }

        /// <summary>
        /// Dates, numbers and day names follow the given language code from now on.
        /// </summary>
        public void SetAppLanguage(string languageCode)
        {
            var culture = CultureInfo.GetCultureInfo(languageCode);
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = culture;
        }

        public List<LanguageInfo> getAvailableLanguages()
        {
            return languageCodes.Select(code => new LanguageInfo(code, CultureInfo.GetCultureInfo(code).NativeName)).ToList();
        }
    }
}
