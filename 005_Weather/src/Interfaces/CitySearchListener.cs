using System.Threading.Tasks;
using Com.Mapbox.Mapboxsdk.Geometry;
using WeatherPortableLibrary.Data;

namespace Weather.Interfaces
{
    /// <summary>
    /// What the search pages tell the search screen: a city picked, a search near a map point
    /// (true when it found cities), and a search for the phone's own position.
    /// </summary>
    public interface CitySearchListener
    {
        void OnCityTouched(City info);

        Task<bool> OnMapSearch(LatLng latlng);

        void OnSearchByGPS(bool force);
    }
}
