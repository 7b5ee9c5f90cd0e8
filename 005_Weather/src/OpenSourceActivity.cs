/*
 * Reads three string-array resources in OnCreate and builds one list row per library, with the
 * licence as its subtitle. The names and urls arrays are kept in fields so the click handler can
 * index them later. The adapter raises ItemClick with an int that is used as an index into both
 * arrays, and the matching URL and name go to LicenseActivity as the "licensepath" and
 * "licensename" extras. The toolbar's up arrow goes back.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Weather.Adapter;
using WeatherPortableLibrary.Data;

namespace Weather
{
    /// <summary>
    /// Lists the open source libraries the app uses with their licences; a tap shows the licence in
    /// LicenseActivity.
    /// </summary>
    [Activity(Label = "OpenSourceActivity",
    ScreenOrientation = ScreenOrientation.Portrait)]
    public class OpenSourceActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        /// <summary>
        /// Kept past OnCreate because Adapter_ItemClick indexes them; licenses is only needed to
        /// fill subtitles, so it stays local.
        /// </summary>
        string[] names;
        string[] urls;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_opensource);
            Title = GetString(Resource.String.license);
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.topAppBar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            // The three arrays run in step: a library, the name of its licence and the licence's
            // URL.
            names = Resources.GetStringArray(Resource.Array.opensource_names);
            var licenses = Resources.GetStringArray(Resource.Array.opensource_licenses);
            urls = Resources.GetStringArray(Resource.Array.opensource_urls);
            var items = new List<BaseItem>();
            // The loop is bounded by names.Length, so licenses must have at least as many entries,
            // or licenses[i] throws.
            for (int i = 0; i < names.Length; i++)
            {
                items.Add(new BaseItem(i, names[i]) { SubTitle = licenses[i] });
            }

            var recyclerview = FindViewById<RecyclerView>(Resource.Id.recyclerview);
            recyclerview.SetLayoutManager(new LinearLayoutManager(this));
            var adapter = new BaseItemAdapter(this, items);
            adapter.ItemClick += Adapter_ItemClick;
            recyclerview.SetAdapter(adapter);
        }

        /// <summary>
        /// Rows were added in array order, so e = 2 opens urls[2] with names[2].
        /// </summary>
        void Adapter_ItemClick(object sender, int e)
        {
            var intent = new Intent(this, typeof(LicenseActivity));
            intent.PutExtra("licensepath", urls[e]);
            intent.PutExtra("licensename", names[e]);
            StartActivity(intent);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // This is the up arrow enabled in OnCreate; it acts as Back, and the base call
                // below still runs.
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
