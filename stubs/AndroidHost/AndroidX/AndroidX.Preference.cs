// Stand-in for AndroidX Preference: the settings screen. A PreferenceFragmentCompat reads the app's preference XML
// (Resources/xml/name.xml) into Preference objects, keeps their values in the default SharedPreferences (the phone's one
// PreferenceStore) and shows them as a list of rows (title, summary, a switch's state); a tap on a row clicks its
// preference: a plain one raises PreferenceClick, a switch toggles, a list or dialog preference opens its dialog.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.Preference
{
	using RecyclerView = global::AndroidX.RecyclerView.Widget.RecyclerView;

	[Register ("androidx/preference/Preference", DoNotGenerateAcw = true)]
	public class Preference : Java.Lang.Object
	{
		const string AndroidNs = "http://schemas.android.com/apk/res/android";

		string title, summary;
		bool enabled = true, visible = true;
		internal string DefaultText;

		public Preference (Context context) : this (context, null) { }
		public Preference (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }
		public Preference (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs, defStyleAttr, 0) { }

		/// <summary>Reads the preference's attributes from its XML element (key, title, summary, defaultValue, enabled …).</summary>
		public Preference (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
		{
			Context = context;
			Attributes = attrs as LayoutInflater.XmlAttributes;
			Key = Attr ("key");
			title = Attr ("title");
			summary = Attr ("summary");
			DefaultText = Attr ("defaultValue");
			enabled = Attr ("enabled") != "false";
			Selectable = Attr ("selectable") != "false";
			Persistent = Attr ("persistent") != "false";
			visible = Attr ("isPreferenceVisible") != "false";
		}

		protected Preference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal LayoutInflater.XmlAttributes Attributes { get; }

		/// <summary>An attribute of the XML element (android: or app:), references to strings and values followed.</summary>
		internal string Attr (string name)
		{
			var e = Attributes?.Element;
			var value = (string) e?.Attribute (XName.Get (name, AndroidNs)) ?? Attributes?.AppValue (name);
			if (value == null || !value.StartsWith ("@") || value.StartsWith ("@array/") || value.StartsWith ("@layout/"))
				return value;
			var resources = Context.Resources;
			return value.StartsWith ("@string/") ? resources.GetString (resources.GetIdentifier (value.Substring (8), "string", null)) : resources.Resolve (value);
		}

		/// <summary>The id of a resource an attribute names (@layout/x, @array/x), or 0.</summary>
		internal int AttrId (string name) => Attr (name) is string v && v.StartsWith ("@") ? Context.Resources.GetIdentifier (v.Substring (1), null, null) : 0;

		public Context Context { get; }
		public string Key { get; set; }
		public bool Selectable { get; set; }
		public bool Persistent { get; set; }
		public PreferenceManager PreferenceManager { get; private set; }
		public PreferenceGroup Parent { get; internal set; }

		public string Title {
			get => title;
			set {
				title = value;
				NotifyChanged ();
			}
		}

		public string Summary {
			get => ShownSummary ();
			set {
				summary = value;
				NotifyChanged ();
			}
		}

		/// <summary>The summary the row shows (a list or text preference with app:useSimpleSummaryProvider shows its value).</summary>
		internal virtual string ShownSummary () => summary;

		public bool Enabled {
			get => enabled;
			set {
				enabled = value;
				NotifyChanged ();
			}
		}

		public bool Visible {
			get => visible;
			set {
				visible = value;
				HierarchyChanged ();
			}
		}

		public virtual void SetSummary (int summaryResId) => Summary = Context.GetString (summaryResId);

		public event EventHandler<PreferenceChangeEventArgs> PreferenceChange;
		public event EventHandler<PreferenceClickEventArgs> PreferenceClick;

		/// <summary>Raised when what the row shows changes, or (Hierarchy) when the rows themselves change.</summary>
		internal event Action Changed, Hierarchy;

		protected void NotifyChanged () => Changed?.Invoke ();
		internal void HierarchyChanged () => (Parent?.Root ?? this).Hierarchy?.Invoke ();

		/// <summary>
		/// Asks the PreferenceChange handlers whether to take the new value: taken unless a handler set Handled = false
		/// (as the listener's boolean answer), and taken when there is no handler.
		/// </summary>
		public bool CallChangeListener (Java.Lang.Object newValue)
		{
			if (PreferenceChange == null)
				return true;
			var args = new PreferenceChangeEventArgs (true, this, newValue);
			PreferenceChange (this, args);
			return args.Handled;
		}

		/// <summary>A tap on the row: an enabled, selectable preference does its own click, then tells the PreferenceClick handlers.</summary>
		internal void PerformClick ()
		{
			if (!Enabled || !Selectable)
				return;
			OnClick ();
			PreferenceClick?.Invoke (this, new PreferenceClickEventArgs (true, this));
		}

		protected virtual void OnClick () { }

		/// <summary>Shows the preference in its row: title, summary (hidden when empty), enabled.</summary>
		public virtual void OnBindViewHolder (PreferenceViewHolder holder)
		{
			if (holder.ItemView is PreferenceRow row)
				row.Show (this);
		}

		// Joining a screen: the value comes from the store, or from android:defaultValue (then stored), as on Android.
		internal virtual void Attach (PreferenceManager manager)
		{
			PreferenceManager = manager;
			if (ShouldPersist && Store.Contains (Key))
				SetInitialValue (null);
			else if (DefaultText != null)
				SetInitialValue (DefaultText);
		}

		internal virtual void SetInitialValue (string defaultValue) { }

		internal bool ShouldPersist => PreferenceManager != null && Persistent && !string.IsNullOrEmpty (Key);
		internal static AndroidHost.SharedPreferences Store => AndroidHost.SharedPreferences.Default;

		internal void PersistString (string value)
		{
			if (ShouldPersist && value != Store.GetString (Key, null))
				Store.Edit ().PutString (Key, value).Apply ();
		}

		internal void PersistBoolean (bool value)
		{
			if (ShouldPersist && (!Store.Contains (Key) || Store.GetBoolean (Key, value) != value))
				Store.Edit ().PutBoolean (Key, value).Apply ();
		}

		internal string PersistedString (string defaultValue) => ShouldPersist ? Store.GetString (Key, defaultValue) : defaultValue;
		internal bool PersistedBoolean (bool defaultValue) => ShouldPersist ? Store.GetBoolean (Key, defaultValue) : defaultValue;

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

	/// <summary>A preference that holds others (a screen or a category).</summary>
	[Register ("androidx/preference/PreferenceGroup", DoNotGenerateAcw = true)]
	public abstract class PreferenceGroup : Preference
	{
		readonly List<Preference> preferences = new List<Preference> ();

		protected PreferenceGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }

		internal PreferenceGroup Root => Parent?.Root ?? this;

		public bool AddPreference (Preference preference)
		{
			preference.Parent = this;
			preferences.Add (preference);
			if (PreferenceManager != null)
				preference.Attach (PreferenceManager);
			HierarchyChanged ();
			return true;
		}

		/// <summary>The preference with the key, this group's or any nested group's.</summary>
		public Preference FindPreference (string key)
		{
			if (key == Key && key != null)
				return this;
			foreach (var p in preferences) {
				if (p.Key == key && key != null)
					return p;
				if (p is PreferenceGroup group && group.FindPreference (key) is Preference found)
					return found;
			}
			return null;
		}

		internal override void Attach (PreferenceManager manager)
		{
			base.Attach (manager);
			foreach (var p in preferences)
				p.Attach (manager);
		}

		/// <summary>The rows of the list: each visible preference, a category followed by its own.</summary>
		internal IEnumerable<Preference> Rows ()
		{
			foreach (var p in preferences.Where (p => p.Visible)) {
				yield return p;
				if (p is PreferenceCategory category)
					foreach (var inner in category.Rows ())
						yield return inner;
			}
		}
	}

	[Register ("androidx/preference/PreferenceScreen", DoNotGenerateAcw = true)]
	public sealed class PreferenceScreen : PreferenceGroup
	{
		public PreferenceScreen (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("androidx/preference/PreferenceCategory", DoNotGenerateAcw = true)]
	public class PreferenceCategory : PreferenceGroup
	{
		public PreferenceCategory (Context context) : this (context, null) { }
		/// <summary>A category's row is a heading: a tap on it does nothing.</summary>
		public PreferenceCategory (Context context, IAttributeSet attrs) : base (context, attrs) { Selectable = false; }
	}

	/// <summary>A checked / unchecked preference (switch, check box), kept as a boolean; a tap toggles it.</summary>
	[Register ("androidx/preference/TwoStatePreference", DoNotGenerateAcw = true)]
	public abstract class TwoStatePreference : Preference
	{
		bool @checked, checkedSet;

		protected TwoStatePreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			SummaryOn = Attr ("summaryOn");
			SummaryOff = Attr ("summaryOff");
		}

		public string SummaryOn { get; set; }
		public string SummaryOff { get; set; }

		public bool Checked {
			get => @checked;
			set {
				bool changed = @checked != value;
				if (changed || !checkedSet) {
					@checked = value;
					checkedSet = true;
					PersistBoolean (value);
					if (changed)
						NotifyChanged ();
				}
			}
		}

		internal override string ShownSummary () => (Checked ? SummaryOn : SummaryOff) ?? base.ShownSummary ();

		protected override void OnClick ()
		{
			bool newValue = !Checked;
			if (CallChangeListener (new Java.Lang.Boolean (newValue)))
				Checked = newValue;
		}

		internal override void SetInitialValue (string defaultValue) => Checked = PersistedBoolean (defaultValue == "true");
	}

	[Register ("androidx/preference/SwitchPreferenceCompat", DoNotGenerateAcw = true)]
	public class SwitchPreferenceCompat : TwoStatePreference
	{
		public SwitchPreferenceCompat (Context context) : this (context, null) { }
		public SwitchPreferenceCompat (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("androidx/preference/SwitchPreference", DoNotGenerateAcw = true)]
	public class SwitchPreference : TwoStatePreference
	{
		public SwitchPreference (Context context) : this (context, null) { }
		public SwitchPreference (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("androidx/preference/CheckBoxPreference", DoNotGenerateAcw = true)]
	public class CheckBoxPreference : TwoStatePreference
	{
		public CheckBoxPreference (Context context) : this (context, null) { }
		public CheckBoxPreference (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	/// <summary>A preference whose tap opens a dialog: the fragment's OnDisplayPreferenceDialog shows it.</summary>
	[Register ("androidx/preference/DialogPreference", DoNotGenerateAcw = true)]
	public abstract class DialogPreference : Preference
	{
		public DialogPreference (Context context) : this (context, null) { }
		public DialogPreference (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }
		public DialogPreference (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs, defStyleAttr, 0) { }

		public DialogPreference (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes)
		{
			DialogTitle = Attr ("dialogTitle") ?? Title;
			DialogMessage = Attr ("dialogMessage");
			DialogLayoutResource = AttrId ("dialogLayout");
			PositiveButtonText = Attr ("positiveButtonText") ?? "OK";
			NegativeButtonText = Attr ("negativeButtonText") ?? "Cancel";
		}

		protected DialogPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string DialogTitle { get; set; }
		public string DialogMessage { get; set; }
		public int DialogLayoutResource { get; set; }
		public string PositiveButtonText { get; set; }
		public string NegativeButtonText { get; set; }

		protected override void OnClick () => PreferenceManager?.Fragment?.OnDisplayPreferenceDialog (this);
	}

	/// <summary>A choice of one value from a list (entries shown, entryValues stored as strings).</summary>
	[Register ("androidx/preference/ListPreference", DoNotGenerateAcw = true)]
	public class ListPreference : DialogPreference
	{
		string value;
		bool valueSet;
		readonly bool simpleSummary;

		public ListPreference (Context context) : this (context, null) { }

		public ListPreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Entries = AttrId ("entries") is int e && e != 0 ? context.Resources.GetStringArray (e) : null;
			EntryValues = AttrId ("entryValues") is int v && v != 0 ? context.Resources.GetStringArray (v) : null;
			simpleSummary = Attr ("useSimpleSummaryProvider") == "true";
		}

		protected ListPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string [] Entries { get; set; }
		public string [] EntryValues { get; set; }

		public void SetEntries (string [] entries) => Entries = entries;
		public void SetEntryValues (string [] entryValues) => EntryValues = entryValues;

		/// <summary>The stored value; setting it stores it.</summary>
		public string Value {
			get => value;
			set {
				bool changed = this.value != value;
				if (changed || !valueSet) {
					this.value = value;
					valueSet = true;
					PersistString (value);
					if (changed)
						NotifyChanged ();
				}
			}
		}

		/// <summary>The entry shown for the value, or null.</summary>
		public string Entry => FindIndexOfValue (value) is int i && i >= 0 && Entries != null && i < Entries.Length ? Entries [i] : null;

		public int FindIndexOfValue (string value) => value == null || EntryValues == null ? -1 : Array.LastIndexOf (EntryValues, value);

		internal override string ShownSummary () => simpleSummary ? Entry ?? "Not set" : base.ShownSummary ();

		internal override void SetInitialValue (string defaultValue) => Value = PersistedString (defaultValue);
	}

	/// <summary>A text value, edited in a dialog and stored as a string.</summary>
	[Register ("androidx/preference/EditTextPreference", DoNotGenerateAcw = true)]
	public class EditTextPreference : DialogPreference
	{
		string text;
		readonly bool simpleSummary;

		public EditTextPreference (Context context) : this (context, null) { }
		public EditTextPreference (Context context, IAttributeSet attrs) : base (context, attrs) { simpleSummary = Attr ("useSimpleSummaryProvider") == "true"; }

		public string Text {
			get => text;
			set {
				bool changed = text != value;
				text = value;
				PersistString (value);
				if (changed)
					NotifyChanged ();
			}
		}

		internal override string ShownSummary () => simpleSummary ? (string.IsNullOrEmpty (Text) ? "Not set" : Text) : base.ShownSummary ();

		internal override void SetInitialValue (string defaultValue) => Text = PersistedString (defaultValue);
	}

	[Register ("androidx/preference/PreferenceViewHolder", DoNotGenerateAcw = true)]
	public class PreferenceViewHolder : RecyclerView.ViewHolder
	{
		public PreferenceViewHolder (View itemView) : base (itemView) { }
		protected PreferenceViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View FindViewById (int id) => ItemView.FindViewById (id);
	}

	/// <summary>
	/// A row of the preference list: the title, the summary (gone when empty) and, for a switch or check box, its state.
	/// A tap on it (or on its title) clicks the preference.
	/// </summary>
	sealed class PreferenceRow : LinearLayout
	{
		readonly TextView title, summary;
		readonly CompoundButton widget;
		Preference preference;

		public PreferenceRow (Context context, bool twoState, bool checkBox) : base (context)
		{
			Orientation = Orientation.Vertical;
			title = new TextView (context);
			summary = new TextView (context);
			AddView (title);
			AddView (summary);
			if (twoState) {
				widget = checkBox ? new CheckBox (context) : new Switch (context);
				AddView (widget);
			}
			Clickable = true;
			Click += (sender, e) => preference?.PerformClick ();
		}

		public void Show (Preference preference)
		{
			this.preference = preference;
			// The phone finds a view by the text it shows, or else by its content description: the row is found by its key.
			ContentDescription = preference.Key;
			// A disabled preference disables its row's views, as Android does.
			Enabled = title.Enabled = summary.Enabled = preference.Enabled;
			title.Text = preference.Title ?? "";
			title.Visibility = string.IsNullOrEmpty (preference.Title) ? ViewStates.Gone : ViewStates.Visible;
			summary.Text = preference.Summary ?? "";
			summary.Visibility = string.IsNullOrEmpty (preference.Summary) ? ViewStates.Gone : ViewStates.Visible;
			if (widget != null && preference is TwoStatePreference two) {
				widget.Checked = two.Checked;
				widget.Enabled = preference.Enabled;
			}
		}
	}

	/// <summary>The list's adapter: one row per visible preference of the screen, kept in step with it.</summary>
	sealed class PreferenceListAdapter : RecyclerView.Adapter
	{
		readonly PreferenceScreen screen;
		List<Preference> rows = new List<Preference> ();

		public PreferenceListAdapter (PreferenceScreen screen)
		{
			this.screen = screen;
			screen.Hierarchy += Rebuild;
			Rebuild ();
		}

		void Rebuild ()
		{
			foreach (var p in rows)
				p.Changed -= NotifyDataSetChanged;
			rows = screen.Rows ().ToList ();
			foreach (var p in rows)
				p.Changed += NotifyDataSetChanged;
			NotifyDataSetChanged ();
		}

		public override int ItemCount => rows.Count;

		// 0: a plain row, 1: a switch, 2: a check box.
		public override int GetItemViewType (int position) => rows [position] switch {
			CheckBoxPreference => 2,
			TwoStatePreference => 1,
			_ => 0,
		};

		public override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType)
			=> new PreferenceViewHolder (new PreferenceRow (parent.Context, viewType != 0, viewType == 2));

		public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position) => rows [position].OnBindViewHolder ((PreferenceViewHolder) holder);
	}

	/// <summary>
	/// The base of a dialog a preference opens: its title and buttons come from the DialogPreference (found by the "key"
	/// argument in the target fragment), its body is the DialogLayoutResource layout (bound with OnBindDialogView) or the
	/// dialog message; closing it runs OnDialogClosed (true for the positive button).
	/// </summary>
	[Register ("androidx/preference/PreferenceDialogFragmentCompat", DoNotGenerateAcw = true)]
	public abstract class PreferenceDialogFragmentCompat : AndroidX.Fragment.App.DialogFragment
	{
		public const string ArgKey = "key";

		DialogPreference preference;
		int whichButtonClicked;

		public PreferenceDialogFragmentCompat () { }
		protected PreferenceDialogFragmentCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The DialogPreference this dialog edits.</summary>
		public DialogPreference Preference
			=> preference ??= (TargetFragment as PreferenceFragmentCompat ?? throw new Java.Lang.IllegalStateException ("Target fragment must implement TargetFragment interface"))
				.FindPreference (Arguments.GetString (ArgKey)) as DialogPreference;

		public override Dialog OnCreateDialog (Bundle savedInstanceState)
		{
			whichButtonClicked = (int) DialogButtonType.Negative;
			var pref = Preference;
			var builder = new AndroidX.AppCompat.App.AlertDialog.Builder (Context)
				.SetTitle (pref.DialogTitle)
				.SetPositiveButton (pref.PositiveButtonText, (s, e) => whichButtonClicked = e.Which)
				.SetNegativeButton (pref.NegativeButtonText, (s, e) => whichButtonClicked = e.Which);
			var content = OnCreateDialogView (Context);
			if (content != null) {
				OnBindDialogView (content);
				builder.SetView (content);
			} else if (pref.DialogMessage != null)
				builder.SetMessage (pref.DialogMessage);
			OnPrepareDialogBuilder (builder);
			var dialog = builder.Create ();
			dialog.DismissEvent += (s, e) => OnDialogClosed (whichButtonClicked == (int) DialogButtonType.Positive);
			return dialog;
		}

		/// <summary>The body: the preference's dialog layout, or nothing.</summary>
		protected virtual View OnCreateDialogView (Context context)
			=> Preference.DialogLayoutResource == 0 ? null : LayoutInflater.From (context).Inflate (Preference.DialogLayoutResource, null);

		protected virtual void OnBindDialogView (View view) { }

		protected virtual void OnPrepareDialogBuilder (AndroidX.AppCompat.App.AlertDialog.Builder builder) { }

		/// <summary>Closes the dialog as its positive button does (a list dialog closes so when an entry is picked).</summary>
		internal void ClosePositive ()
		{
			whichButtonClicked = (int) DialogButtonType.Positive;
			Dialog?.Dismiss ();
		}

		public abstract void OnDialogClosed (bool positiveResult);
	}

	/// <summary>The dialog of a ListPreference: its entries as single choices; picking one closes it and sets the value.</summary>
	[Register ("androidx/preference/ListPreferenceDialogFragmentCompat", DoNotGenerateAcw = true)]
	public class ListPreferenceDialogFragmentCompat : PreferenceDialogFragmentCompat
	{
		int clickedIndex = -1;

		public static ListPreferenceDialogFragmentCompat NewInstance (string key)
		{
			var bundle = new Bundle (1);
			bundle.PutString (ArgKey, key);
			return new ListPreferenceDialogFragmentCompat { Arguments = bundle };
		}

		ListPreference List => (ListPreference) Preference;

		protected override void OnPrepareDialogBuilder (AndroidX.AppCompat.App.AlertDialog.Builder builder)
		{
			if (List.Entries == null || List.EntryValues == null)
				throw new Java.Lang.IllegalStateException ("ListPreference requires an entries array and an entryValues array.");
			clickedIndex = List.FindIndexOfValue (List.Value);
			builder.SetSingleChoiceItems (List.Entries, clickedIndex, (s, e) => {
				clickedIndex = e.Which;
				ClosePositive ();
			});
			builder.SetPositiveButton (null, null);
		}

		public override void OnDialogClosed (bool positiveResult)
		{
			if (positiveResult && clickedIndex >= 0) {
				var value = List.EntryValues [clickedIndex];
				if (List.CallChangeListener (new Java.Lang.String (value)))
					List.Value = value;
			}
		}
	}

	/// <summary>The dialog of an EditTextPreference: a text field with the value; OK stores the text typed.</summary>
	[Register ("androidx/preference/EditTextPreferenceDialogFragmentCompat", DoNotGenerateAcw = true)]
	public class EditTextPreferenceDialogFragmentCompat : PreferenceDialogFragmentCompat
	{
		EditText editText;

		public static EditTextPreferenceDialogFragmentCompat NewInstance (string key)
		{
			var bundle = new Bundle (1);
			bundle.PutString (ArgKey, key);
			return new EditTextPreferenceDialogFragmentCompat { Arguments = bundle };
		}

		EditTextPreference EditPreference => (EditTextPreference) Preference;

		protected override View OnCreateDialogView (Context context) => base.OnCreateDialogView (context) ?? new EditText (context);

		protected override void OnBindDialogView (View view)
		{
			editText = FirstEditText (view) ?? throw new Java.Lang.IllegalStateException ("Dialog view must contain an EditText");
			editText.Text = EditPreference.Text ?? "";

			static EditText FirstEditText (View v)
			{
				if (v is EditText found)
					return found;
				for (int i = 0; v is ViewGroup g && i < g.ChildCount; i++)
					if (FirstEditText (g.GetChildAt (i)) is EditText inner)
						return inner;
				return null;
			}
		}

		public override void OnDialogClosed (bool positiveResult)
		{
			if (positiveResult && EditPreference.CallChangeListener (new Java.Lang.String (editText.Text)))
				EditPreference.Text = editText.Text;
		}
	}

	/// <summary>
	/// A fragment showing a preference screen: OnCreate runs OnCreatePreferences (where the app loads its XML), its view is
	/// the list of the screen's rows, and a dialog preference's tap comes to OnDisplayPreferenceDialog.
	/// </summary>
	[Register ("androidx/preference/PreferenceFragmentCompat", DoNotGenerateAcw = true)]
	public abstract class PreferenceFragmentCompat : AndroidX.Fragment.App.Fragment
	{
		public const string ArgPreferenceRoot = "androidx.preference.PreferenceFragmentCompat.PREFERENCE_ROOT";
		const string DialogFragmentTag = "androidx.preference.PreferenceFragment.DIALOG";

		PreferenceScreen screen;
		RecyclerView list;

		public PreferenceFragmentCompat () { }
		protected PreferenceFragmentCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public PreferenceManager PreferenceManager { get; private set; }

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			PreferenceManager = new PreferenceManager (Context) { Fragment = this };
			OnCreatePreferences (savedInstanceState, Arguments?.GetString (ArgPreferenceRoot));
		}

		/// <summary>Where the fragment gives its preferences (AddPreferencesFromResource / SetPreferencesFromResource).</summary>
		public abstract void OnCreatePreferences (Bundle savedInstanceState, string rootKey);

		/// <summary>The screen shown; setting it shows its rows.</summary>
		public PreferenceScreen PreferenceScreen {
			get => screen;
			set {
				screen = value;
				if (screen != null && screen.PreferenceManager != PreferenceManager)
					screen.Attach (PreferenceManager);
				Bind ();
			}
		}

		/// <summary>Adds the preferences of an XML resource to the screen (making it when there is none).</summary>
		public void AddPreferencesFromResource (int preferencesResId)
		{
			var xml = PreferenceInflater.Inflate (Context, preferencesResId, PreferenceManager, screen);
			if (xml != screen)
				PreferenceScreen = xml;
		}

		/// <summary>Shows the preferences of an XML resource: all of them, or the nested screen with the key.</summary>
		public void SetPreferencesFromResource (int preferencesResId, string key)
		{
			var xml = PreferenceInflater.Inflate (Context, preferencesResId, null, null);
			var root = key == null ? xml : xml.FindPreference (key);
			PreferenceScreen = root as PreferenceScreen ?? throw new Java.Lang.IllegalArgumentException ("Preference object with key " + key + " is not a PreferenceScreen");
		}

		public Preference FindPreference (string key) => screen?.FindPreference (key);

		/// <summary>The list of rows.</summary>
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			list = new RecyclerView (Context);
			list.SetLayoutManager (new AndroidX.RecyclerView.Widget.LinearLayoutManager (Context));
			Bind ();
			return list;
		}

		void Bind ()
		{
			if (list != null && screen != null)
				list.SetAdapter (new PreferenceListAdapter (screen));
		}

		/// <summary>Shows the dialog of a list or text preference; any other dialog preference is the app's to show.</summary>
		public virtual void OnDisplayPreferenceDialog (Preference preference)
		{
			AndroidX.Fragment.App.DialogFragment dialog = preference switch {
				EditTextPreference => EditTextPreferenceDialogFragmentCompat.NewInstance (preference.Key),
				ListPreference => ListPreferenceDialogFragmentCompat.NewInstance (preference.Key),
				_ => throw new Java.Lang.IllegalArgumentException ("Cannot display dialog for an unknown Preference type: " + preference.GetType ().Name
					+ ". Make sure to implement onPreferenceDisplayDialog() to handle displaying a custom dialog for this Preference."),
			};
			dialog.SetTargetFragment (this, 0);
			dialog.Show (FragmentManager, DialogFragmentTag);
		}
	}

	/// <summary>The preferences of one fragment: their shared preferences (the phone's store) and the fragment that shows their dialogs.</summary>
	[Register ("androidx/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public class PreferenceManager : Java.Lang.Object
	{
		internal PreferenceManager (Context context) { Context = context; }
		protected PreferenceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public ISharedPreferences SharedPreferences => AndroidHost.SharedPreferences.Default;
		internal PreferenceFragmentCompat Fragment { get; set; }

		/// <summary>The app's default SharedPreferences: the phone's one preference store.</summary>
		public static ISharedPreferences GetDefaultSharedPreferences (Context context) => AndroidHost.SharedPreferences.Default;
	}

	/// <summary>
	/// Reads a preference XML (Resources/xml/name.xml): each element makes the preference class its tag names (an AndroidX
	/// one by its simple or full name, or the app's own by its full name, case aside), made with (Context, IAttributeSet).
	/// </summary>
	static class PreferenceInflater
	{
		public static PreferenceScreen Inflate (Context context, int resId, PreferenceManager manager, PreferenceScreen into)
		{
			var resources = context.Resources;
			var (kind, name) = resources.Find (resId);
			if (kind != "xml")
				throw new Android.Content.Res.Resources.NotFoundException ("Resource ID #0x" + resId.ToString ("x") + " is a " + kind + ", not an xml");
			var file = Path.Combine (resources.Directory, "xml", name + ".xml");
			if (!File.Exists (file))
				throw new Android.Content.Res.Resources.NotFoundException ("xml/" + name + ".xml");
			var root = XDocument.Load (file, LoadOptions.SetLineInfo).Root;
			var screen = into ?? (PreferenceScreen) Create (context, root, "xml/" + name);
			if (into == null && manager != null)
				screen.Attach (manager);
			AddChildren (context, screen, root, "xml/" + name);
			return screen;
		}

		static void AddChildren (Context context, PreferenceGroup group, XElement e, string file)
		{
			foreach (var child in e.Elements ()) {
				var p = Create (context, child, file);
				group.AddPreference (p);
				if (p is PreferenceGroup inner)
					AddChildren (context, inner, child, file);
				else if (child.HasElements)
					throw Error (child, file, child.Name.LocalName + " cannot hold " + child.Elements ().First ().Name.LocalName);
			}
		}

		static Preference Create (Context context, XElement e, string file)
		{
			var tag = e.Name.LocalName;
			var type = Class (tag) ?? throw Error (e, file, "Error inflating class " + tag + ": no such preference class");
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (Context), typeof (IAttributeSet) }, null)
				?? throw Error (e, file, "Error inflating class " + tag + ": no (Context, IAttributeSet) constructor");
			try {
				return (Preference) ctor.Invoke (new object [] { context, new LayoutInflater.XmlAttributes (e) });
			} catch (TargetInvocationException ex) {
				throw Error (e, file, "Error inflating class " + tag + ": " + ex.InnerException.GetType ().Name + ": " + ex.InnerException.Message);
			}
		}

		static InflateException Error (XElement e, string file, string message)
			=> new InflateException ("Binary XML file line #" + ((IXmlLineInfo) e).LineNumber + " in " + file + ": " + message);

		/// <summary>The preference class of a tag: AndroidX's (ListPreference, androidx.preference.ListPreference) or the app's (weather.ThemePrefDialog).</summary>
		static Type Class (string tag)
		{
			var androidx = typeof (Preference).Namespace + ".";
			var name = tag.StartsWith ("androidx.preference.") ? tag.Substring ("androidx.preference.".Length) : tag;
			if (!name.Contains ('.'))
				return typeof (Preference).Assembly.GetType (androidx + name) is Type t && typeof (Preference).IsAssignableFrom (t) && !t.IsAbstract ? t : null;
			var app = Android.Content.Res.Resources.App?.ResourceClass?.Assembly;
			return app?.GetTypes ().FirstOrDefault (t => typeof (Preference).IsAssignableFrom (t) && !t.IsAbstract && string.Equals (t.FullName, tag, StringComparison.OrdinalIgnoreCase));
		}
	}
}
