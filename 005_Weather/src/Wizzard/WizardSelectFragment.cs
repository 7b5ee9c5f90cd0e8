/*
 * Shows one wizard selection page, either theme backgrounds or icon styles, as a vertical list
 * inside the shared wizard layout. The constructor writes the selection type and item list into
 * Arguments, and OnCreate reads them back. An instance the platform re-creates through the
 * parameterless constructor therefore rebuilds the same page. A click stores the chosen theme
 * position or icon style in Preferences, and only theme clicks notify the WizardSelectionListener.
 */
using System;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using Bumptech.Glide;
using Xamarin.Essentials;
using Weather.General;
using System.Collections.Generic;
using Weather.Interfaces;

namespace Weather.Wizzard
{
    public class WizardSelectFragment : Fragment
    {

        public enum WizardSelectType
        {
            COLOR_SELECT,
            ICON_SELECT

        }

        View view = null;

        private WizardSelectType wizardselectype;

        private RecyclerView.Adapter selectadapter;
        private List<int> selectitemlist;

        /// <summary>
        /// Set by the constructor, or in OnCreate from the hosting activity when that activity
        /// implements WizardSelectionListener. Otherwise it stays null.
        /// </summary>
        private WizardSelectionListener callback;

        /// <summary>
        /// Parameterless constructor for platform re-creation; an instance made this way takes its
        /// type and list from its arguments, and its activity as the callback.
        /// </summary>
        public WizardSelectFragment()
        { }

        public WizardSelectFragment(WizardSelectionListener listener,List<int> adapterlist, WizardSelectType selecttype)
        {
            wizardselectype = selecttype;
            selectitemlist = adapterlist;
            callback = listener;
            // The fields are filled immediately and also copied into Arguments, which the platform
            // keeps when it re-creates the fragment.
            Arguments = new Android.OS.Bundle();
            Arguments.PutInt("selecttype", (int)selecttype);
            Arguments.PutIntArray("selectitems", adapterlist.ToArray());
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Arguments overwrite the fields on every creation, so both constructor paths end with
            // the same values.
            if (Arguments != null)
            {
                wizardselectype = (WizardSelectType)Arguments.GetInt("selecttype");
                selectitemlist = new List<int>(Arguments.GetIntArray("selectitems"));
            }
            // ??= keeps a listener passed to the constructor and falls back to the activity only
            // when none was given.
            callback ??= Activity as WizardSelectionListener;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_wizardlocation, container, false);

            ImageView bg = view.FindViewById<ImageView>(Resource.Id.wizardlocationbg);
            // The layout is shared with the location page. Here the background is hidden and the
            // list is shown.
            bg.Visibility = ViewStates.Gone;


            RecyclerView recyclerview = view.FindViewById<RecyclerView>(Resource.Id.recycler);
            recyclerview.Visibility = ViewStates.Visible;
            
            LinearLayoutManager layout = new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false);
            recyclerview.SetLayoutManager(layout);

            TextView headertext = view.FindViewById<TextView>(Resource.Id.firstwizardheadertext);
            headertext.Text = "";

            TextView firstwizardtext = view.FindViewById<TextView>(Resource.Id.firstwizardtext);

            if (wizardselectype == WizardSelectType.COLOR_SELECT)
            {
                // Color items are drawable ids, but the click reports the row position, not the
                // id.
                selectadapter = new Weather.Adapter.WizardSelectAdapter(Glide.With(this),selectitemlist);
                ((Weather.Adapter.WizardSelectAdapter)selectadapter).ItemClick += SelectAdapter_ItemClick;

                firstwizardtext.Text = GetString(Resource.String.wizardselecttheme);
            }
            else // ICONS
            {
                
                // Order matters: SelectAdapter_ItemClick maps positions 0 to 4 to these styles in
                // the same order. Adding or moving a style means changing both places.
                List<PreferenceUtils.IconStyle> iconsList = new List<PreferenceUtils.IconStyle>();
                iconsList.Add(PreferenceUtils.IconStyle.DEFAULT);
                iconsList.Add(PreferenceUtils.IconStyle.FLATICON);
                iconsList.Add(PreferenceUtils.IconStyle.ICON3D);
                iconsList.Add(PreferenceUtils.IconStyle.ICONSTYLE4);
                iconsList.Add(PreferenceUtils.IconStyle.ICONANIMATED5);
                firstwizardtext.Text = GetString(Resource.String.wizardselecticon);
                selectadapter = new Weather.Adapter.IconStyleThemePrefAdapter(Glide.With(this), iconsList, true);
                ((Weather.Adapter.IconStyleThemePrefAdapter)selectadapter).ItemClick += SelectAdapter_ItemClick;

            }

            
            recyclerview.SetAdapter(selectadapter);

            return view;
        }

        private void SelectAdapter_ItemClick(object sender, int e)
        {
            if (wizardselectype == WizardSelectType.COLOR_SELECT)
            {
                // The position itself is stored as the theme. For example, clicking the third row
                // stores 2, the index of weathercardviewbg_design2 in WizardAdapter's list.
                Preferences.Set("theme_key", e);
                callback.OnSeletionChanged();
            }
            else
            {
                // Icon clicks store the style's enum value, not the position. A position outside 0
                // to 4 changes nothing, and no listener is called in this branch.
                switch (e)
                {
                    case 0:
                        Preferences.Set("iconstyle_key", (int)PreferenceUtils.IconStyle.DEFAULT);
                        break;
                    case 1:
                        Preferences.Set("iconstyle_key", (int)PreferenceUtils.IconStyle.FLATICON);
                        break;
                    case 2:
                        Preferences.Set("iconstyle_key", (int)PreferenceUtils.IconStyle.ICON3D);
                        break;
                    case 3:
                        Preferences.Set("iconstyle_key", (int)PreferenceUtils.IconStyle.ICONSTYLE4);
                        break;
                    case 4:
                        Preferences.Set("iconstyle_key", (int)PreferenceUtils.IconStyle.ICONANIMATED5);
                        break;
                }
            }
        }
    }
}
