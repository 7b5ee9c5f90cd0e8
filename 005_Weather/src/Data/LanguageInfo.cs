/*
 * Pairs a language code with a display name, and defaults to English with code "en".
 */
using System;
using WeatherPortableLibrary.Data;

namespace Weather.Data
{
    public class LanguageInfo
    {
        public LanguageInfo()
        {
            //
            // English
            //
            this.displayName = "English";
            this.code = "en";
        }

        public LanguageInfo(string code, string displayname)
        {
            this.code = code;
            // Capitalizes only the first letter, e.g. "dutch" becomes "Dutch"; an empty or null
            // name throws here.
            this.displayName = displayname.Substring(0, 1).ToUpper() + displayname.Substring(1);
        }

        public string displayName { get; set; }
        public string code { get; set; }
    }
}
