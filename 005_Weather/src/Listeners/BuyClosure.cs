using Android.App;
using Android.Content;
using Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces;

namespace Weather.Listeners
{
    /// <summary>
    /// The Buy button of a dialog: opens the buy screen from the given activity.
    /// </summary>
    public class BuyClosure : Java.Lang.Object, IClosure
    {
        private Activity activity;

        public BuyClosure(Activity activity)
        {
            this.activity = activity;
        }

        public void Exec()
        {
            var intent = new Intent(activity, typeof(BuyActivity));
            activity.StartActivity(intent);
        }
    }
}
