// Stand-in for AndroidX Preference: the settings screen's preferences, their dialogs and the default shared preferences.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.Preference
{
	[Register ("androidx/preference/Preference", DoNotGenerateAcw = true)]
	public class Preference : Java.Lang.Object
	{
		public Preference (Context context) { }
		public Preference (Context context, IAttributeSet attrs) : this (context) { }
		public Preference (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }
		public Preference (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context) { }
		protected Preference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<PreferenceChangeEventArgs> PreferenceChange;
		public event EventHandler<PreferenceClickEventArgs> PreferenceClick;

		public string Key { get; set; }
		public string Summary { get; set; }

		public virtual void OnBindViewHolder (PreferenceViewHolder holder) { }
		public virtual void SetSummary (int summaryResId) { }

		public class PreferenceChangeEventArgs : EventArgs
		{
			public PreferenceChangeEventArgs (bool handled, Preference preference, Java.Lang.Object newValue)
			{
				Handled = handled;
				Preference = preference;
				NewValue = newValue;
			}

			public bool Handled { get; set; }
			public Preference Preference { get; }
			public Java.Lang.Object NewValue { get; }
		}

		public class PreferenceClickEventArgs : EventArgs
		{
			public PreferenceClickEventArgs (bool handled, Preference preference)
			{
				Handled = handled;
				Preference = preference;
			}

			public bool Handled { get; set; }
			public Preference Preference { get; }
		}
	}

	[Register ("androidx/preference/DialogPreference", DoNotGenerateAcw = true)]
	public class DialogPreference : Preference
	{
		public DialogPreference (Context context) : base (context) { }
		public DialogPreference (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public DialogPreference (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public DialogPreference (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected DialogPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int DialogLayoutResource { get; set; }
	}

	[Register ("androidx/preference/ListPreference", DoNotGenerateAcw = true)]
	public class ListPreference : DialogPreference
	{
		public ListPreference (Context context) : base (context) { }
		public ListPreference (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ListPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Value { get; set; }
	}

	[Register ("androidx/preference/PreferenceViewHolder", DoNotGenerateAcw = true)]
	public class PreferenceViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
	{
		public PreferenceViewHolder (View itemView) : base (itemView) { }
		protected PreferenceViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/preference/PreferenceDialogFragmentCompat", DoNotGenerateAcw = true)]
	public abstract class PreferenceDialogFragmentCompat : AndroidX.Fragment.App.DialogFragment
	{
		public PreferenceDialogFragmentCompat () { }
		protected PreferenceDialogFragmentCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected virtual void OnBindDialogView (View view) { }
		public abstract void OnDialogClosed (bool positiveResult);
	}

	[Register ("androidx/preference/PreferenceFragmentCompat", DoNotGenerateAcw = true)]
	public abstract class PreferenceFragmentCompat : AndroidX.Fragment.App.Fragment
	{
		public PreferenceFragmentCompat () { }
		protected PreferenceFragmentCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Preference FindPreference (string key) => default;
		public virtual void OnDisplayPreferenceDialog (Preference preference) { }
	}

	[Register ("androidx/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public class PreferenceManager : Java.Lang.Object
	{
		public PreferenceManager () { }
		protected PreferenceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static ISharedPreferences GetDefaultSharedPreferences (Context context) => default;
	}
}
