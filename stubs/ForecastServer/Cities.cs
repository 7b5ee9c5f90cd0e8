// Stand-in for the app's back-end: the small list of cities it ships (GeoNames ids, real coordinates, IANA zones).
using System.Collections.Generic;

namespace ForecastServer
{
    /// <summary>
    /// One city the stand-in knows. Id is the GeoNames id, CountryCode upper case (ISO 3166-1),
    /// Department the first-level region, Municipal the municipality, TimeZone an IANA id.
    /// Population only orders equally good search matches and scales the computed air quality.
    /// </summary>
    public sealed class CityEntry
    {
        public CityEntry(string id, string name, double latitude, double longitude, string countryCode, string countryName,
            string department, string municipal, string timeZone, int population)
        {
            Id = id;
            Name = name;
            Latitude = latitude;
            Longitude = longitude;
            CountryCode = countryCode;
            CountryName = countryName;
            Department = department;
            Municipal = municipal;
            TimeZone = timeZone;
            Population = population;
        }

        public string Id { get; }
        public string Name { get; }
        public double Latitude { get; }
        public double Longitude { get; }
        public string CountryCode { get; }
        public string CountryName { get; }
        public string Department { get; }
        public string Municipal { get; }
        public string TimeZone { get; }
        public int Population { get; }

        public string FlagUrl => "https://flagcdn.com/w320/" + CountryCode.ToLowerInvariant() + ".png";
    }

