using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Weather.Adapter;
using Weather.General;
using WeatherPortableLibrary.Data;
using Xamarin.Essentials;

namespace Weather
{
    /// <summary>
    /// The favourites tab: the favourite places with their last weather. The add button adds the
    /// current city, up to FavoUtils' limit (5 free, 25 paid); the heart removes a place, and a
    /// tap on a place shows its weather on the main screen.
    /// </summary>
    public class FavoriteFragment : AndroidX.Fragment.App.Fragment
    {
        View view;
        FavoriteAdapter adapter;
        MainActivity callback;

        public FavoriteFragment(MainActivity callback)
        {
            this.callback = callback;
        }

        public FavoriteFragment()
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_favorite, container, false);

            RecyclerView recycleview = view.FindViewById<RecyclerView>(Resource.Id.recyclerview);
            recycleview.SetLayoutManager(new LinearLayoutManager(Context));
            adapter = new FavoriteAdapter(Glide.With(Platform.AppContext), Context, new List<FavoriteInfo>());
            adapter.ItemClick += Adapter_ItemClick;
            adapter.RemoveFavoClick += Adapter_RemoveFavoClick;
            recycleview.SetAdapter(adapter);

            Button addButton = view.FindViewById<Button>(Resource.Id.addfavo);
            addButton.Click += AddButton_Click;

            UpdateFavorites();
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            UpdateFavorites();
        }

        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
            // A tab shown again lists the weather stored since it was hidden.
            if (!hidden)
                UpdateFavorites();
        }

        /// <summary>
        /// Lists the stored favourites again; nothing happens before the view exists.
        /// </summary>
        public void UpdateFavorites()
        {
            if (adapter == null)
                return;
            adapter.updateData(FavoUtils.Instance.GetFavoCityIDList());
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            City city = PreferenceUtils.Instance.GetCurrentCity();
            if (city == null)
                return;

            if (FavoUtils.Instance.AddFavo(city) == -1)
            {
                // A full list: unpaid users are told that paying raises the limit.
                int message = PreferenceUtils.Instance.IsPayedVersion() ? Resource.String.favlimitreached : Resource.String.favlimitreachedpay;
                Utils.Instance.ShowSnackbarText(view, GetString(message));
                return;
            }
            // The weather already loaded for the city shows in its row at once.
            FavoUtils.Instance.UpdateWeather(city, PreferenceUtils.Instance.GetCurrentWeather());
            UpdateFavorites();
            Utils.Instance.ShowSnackbarText(view, GetString(Resource.String.addfavoalert));
        }

        private void Adapter_ItemClick(object sender, int position)
        {
            // -1 is the position of a row that is being removed.
            if (position < 0)
                return;
            FavoriteInfo favorite = adapter.GetItem(position);
            if (favorite != null && callback != null)
                callback.SelectCity(favorite.city);
        }

        private void Adapter_RemoveFavoClick(object sender, int position)
        {
            if (position < 0)
                return;
            FavoriteInfo favorite = adapter.GetItem(position);
            if (favorite == null)
                return;
            FavoUtils.Instance.RemoveFavo(favorite.city);
            UpdateFavorites();
        }
    }
}
