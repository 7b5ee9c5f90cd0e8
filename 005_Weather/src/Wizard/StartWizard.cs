using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using Weather.General;
using Weather.Interfaces;
using Weather.Wizzard;

namespace Weather.Wizard
{
    /// <summary>
    /// First-run wizard: the theme colour, the icon style, then the city. It is started for a
    /// result and ends when the search screen has given a city, handing that city back to its
    /// caller under the same "selectedcity" extra.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class StartWizard : AppCompatActivity, WizardSelectionListener
    {
        /// <summary>
        /// The wizard's steps, in the order of WizardAdapter's pages.
        /// </summary>
        public enum WizardStateType
        {
            COLOR_SELECT,
            ICON_SELECT,
            LOCATION_SELECT
        }

        private const int SEARCH_CITY_REQUEST = 1;

        private CustomViewPager viewPager;
        private WizardAdapter adapter;
        private Button nextButton;
        private WizardStateType state;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_wizard);

            viewPager = FindViewById<CustomViewPager>(Resource.Id.viewpager);
            // Pages change only through the wizard's steps, so the page and the state stay
            // together.
            viewPager.SetScrollEnabled(false);
            adapter = new WizardAdapter(this, SupportFragmentManager);
            viewPager.Adapter = adapter;

            nextButton = FindViewById<Button>(Resource.Id.wizardnext);
            nextButton.Click += NextButton_Click;

            SetState(WizardStateType.COLOR_SELECT);
        }

        private void NextButton_Click(object sender, System.EventArgs e)
        {
            Next();
        }

        /// <summary>
        /// A choice was made on the current page, so the wizard moves on to the next one.
        /// </summary>
        public void OnSeletionChanged()
        {
            Next();
        }

        /// <summary>
        /// Moves to the next page; from the location page it opens the search.
        /// </summary>
        private void Next()
        {
            if (state == WizardStateType.LOCATION_SELECT)
            {
                // The search must give a city: with NEED_CITY it returns one even on back.
                Intent intent = new Intent(this, typeof(SearchCityActivty));
                intent.PutExtra(SearchCityActivty.NEED_CITY, true);
                StartActivityForResult(intent, SEARCH_CITY_REQUEST);
                return;
            }
            SetState(state + 1);
        }

        private void SetState(WizardStateType newstate)
        {
            state = newstate;
            viewPager.CurrentItem = (int)newstate;
            adapter.UpdateState(newstate);
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == SEARCH_CITY_REQUEST && resultCode == Result.Ok)
            {
                // The city goes back to the caller as the search gave it, JSON under
                // SELECTED_CITY.
                var resultIntent = new Intent();
                resultIntent.PutExtra(SearchCityActivty.SELECTED_CITY, data.GetStringExtra(SearchCityActivty.SELECTED_CITY));
                SetResult(Result.Ok, resultIntent);
                Finish();
            }
        }
    }
}