    /// <summary>
    /// The cities of the stand-in. The first ten are those of the app's Assets/cities.json, with the
    /// same ids, names, coordinates and regions.
    /// </summary>
    public static class Cities
    {
        public static readonly IReadOnlyList<CityEntry> All = new List<CityEntry>
        {
            // The app's Assets/cities.json.
            new CityEntry("2759794", "Amsterdam", 52.37403, 4.88969, "NL", "Netherlands", "North Holland", "Amsterdam", "Europe/Amsterdam", 741636),
            new CityEntry("2747891", "Rotterdam", 51.9225, 4.47917, "NL", "Netherlands", "South Holland", "Rotterdam", "Europe/Amsterdam", 598199),
            new CityEntry("2643743", "London", 51.50853, -0.12574, "GB", "United Kingdom", "England", "Greater London", "Europe/London", 8961989),
            new CityEntry("2988507", "Paris", 48.85341, 2.3488, "FR", "France", "Île-de-France", "Paris", "Europe/Paris", 2138551),
            new CityEntry("2950159", "Berlin", 52.52437, 13.41053, "DE", "Germany", "Berlin", "Berlin", "Europe/Berlin", 3426354),
            new CityEntry("3117735", "Madrid", 40.4165, -3.70256, "ES", "Spain", "Community of Madrid", "Madrid", "Europe/Madrid", 3255944),
            new CityEntry("3169070", "Rome", 41.89193, 12.51133, "IT", "Italy", "Lazio", "Rome", "Europe/Rome", 2318895),
            new CityEntry("5128581", "New York", 40.71427, -74.00597, "US", "United States", "New York", "New York City", "America/New_York", 8804190),
            new CityEntry("1850147", "Tokyo", 35.6895, 139.69171, "JP", "Japan", "Tokyo", "Tokyo", "Asia/Tokyo", 8336599),
            new CityEntry("2147714", "Sydney", -33.86785, 151.20732, "AU", "Australia", "New South Wales", "Sydney", "Australia/Sydney", 4627345),

            // Europe.
            new CityEntry("2745912", "Utrecht", 52.09083, 5.12222, "NL", "Netherlands", "Utrecht", "Utrecht", "Europe/Amsterdam", 290529),
            new CityEntry("2747373", "The Hague", 52.07667, 4.29861, "NL", "Netherlands", "South Holland", "The Hague", "Europe/Amsterdam", 474292),
            new CityEntry("2800866", "Brussels", 50.85045, 4.34878, "BE", "Belgium", "Brussels Capital", "Brussels", "Europe/Brussels", 1019022),
            new CityEntry("2657896", "Zürich", 47.36667, 8.55, "CH", "Switzerland", "Zurich", "Zürich", "Europe/Zurich", 341730),
            new CityEntry("2867714", "Munich", 48.13743, 11.57549, "DE", "Germany", "Bavaria", "Munich", "Europe/Berlin", 1260391),
            new CityEntry("2761369", "Vienna", 48.20849, 16.37208, "AT", "Austria", "Vienna", "Vienna", "Europe/Vienna", 1691468),
            new CityEntry("2267057", "Lisbon", 38.71667, -9.13333, "PT", "Portugal", "Lisbon", "Lisbon", "Europe/Lisbon", 517802),
            new CityEntry("264371", "Athens", 37.98376, 23.72784, "GR", "Greece", "Attica", "Athens", "Europe/Athens", 664046),
            new CityEntry("3094802", "Kraków", 50.06143, 19.93658, "PL", "Poland", "Lesser Poland", "Kraków", "Europe/Warsaw", 755050),
            new CityEntry("3143244", "Oslo", 59.91273, 10.74609, "NO", "Norway", "Oslo", "Oslo", "Europe/Oslo", 580000),
            new CityEntry("2673730", "Stockholm", 59.32938, 18.06871, "SE", "Sweden", "Stockholm", "Stockholm", "Europe/Stockholm", 975904),
            new CityEntry("3133880", "Tromsø", 69.6489, 18.95508, "NO", "Norway", "Troms", "Tromsø", "Europe/Oslo", 52436),
            new CityEntry("3413829", "Reykjavík", 64.13548, -21.89541, "IS", "Iceland", "Capital Region", "Reykjavík", "Atlantic/Reykjavik", 118918),
            new CityEntry("524901", "Moscow", 55.75222, 37.61556, "RU", "Russia", "Moscow", "Moscow", "Europe/Moscow", 10381222),
            new CityEntry("745044", "Istanbul", 41.01384, 28.94966, "TR", "Türkiye", "Istanbul", "Istanbul", "Europe/Istanbul", 14804116),

            // Africa and the Middle East.
            new CityEntry("360630", "Cairo", 30.06263, 31.24967, "EG", "Egypt", "Cairo", "Cairo", "Africa/Cairo", 9606916),
            new CityEntry("2332459", "Lagos", 6.45407, 3.39467, "NG", "Nigeria", "Lagos", "Lagos", "Africa/Lagos", 9000000),
            new CityEntry("184745", "Nairobi", -1.28333, 36.81667, "KE", "Kenya", "Nairobi Area", "Nairobi", "Africa/Nairobi", 2750547),
            new CityEntry("3369157", "Cape Town", -33.92584, 18.42322, "ZA", "South Africa", "Western Cape", "City of Cape Town", "Africa/Johannesburg", 3433441),
            new CityEntry("292223", "Dubai", 25.07725, 55.30927, "AE", "United Arab Emirates", "Dubai", "Dubai", "Asia/Dubai", 3478300),

            // Asia and Oceania.
            new CityEntry("1275339", "Mumbai", 19.07283, 72.88261, "IN", "India", "Maharashtra", "Mumbai", "Asia/Kolkata", 12691836),
            new CityEntry("1261481", "New Delhi", 28.63576, 77.22445, "IN", "India", "Delhi", "New Delhi", "Asia/Kolkata", 317797),
            new CityEntry("1609350", "Bangkok", 13.75398, 100.50144, "TH", "Thailand", "Bangkok", "Bangkok", "Asia/Bangkok", 5104476),
            new CityEntry("1880252", "Singapore", 1.28967, 103.85007, "SG", "Singapore", "Singapore", "Singapore", "Asia/Singapore", 3547809),
            new CityEntry("1816670", "Beijing", 39.9075, 116.39723, "CN", "China", "Beijing", "Beijing", "Asia/Shanghai", 18960744),
            new CityEntry("1835848", "Seoul", 37.566, 126.9784, "KR", "South Korea", "Seoul", "Seoul", "Asia/Seoul", 10349312),
            new CityEntry("2193733", "Auckland", -36.84853, 174.76349, "NZ", "New Zealand", "Auckland", "Auckland", "Pacific/Auckland", 417910),

            // The Americas.
            new CityEntry("5368361", "Los Angeles", 34.05223, -118.24368, "US", "United States", "California", "Los Angeles County", "America/Los_Angeles", 3971883),
            new CityEntry("4887398", "Chicago", 41.85003, -87.65005, "US", "United States", "Illinois", "Cook County", "America/Chicago", 2746388),
            new CityEntry("6167865", "Toronto", 43.70011, -79.4163, "CA", "Canada", "Ontario", "Toronto", "America/Toronto", 2600000),
            new CityEntry("3530597", "Mexico City", 19.42847, -99.12766, "MX", "Mexico", "Mexico City", "Mexico City", "America/Mexico_City", 12294193),
            new CityEntry("3448439", "São Paulo", -23.5475, -46.63611, "BR", "Brazil", "São Paulo", "São Paulo", "America/Sao_Paulo", 10021295),
            new CityEntry("3435910", "Buenos Aires", -34.61315, -58.37723, "AR", "Argentina", "Buenos Aires F.D.", "Buenos Aires", "America/Argentina/Buenos_Aires", 13076300),
            new CityEntry("5879400", "Anchorage", 61.21806, -149.90028, "US", "United States", "Alaska", "Anchorage", "America/Anchorage", 291247),
            new CityEntry("5856195", "Honolulu", 21.30694, -157.85833, "US", "United States", "Hawaii", "Honolulu County", "Pacific/Honolulu", 371657),
        };

        public static CityEntry ById(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            foreach (var city in All)
            {
                if (city.Id == id)
                    return city;
            }
            return null;
        }
    }
}
