/*
 * Shows the about screen, locked to portrait, with the layout's top app bar as action bar and its
 * up arrow leading back.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Weather
{
    /// <summary>
    /// The about screen: a short text about the app.
    /// </summary>
    [Activity(Label = "AboutActivity",
    ScreenOrientation = ScreenOrientation.Portrait)]
    public class AboutActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_about);
            Title = GetString(Resource.String.about);
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.topAppBar);
            // The toolbar must be set as the support action bar first, or SupportActionBar on the
            // next line has no bar to set up.
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow enabled in OnCreate arrives with Android's Home id and acts like
                // the back button.
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
