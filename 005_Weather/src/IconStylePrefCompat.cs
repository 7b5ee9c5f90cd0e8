/*
 * Offers a choice of icon style in a preference dialog. IconStylePrefDialog is the preference: it
 * sets the dialog's layout and shows the current style as its summary. IconStylePrefCompat is the
 * dialog fragment. It fills the layout's RecyclerView with the styles through
 * IconStyleThemePrefAdapter, and when the dialog closes it reads the adapter's choice. newInstance
 * must be used to create it, so that the fragment knows its preference's key.
 */
using AndroidX.Preference;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Android.OS;
using System.Collections.Generic;
using Android.Views;
using Bumptech.Glide;
using Weather.Adapter;
using Weather.General;

namespace Weather
{
    /// <summary>
    /// Icon style preference using a custom layout; its summary is read from the stored icon style
    /// when constructed.
    /// </summary>
    class IconStylePrefDialog : DialogPreference
    {
        public IconStylePrefDialog(Context context) : this(context, null) { }

        public IconStylePrefDialog(Context context, Android.Util.IAttributeSet attrs) : this(context, attrs, 0) { }

        /// <summary>
        /// Passes defStyleAttr as the style resource too, so both style arguments get the same
        /// value.
        /// </summary>
        public IconStylePrefDialog(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, defStyleAttr) { }

        public IconStylePrefDialog(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            DialogLayoutResource = Resource.Layout.preference_dialog_checked_with_radiogroup;
            Summary = PreferenceUtils.Instance.CurrentIconStylePrefString();
        }

        public override void OnBindViewHolder(PreferenceViewHolder holder)
        {
            base.OnBindViewHolder(holder);

        }
    }

    class IconStylePrefCompat : PreferenceDialogFragmentCompat
    {
        RecyclerView recyclerview;
        IconStyleThemePrefAdapter adapter;

        /// <summary>
        /// Stores the selected style's number under "iconstyle_key" only on confirm; cancelling
        /// keeps the old style.
        /// </summary>
        public override void OnDialogClosed(bool positiveResult)
        {
            if (positiveResult)
            {
                // The adapter exists here because OnBindDialogView builds it when the dialog view
                // is made, before the dialog can be closed.
                var selectedItem = adapter.GetSelectedIconStyle();
                Xamarin.Essentials.Preferences.Set("iconstyle_key", (int)selectedItem);
            }
        }

        public static IconStylePrefCompat newInstance(string key)
        {
            IconStylePrefCompat f = new IconStylePrefCompat();
            var bundle = new Bundle(1);
            // "key" is the argument name PreferenceDialogFragmentCompat reads to find the
            // preference it edits, so another name would leave the fragment without its
            // preference.
            bundle.PutString("key", key);
            f.Arguments = bundle;
            return f;
        }

        protected override void OnBindDialogView(View view)
        {
            base.OnBindDialogView(view);
            recyclerview = view.FindViewById<RecyclerView>(Resource.Id.recyclerviewchecked);

            // The list runs top to bottom, not reversed, so rows appear in the order they were
            // added below.
            LinearLayoutManager llm = new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false);
            recyclerview.SetLayoutManager(llm);

            // Every icon style is free, in the order of the enum.
            var list = new List<PreferenceUtils.IconStyle>();
            list.Add(PreferenceUtils.IconStyle.DEFAULT);
            list.Add(PreferenceUtils.IconStyle.FLATICON);
            list.Add(PreferenceUtils.IconStyle.ICON3D);
            list.Add(PreferenceUtils.IconStyle.ICONSTYLE4);
            list.Add(PreferenceUtils.IconStyle.ICONANIMATED5);

            // Glide is bound to the application context rather than the fragment's activity.
            this.adapter = new IconStyleThemePrefAdapter(Glide.With(Activity.ApplicationContext), list, false);

            this.recyclerview.SetAdapter(adapter);
        }
    }
}
