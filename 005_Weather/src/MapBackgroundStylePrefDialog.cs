/*
 * Backs the map background style setting: the preference points its dialog at a layout that holds
 * a checked radio-group list, and it shows the label of the currently stored style as its summary.
 */
namespace Weather
{
    using AndroidX.Preference;

    using Android.Content;
    using Android.Util;

    using WeatherPortableLibrary.General;
    using Weather.General;

    internal class MapBackgroundStylePrefDialog : DialogPreference
    {
        /// <summary>
        /// Each shorter constructor passes null attributes or zero style down the chain, so the
        /// layout and summary setup runs whichever constructor Android calls.
        /// </summary>
        public MapBackgroundStylePrefDialog(Context context) : this(context, null)
        { }

        public MapBackgroundStylePrefDialog(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        { }

        public MapBackgroundStylePrefDialog(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, defStyleAttr)
        { }

        public MapBackgroundStylePrefDialog(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            // AndroidX inflates this layout for the dialog fragment that shows this preference.
            DialogLayoutResource = Resource.Layout.preference_dialog_checked_with_radiogroup;
            // The summary is read once at construction; SettingsFragment sets it again when a new
            // style is saved.
            Summary = context.GetString(SingletonBase<PreferenceUtils>.Instance.CurrentMapBackgroundStylePrefResource());
        }

        public override void OnBindViewHolder(PreferenceViewHolder holder)
        {
            base.OnBindViewHolder(holder);
        }
    }
}
