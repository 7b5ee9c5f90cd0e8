/*
 * Adds a theme picker to the settings screen. ThemePrefDialog is the preference entry: it uses the
 * themepref layout and shows the current theme as its summary. ThemePrefCompat is the dialog
 * fragment SettingsFragment opens for it. It fills a two-column grid with ThemeUtils' themes and,
 * when the dialog is confirmed, stores the adapter's selected position under "theme_key". A tap on
 * any theme opens a purchase prompt.
 */
using AndroidX.Preference;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Android.OS;
using System.Collections.Generic;
using Android.Views;
using Xamarin.Essentials;
using Weather.Adapter;
using WeatherPortableLibrary.General;
using Weather.General;
using WeatherPortableLibrary.Data;
using AndroidX.AppCompat.App;
using Google.Android.Material.BottomSheet;
using Android.Content.Res;
using Com.Awesomedialog.Drarelio.Awesomedialoglibrary;
using Android.Content.PM;
using Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces;
using Weather.Listeners;

namespace Weather
{
    class ThemePrefDialog : DialogPreference
    {
        public ThemePrefDialog(Context context) : this(context, null) { }

        public ThemePrefDialog(Context context, Android.Util.IAttributeSet attrs) : this(context, attrs, 0) { }

        /// <summary>
        /// The style resource is passed on with the same value as the style attribute.
        /// </summary>
        public ThemePrefDialog(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, defStyleAttr) { }

        public ThemePrefDialog(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            DialogLayoutResource = Resource.Layout.themepref;
            // The summary is set once, when the preference is created; later changes are written
            // to it by SettingsFragment.OnSharedPreferenceChanged.
            Summary = PreferenceUtils.Instance.CurrentThemePrefString();
        }

        public override void OnBindViewHolder(PreferenceViewHolder holder)
        {
            base.OnBindViewHolder(holder);

        }
    }

    class ThemePrefCompat : PreferenceDialogFragmentCompat
    {
        RecyclerView recyclerview;
        ThemePrefAdapter adapter;
        View theView;

        /// <summary>
        /// Runs after OnBindDialogView, so adapter is set. Cancel or dismiss saves nothing.
        /// </summary>
        public override void OnDialogClosed(bool positiveResult)
        {
            if (positiveResult)
            {
                int indexSelected = adapter.GetSelectedPosition();
                // The theme is stored as an integer index into the list from GetAvailableThemes.
                Xamarin.Essentials.Preferences.Set("theme_key", indexSelected);
            }
        }

        public static ThemePrefCompat newInstance(string key)
        {
            ThemePrefCompat f = new ThemePrefCompat();
            var bundle = new Bundle(1);
            // "key" is the argument name PreferenceDialogFragmentCompat reads to find its
            // DialogPreference.
            bundle.PutString("key", key);
            f.Arguments = bundle;
            return f;
        }

        protected override void OnBindDialogView(View view)
        {
            base.OnBindDialogView(view);
            theView = view;
            recyclerview = view.FindViewById<RecyclerView>(Weather.Resource.Id.recyclerview);

            // Two columns of theme items.
            GridLayoutManager llm = new GridLayoutManager(Context, 2);
            recyclerview.SetLayoutManager(llm);

            List<ThemeItem> data = ThemeUtils.Instance.GetAvailableThemes();

            this.adapter = new ThemePrefAdapter(this.Activity, data, false,true);
            adapter.ItemClick += Adapter_ItemClick;

            this.recyclerview.SetAdapter(adapter);
        }

        /// <summary>
        /// The tapped position e is not used: every tap shows the same dialog, with Cancel and Buy
        /// buttons handled by CancelClosure and BuyClosure.
        /// </summary>
        void Adapter_ItemClick(object sender, int e)
        {
            Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog dialog = new Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog(Context);
            dialog.SetTitle(Resource.String.oopss);
            dialog.SetMessage(Resource.String.buythissite);
            dialog.SetCancelable(true);
            dialog.SetNegativeButtonText(GetString(Resource.String.cancel), false);
            dialog.SetPositiveButtonText(GetString(Resource.String.buythisbutton), false);
            dialog.SetNegativeButtonbackgroundColor(Resource.Color.cancelbutton);
            dialog.SetPositiveButtonbackgroundColor(Resource.Color.gplus_color_2);
            dialog.SetNegativeButtonClick(new CancelClosure());
            dialog.SetPositiveButtonClick(new BuyClosure(Activity));
            dialog.SetNegativeButtonTextColor(Resource.Color.behind_accent);
            dialog.Show();
        }
    }
}
