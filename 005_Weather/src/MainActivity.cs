// PLACEHOLDER: replaced by the real MainActivity
using AndroidX.AppCompat.App;

namespace Weather
{
    /// <summary>
    /// Stands in for the main screen until it is written: the widgets and the notifications name it
    /// as the activity their taps open.
    /// </summary>
    public class MainActivity : AppCompatActivity
    {
    }
}
