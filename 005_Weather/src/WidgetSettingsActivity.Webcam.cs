using Android.Views;
using Android.Widget;
using Weather.Interfaces;
using WeatherPortableLibrary.Data;

namespace Weather
{
    /// <summary>
    /// The webcam choice of a webcam widget: WebcamFragment in widget mode lists the webcams near
    /// the widget's place, and a tap on one comes back here.
    /// </summary>
    public partial class WidgetSettingsActivity : WebcamTouchListener
    {
        WebcamFragment webcamFragment;

        partial void ChooseWebcam()
        {
            // The webcams are found near the widget's place, so the place comes first.
            if (widget.favorite == null)
            {
                ChooseLocation();
                return;
            }
            webcamFragment = new WebcamFragment();
            webcamFragment.SetWebcamWidgetCity(widget.favorite.city);
            webcamFragment.SetWebcamCallback(this);
            FindViewById<FrameLayout>(Resource.Id.widgetsettings_webcam).Visibility = ViewStates.Visible;
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.widgetsettings_webcam, webcamFragment).Commit();
        }

        public void OnWebcamTouched(Webcam webcam)
        {
            widget.webcam = webcam;
            SupportFragmentManager.BeginTransaction().Remove(webcamFragment).Commit();
            webcamFragment = null;
            FindViewById<FrameLayout>(Resource.Id.widgetsettings_webcam).Visibility = ViewStates.Gone;
            Changed();
        }
    }
}
