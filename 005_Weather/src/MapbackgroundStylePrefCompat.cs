/*
 * Runs the map background style picker dialog. When the dialog view is bound, it fills a vertical
 * list with the default and satellite styles through MapStyleAdapter. When the dialog closes with
 * the positive button, it stores the adapter's selected style as an integer under "mapstyle_key".
 * Create it with newInstance so the preference key reaches the base fragment. Each ItemClick from
 * the adapter opens a paid-feature prompt offering close or purchase, and the handler leaves the
 * selection untouched.
 */
namespace Weather
{
    using System;
    using System.Collections.Generic;

    using Android.OS;
    using Android.Views;
    using Android.Widget;

    using AndroidX.Preference;
    using AndroidX.RecyclerView.Widget;

    using Bumptech.Glide;

    using Com.Awesomedialog.Drarelio.Awesomedialoglibrary;
    using Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces;

    using Weather.Adapter;
    using Weather.General;
    using Weather.Listeners;

    using Xamarin.Essentials;

    internal class MapbackgroundStylePrefCompat : PreferenceDialogFragmentCompat
    {
        private RecyclerView recyclerview;
        /// <summary>
        /// Stays null until OnBindDialogView runs, and OnDialogClosed checks for that.
        /// </summary>
        private MapStyleAdapter adapter;

        public override void OnDialogClosed(bool positiveResult)
        {
            // If the dialog closes before its view is bound, there is no selection to read, so
            // nothing is saved.
            if (adapter == null)
            {
                return;
            }

            if (positiveResult == true)
            {
                var selectedItem = adapter.GetSelectedMapStyle();

                // Saved as the enum's integer value, so anything reading "mapstyle_key" must cast
                // it back to MapGIFBackgroundStyle.
                Preferences.Set("mapstyle_key", (int)selectedItem);
            }
        }


        public static MapbackgroundStylePrefCompat newInstance(string key)
        {
            var fragment = new MapbackgroundStylePrefCompat();

            // PreferenceDialogFragmentCompat reads the "key" argument to find the preference it
            // belongs to.
            var bundle = new Bundle(1);
            bundle.PutString("key", key);
            fragment.Arguments = bundle;

            return fragment;
        }

        protected override void OnBindDialogView(View view)
        {
            base.OnBindDialogView(view);

            recyclerview = view.FindViewById<RecyclerView>(Resource.Id.recyclerviewchecked);
            var layoutManager = new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false);
            recyclerview.SetLayoutManager(layoutManager);

            // Insertion order sets the row order: default first, satellite second.
            var list = new List<Weather.General.PreferenceUtils.MapGIFBackgroundStyle>();
            list.Add(PreferenceUtils.MapGIFBackgroundStyle.DEFAULT);
            list.Add(PreferenceUtils.MapGIFBackgroundStyle.SATTELITE);

            // Glide is tied to the application context instead of this fragment, so image loads
            // are not bound to the dialog's lifecycle.
            adapter = new MapStyleAdapter(Glide.With(Activity.ApplicationContext), this.Activity, list, false, true);

            adapter.ItemClick += Adapter_ItemClick;

            recyclerview.SetAdapter(adapter);
        }

        private void Adapter_ItemClick(object sender, int e)
        {
            var builder = new AwesomeInfoDialog(Context);
            builder.SetTitle(Resource.String.pro_area);
            builder.SetMessage(Resource.String.this_is_paid_feature);
            builder.SetCancelable(true);

            builder.SetNegativeButtonText(GetString(Resource.String.close), false);
            builder.SetPositiveButtonText(GetString(Resource.String.purchase), false);
            builder.SetNegativeButtonbackgroundColor(Resource.Color.colorPrimary);
            builder.SetPositiveButtonbackgroundColor(Resource.Color.greenbutton);

            builder.SetNegativeButtonClick(new CancelClosure());
            builder.SetPositiveButtonClick(new BuyClosure(this.Activity));


            builder.SetNegativeButtonTextColor(Resource.Color.whitesmoke);
            builder.Show();
        }
    }
}
