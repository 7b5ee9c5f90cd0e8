/*
 * Shows grass and tree pollen. Each type has a current level, drawn as a number and a label on
 * level colors, and a five-column forecast grid. Inflate looks up the four text views and builds
 * both grids, each with a PollenAdapter created for its own pollen type. Update fills everything
 * from WeatherInfo.pollen and hides the whole card when there is no pollen data. Both adapters
 * receive the same forecast list. PollenLevelColor is static and reads colors through the current
 * activity, so it can be called without a card instance.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Weather.Adapter;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using static Weather.General.HomeLayoutEditUtils;

namespace Weather.Cards
{
    internal class PollenCard : CardBase
    {
        /// <summary>
        /// Set by Inflate; Update writes the current grass and tree levels into them.
        /// </summary>
        private TextView grasslevel, grassleveltext, treeleveltext, treelevel;
        private AndroidX.RecyclerView.Widget.RecyclerView grassforecastview,treeforecastview;
        private PollenAdapter grassadapter, treeadapter;

        public PollenCard(Android.App.Activity act) : base(act, HomeLayoutCardOptions.POLLEN_CARD, Resource.Layout.PollenCardLayout)
        {
        }

        public override void Update(WeatherInfo currweather)
        {
            try
            {
                PollenInfo pollen = null;
                if (currweather != null)
                {
                    pollen = currweather.pollen;
                }
                // A null weather object and a null pollen field both lead to the hidden branch.
                if (pollen != null)
                {
                    // The card is made visible again here, so a card hidden by an earlier update
                    // reappears once data arrives.
                    View.Visibility = ViewStates.Visible;
                    grasslevel.Text = pollen.grasslevel.ToString() == null ? "" : pollen.grasslevel.ToString();
                    // The number sits on its level's dark shade and the label on the light shade.
                    // For example, level 3 puts the number on pollen_level3_dark and the label on
                    // pollen_level3_light.
                    grasslevel.SetBackgroundColor(PollenLevelColor(pollen.grasslevel, true));
                    grassleveltext.Text = PollenLevelText(pollen.grasslevel);
                    grassleveltext.SetBackgroundColor(PollenLevelColor(pollen.grasslevel, false));
                    treeleveltext.Text = PollenLevelText(pollen.treelevel);
                    treeleveltext.SetBackgroundColor(PollenLevelColor(pollen.treelevel, false));
                    treelevel.Text = pollen.treelevel.ToString() == null ? "" : pollen.treelevel.ToString();
                    treelevel.SetBackgroundColor(PollenLevelColor(pollen.treelevel, true));
                    // Both adapters get the same list; they differ only by the PollenType each was
                    // built with.
                    grassadapter.updateData(pollen.forecast);
                    treeadapter.updateData(pollen.forecast);
                }
                else
                {
                    // Gone removes the card from the layout entirely, instead of leaving an empty
                    // space.
                    View.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception) { }
        }
        public override View Inflate(AndroidX.Fragment.App.Fragment frag, ViewGroup container)
        {
            View root = base.Inflate(frag, container);

            grasslevel = root.FindViewById<TextView>(Resource.Id.grasslevel);
            grassleveltext = root.FindViewById<TextView>(Resource.Id.grassleveltext);
            treeleveltext = root.FindViewById<TextView>(Resource.Id.treeleveltext);
            treelevel = root.FindViewById<TextView>(Resource.Id.treelevel);
            // Each RecyclerView gets its own GridLayoutManager, because a layout manager cannot be
            // attached to two RecyclerViews at once.
            AndroidX.RecyclerView.Widget.GridLayoutManager grassmanager = new AndroidX.RecyclerView.Widget.GridLayoutManager(ParentActivity, 5);
            AndroidX.RecyclerView.Widget.GridLayoutManager treemanager = new AndroidX.RecyclerView.Widget.GridLayoutManager(ParentActivity, 5);

            grassforecastview = root.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.grassforecastview);
            treeforecastview = root.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.treeforecastview);
            grassforecastview.SetLayoutManager(grassmanager);

            treeforecastview.SetLayoutManager(treemanager);
            // The type passed here separates the grass grid from the tree grid, even though both
            // receive the same data.
            grassadapter = new PollenAdapter(PollenAdapter.PollenType.GRASS_TYPE);
            grassforecastview.SetAdapter(grassadapter);

            treeadapter = new PollenAdapter(PollenAdapter.PollenType.TREE_TYPE);
            treeforecastview.SetAdapter(treeadapter);
            return root;
        }



        /// <summary>
        /// Levels 1 to 5 map to their own labels. Any other value, such as 0 or 6, returns the
        /// level 1 label.
        /// </summary>
        private string PollenLevelText(int level)
        {
            string levelname = ParentActivity.GetString(Resource.String.pollen_level_1);
            switch (level)
            {
                case 1: return ParentActivity.GetString(Resource.String.pollen_level_1);
                case 2: return ParentActivity.GetString(Resource.String.pollen_level_2);
                case 3: return ParentActivity.GetString(Resource.String.pollen_level_3);
                case 4: return ParentActivity.GetString(Resource.String.pollen_level_4);
                case 5: return ParentActivity.GetString(Resource.String.pollen_level_5);
            }
            return levelname;
        }

        /// <summary>
        /// Levels 1 to 5 return the dark or light variant for that level. Any other level returns
        /// level 1 dark, whatever the dark flag says.
        /// </summary>
        public static Color PollenLevelColor(int level, bool dark)
        {
            // As a static method it cannot use ParentActivity. It needs Xamarin.Essentials to have
            // a current activity to resolve the colors.
            Android.App.Activity current = Xamarin.Essentials.Platform.CurrentActivity;
            switch (level)
            {
                case 1: if (dark)return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level1_dark));
                    else return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level1_light));
                   
                case 2: if (dark)  return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level2_dark));
                    else return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level2_light));

                case 3: if (dark) return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level3_dark));
                    else return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level3_light));

                case 4: if (dark) return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level4_dark));
                    else return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level4_light));

                case 5: if (dark) return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level5_dark));
                    else return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level5_light));

                default: return new Color(ContextCompat.GetColor(current, Resource.Color.pollen_level1_dark));
            }
        }
    }
}
