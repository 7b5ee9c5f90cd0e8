/*
 * Shows the wizard's city selection page. It reuses the shared wizard layout, loads the location
 * background image through Glide, hides the list, and sets the header and message texts.
 */
using System;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using Bumptech.Glide;
using Weather.Helpers;

namespace Weather.Wizzard
{
    public class WizardLocationFragment : Fragment
    {

        View view = null;

        public WizardLocationFragment()
        { }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_wizardlocation, container, false);


            ImageView bg = view.FindViewById<ImageView>(Resource.Id.wizardlocationbg);
            // Glide.With(this) ties the image load to this fragment's lifecycle.
            Glide.With(this).Load(Consts.WIZARD_BG_LOCATION).Into(bg);

            RecyclerView recyclerview = view.FindViewById<RecyclerView>(Resource.Id.recycler);
            // The layout also serves the select pages. Here the list is hidden so that only the
            // background and texts show.
            recyclerview.Visibility = ViewStates.Gone;

            TextView headertext = view.FindViewById<TextView>(Resource.Id.firstwizardheadertext);
            headertext.Text = GetString(Resource.String.title_fragment_selectcity);

            TextView firstwizardtext = view.FindViewById<TextView>(Resource.Id.firstwizardtext);
            firstwizardtext.Text = GetString(Resource.String.message_fragment_selectcity);


            return view;
        }
    }
}
