using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Weather.Adapter;
using Weather.General;
using static Weather.General.HomeLayoutEditUtils;

namespace Weather
{
    /// <summary>
    /// Edits the home screen's cards: the cards shown, in their order, each with a delete icon,
    /// and the cards not shown, each with an add icon. Every change is stored at once in
    /// "homelayoutcards"; the home screen rebuilds its cards when this screen returns.
    /// </summary>
    [Activity(Label = "@string/myweathercards",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class HomeEditActivity : AppCompatActivity
    {
        HomeEditAdapter homeCardsAdapter;
        HomeEditAdapter addCardsAdapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_homeedit);

            var glide = Glide.With(this);

            RecyclerView homeCardsView = FindViewById<RecyclerView>(Resource.Id.recyclerhomecards);
            homeCardsView.SetLayoutManager(new LinearLayoutManager(this));
            homeCardsAdapter = new HomeEditAdapter(glide, this, new List<HomeLayoutCardOptions>(), HomeEditAdapter.HomeEditCardAction.DELETE_CARD);
            homeCardsAdapter.ItemClick += HomeCards_ItemClick;
            homeCardsView.SetAdapter(homeCardsAdapter);

            RecyclerView addCardsView = FindViewById<RecyclerView>(Resource.Id.recycleraddcards);
            addCardsView.SetLayoutManager(new LinearLayoutManager(this));
            addCardsAdapter = new HomeEditAdapter(glide, this, new List<HomeLayoutCardOptions>(), HomeEditAdapter.HomeEditCardAction.ADD_CARD);
            addCardsAdapter.ItemClick += AddCards_ItemClick;
            addCardsView.SetAdapter(addCardsAdapter);

            UpdateLists();
        }

        /// <summary>
        /// Fills both lists from the stored layout; the add list holds every card option that the
        /// layout does not show.
        /// </summary>
        private void UpdateLists()
        {
            List<HomeLayoutCardOptions> shown = HomeLayoutEditUtils.Instance.GetHomeLayoutOptions();
            List<HomeLayoutCardOptions> notShown = HomeLayoutEditUtils.Instance.GetAllHomeLayoutCardOptions().Where(o => !shown.Contains(o)).ToList();
            homeCardsAdapter.Update(shown);
            addCardsAdapter.Update(notShown);
        }

        private void HomeCards_ItemClick(object sender, int position)
        {
            // -1 is the position of a row that is being removed; GetItem gives -1 past the end.
            if (position < 0)
                return;
            int card = homeCardsAdapter.GetItem(position);
            if (card < 0)
                return;
            HomeLayoutEditUtils.Instance.RemoveCard((HomeLayoutCardOptions)card);
            UpdateLists();
            SetResult(Result.Ok);
        }

        private void AddCards_ItemClick(object sender, int position)
        {
            if (position < 0)
                return;
            int card = addCardsAdapter.GetItem(position);
            if (card < 0)
                return;
            // A new card goes to the end of the home screen.
            HomeLayoutEditUtils.Instance.AddCard((HomeLayoutCardOptions)card);
            UpdateLists();
            SetResult(Result.Ok);
        }
    }
}
