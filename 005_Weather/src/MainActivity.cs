// PLACEHOLDER: replaced by the real MainActivity
using Android.Widget;
using AndroidX.AppCompat.App;
using WeatherPortableLibrary.Data;

namespace Weather
{
    /// <summary>
    /// Stands in for the main screen only so that the home cards, the home screen and the screens
    /// they open compile; it holds the members they call, with empty bodies.
    /// </summary>
    public class MainActivity : AppCompatActivity
    {
        public void ForceRefresh()
        {
        }

        public void MoveToForecastHours()
        {
        }

        public void MoveToForecastDays()
        {
        }

        public void MoveToRain()
        {
        }

        public void ShowEarthquakesActivity()
        {
        }

        public void ShowSpotLight(ImageView info, ImageView edit)
        {
        }

        public void SelectCity(City city)
        {
        }
    }
}
