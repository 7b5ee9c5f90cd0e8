using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Firebase.Crashlytics;
using Newtonsoft.Json;
using Plugin.InAppBilling;
using Weather.Adapter;
using Weather.Data;
using Weather.General;
using WeatherPortableLibrary.Data;
using Xamarin.Essentials;

namespace Weather
{
    /// <summary>
    /// The buy screen: the store's products of the app, with the rewarded-ad offer on top. A tap on
    /// a product buys it through the store; a tap on the offer shows a rewarded ad.
    /// </summary>
    [Activity(Label = "BuyActivity",
    ScreenOrientation = ScreenOrientation.Portrait)]
    public class BuyActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        /// <summary>
        /// The package the rewarded ads count towards: the 1 year subscription.
        /// </summary>
        const string RewardedSku = "nl.norrenex.weather.1yearsub";

        RecyclerView recyclerview;
        BuyAdapter adapter;
        // The store's products, in the order of the list after the offer row.
        List<InAppBillingProduct> products = new List<InAppBillingProduct>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_buy);
            Title = GetString(Resource.String.buyproversiontitle);
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.topAppBar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            recyclerview = FindViewById<RecyclerView>(Resource.Id.recyclerview);
            recyclerview.SetLayoutManager(new LinearLayoutManager(this));
            adapter = new BuyAdapter(new List<BuyInfo>());
            adapter.ItemClick += Adapter_ItemClick;
            recyclerview.SetAdapter(adapter);

            // Loaded now, so the ad is there when the offer is tapped.
            RewardedAdUtils.Instance.loadRewardedAd(this);
            LoadProducts();
        }

        /// <summary>
        /// Asks the store for the app's products and lists them under the rewarded-ad offer. When
        /// the store cannot be reached only the offer is listed.
        /// </summary>
        async void LoadProducts()
        {
            var billing = CrossInAppBilling.Current;
            try
            {
                if (await billing.ConnectAsync())
                {
                    var found = await billing.GetProductInfoAsync(ItemType.Subscription, PreferenceUtils.ProductIds);
                    products = found.ToList();
                }
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            finally
            {
                await billing.DisconnectAsync();
            }

            adapter.updateData(products.Select(obj => new BuyInfo { Title = obj.Name, Description = obj.Description, Price = obj.LocalizedPrice }).ToList());
            adapter.InsertData(new BuyInfo { Title = GetString(Resource.String.buyactwatchad), Description = GetString(Resource.String.buyactwatchaddesc), Price = "" }, 0);
        }

        /// <summary>
        /// Row 0 is the rewarded-ad offer; every other row is a product.
        /// </summary>
        void Adapter_ItemClick(object sender, int e)
        {
            if (e == 0)
            {
                RewardedAdUtils.Instance.TryShowRewardedAd(this, RewardedSku);
            }
            else if (e > 0)
            {
                Buy(products[e - 1].ProductId);
            }
        }

        /// <summary>
        /// Buys the product and tells the user how it went; a purchase the user cancelled is not
        /// reported.
        /// </summary>
        async void Buy(string productId)
        {
            BuyResult result = await ProcessPurchases(productId);
            if (result.buyStatus == BuyResult.BuyStatus.OK)
            {
                Utils.Instance.ShowSnackbarText(recyclerview, GetString(Resource.String.paymentok));
            }
            else if (result.buyStatus == BuyResult.BuyStatus.PENDING)
            {
                Utils.Instance.ShowSnackbarText(recyclerview, GetString(Resource.String.paymentpending));
            }
            else if (result.purchaseEror != PurchaseError.UserCancelled)
            {
                Utils.Instance.ShowSnackbarText(recyclerview, GetString(Resource.String.purchaseerror));
            }
        }

        /// <summary>
        /// Buys one product through the store: a purchase the store reports as purchased is OK, a
        /// payment still pending is PENDING, and anything else FAILED with the store's error.
        /// </summary>
        async Task<BuyResult> ProcessPurchases(string productId)
        {
            BuyResult result = new BuyResult();
            var billing = CrossInAppBilling.Current;
            try
            {
                if (!await billing.ConnectAsync())
                {
                    result.buyStatus = BuyResult.BuyStatus.FAILED;
                    result.purchaseEror = PurchaseError.ServiceUnavailable;
                    return result;
                }

                var itemType = new PurchaseInfo(productId).isSubscription ? ItemType.Subscription : ItemType.InAppPurchase;
                var purchase = await billing.PurchaseAsync(productId, itemType);
                if (purchase != null && purchase.State == PurchaseState.PaymentPending)
                {
                    result.buyStatus = BuyResult.BuyStatus.PENDING;
                }
                else if (purchase == null || purchase.State != PurchaseState.Purchased)
                {
                    result.buyStatus = BuyResult.BuyStatus.FAILED;
                    result.purchaseEror = PurchaseError.GeneralError;
                }
            }
            catch (InAppBillingPurchaseException ex)
            {
                result.buyStatus = BuyResult.BuyStatus.FAILED;
                result.purchaseEror = ex.PurchaseError;
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
                result.buyStatus = BuyResult.BuyStatus.FAILED;
                result.purchaseEror = PurchaseError.GeneralError;
            }
            finally
            {
                await billing.DisconnectAsync();
            }
            return result;
        }

        /// <summary>
        /// Counts a watched ad towards the rewarded package of the sku, kept under
        /// "REWARDED_ADPURCHASE". The count is kept apart from the store's purchases, so it never
        /// makes the paid version.
        /// </summary>
        public void RewardEarned(string sku)
        {
            RewardedAdPurchaseInfo info = null;
            try
            {
                var json = Preferences.Get("REWARDED_ADPURCHASE", "");
                if (json.Length > 0)
                    info = JsonConvert.DeserializeObject<RewardedAdPurchaseInfo>(json);
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            // A count for another package starts again.
            if (info == null || info.purchaseType != sku)
                info = new RewardedAdPurchaseInfo(sku);
            info.NrOfAdsShown++;
            Preferences.Set("REWARDED_ADPURCHASE", JsonConvert.SerializeObject(info));
            Utils.Instance.ShowSnackbarText(recyclerview, GetString(Resource.String.buywatchadsucceed));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
