/*
 * Supplies the three wizard pages to a ViewPager: theme selection, icon style selection and
 * location. The fragments are created once in the constructor and returned on every GetItem call.
 */
using System.Collections.Generic;
using Android.Webkit;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Bumptech.Glide;
using Weather.Interfaces;
using Xamarin.Essentials;

namespace Weather.Wizzard
{
    public class WizardAdapter : FragmentPagerAdapter
    {
        private WizardLocationFragment locFragment;
        private WizardSelectFragment colorfragment;
        private WizardSelectFragment iconfragment;
        


        public WizardAdapter(WizardSelectionListener listener,FragmentManager fm) : base(fm)
        {
            locFragment = new WizardLocationFragment();

            // Theme backgrounds are listed in display order. The select fragment stores the
            // clicked position, so this order is what maps positions to themes.
            List<int> items = new List<int>();
            items.Add(Resource.Drawable.weathercardviewbg_day);
            items.Add(Resource.Drawable.weathercardviewbg_design1);
            items.Add(Resource.Drawable.weathercardviewbg_design2);
            items.Add(Resource.Drawable.weathercardviewbg_design3);
            items.Add(Resource.Drawable.weathercardviewbg_design4);

            

            colorfragment = new WizardSelectFragment(listener,items, WizardSelectFragment.WizardSelectType.COLOR_SELECT);
            // The icon page gets an empty list because it builds its own icon style list.
            iconfragment = new WizardSelectFragment(listener,new List<int>() , WizardSelectFragment.WizardSelectType.ICON_SELECT);

        }

        public override int Count => 3;

        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    return colorfragment;
                case 1:
                    return iconfragment;
                case 2:
                    return locFragment;
                default:
                    // Any position outside 0 to 2 also returns the location page.
                    return locFragment;
            }
        }

        public void UpdateState(Weather.Wizard.StartWizard.WizardStateType newstate)
        {
            // The new state is not used; the pager is only told to refresh.
            NotifyDataSetChanged();
        }
    }

}
