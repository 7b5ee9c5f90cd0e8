/*
 * Base for home-screen cards. It keeps the owning activity, the card type, a layout resource id
 * and a Glide request manager, and inflates that layout when asked. Subclasses call base.Inflate
 * first, look up their child views in the returned root, and implement Update to fill those views
 * from a WeatherInfo. Resume, Pause, OnPageSelected and MoreClick are empty hooks. Share here only
 * requests write permission and returns the result.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Bumptech.Glide;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using static Weather.General.HomeLayoutEditUtils;

namespace Weather.Cards
{
    public abstract class CardBase
    {
        private HomeLayoutCardOptions cardtype;
        private Activity parentActivity;
        private int viewId;
        private RequestManager glidemagager;
        private View view;

        public abstract void Update(WeatherInfo weatherinfo);

        public CardBase(Activity parent, HomeLayoutCardOptions cardtype, int ViewId)
        {
            this.cardtype = cardtype;
            parentActivity = parent;
            viewId = ViewId;
            // Glide is bound to the application context taken from Xamarin.Essentials, not to the
            // parent activity.
            Glidemagager = Glide.With(Xamarin.Essentials.Platform.AppContext);
        }

        public RequestManager Glidemagager
        {
            get { return glidemagager; }
            set { glidemagager = value; }
        }

        public Activity ParentActivity
        {
            get { return parentActivity; }
            set { parentActivity = value; }
        }

        public View View
        {
            get { return view; }
        }

        public HomeLayoutCardOptions CardType
        {
            get { return cardtype; }
        }

        public static string Tag
        {
            // Every card's root view gets this same tag. It marks a view as a card root but does
            // not say which card.
            get { return "VAPPZVIEW"; }
        }

        public virtual View Inflate(AndroidX.Fragment.App.Fragment frag, ViewGroup container)
        {
            // Passing false for attachToRoot applies the container's layout params without adding
            // the view, so the caller must add it. View stays null until this runs.
            view = ParentActivity.LayoutInflater.Inflate(viewId, container, false);
            view.Tag = Tag;
            return view;
        }

        public virtual void Resume()
        {
        }

        public virtual void Pause()
        {
        }

        public virtual void OnPageSelected(int pos)
        {
        }

        public virtual async Task<bool> Share()
        {
            return await SingletonBase<Utils>.Instance.RequestWritePermissions();
        }

        public virtual void MoreClick()
        {
        }
    }
}
