// Stand-in for Mono.Android's Android.Widget: the framework views as plain objects that keep what they are given (text,
// colours, images, checked state, progress), the layouts, the expandable list and the toast.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidHost;
using Java.Interop;
using Java.Lang;

namespace Android.Widget
{
	/// <summary>
	/// Framework widgets as plain objects that keep the values they are given and raise their
	/// change events when those values change. Expandable lists and radio groups rebuild or recheck
	/// their child views directly.
	/// </summary>
	[Register ("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
	public class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout (Context context) : base (context) { }
		public AbsoluteLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsoluteLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context) { }
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Orientation Orientation { get; set; }

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public float Weight { get; set; }
		}
	}

	[Register ("android/widget/ListPopupWindow", DoNotGenerateAcw = true)]
	public class ListPopupWindow : Java.Lang.Object
	{
		public ListPopupWindow () { }
		protected ListPopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ExpandableListAdapter", "", "Android.Widget.IExpandableListAdapterInvoker")]
	public interface IExpandableListAdapter : IJavaObject, IJavaPeerable
	{
		int GroupCount { get; }
		bool HasStableIds { get; }
		Java.Lang.Object GetChild (int groupPosition, int childPosition);
		long GetChildId (int groupPosition, int childPosition);
		View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
		int GetChildrenCount (int groupPosition);
		Java.Lang.Object GetGroup (int groupPosition);
		long GetGroupId (int groupPosition);
		View GetGroupView (int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
		bool IsChildSelectable (int groupPosition, int childPosition);
	}

	[Register ("android/widget/BaseExpandableListAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
	{
		public BaseExpandableListAdapter () { }
		protected BaseExpandableListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The lists showing this adapter: they build their rows again when the data changes.</summary>
		internal event Action DataSetChanged;

		public abstract int GroupCount { get; }
		public abstract bool HasStableIds { get; }
		public abstract Java.Lang.Object GetChild (int groupPosition, int childPosition);
		public abstract long GetChildId (int groupPosition, int childPosition);
		public abstract View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
		public abstract int GetChildrenCount (int groupPosition);
		public abstract Java.Lang.Object GetGroup (int groupPosition);
		public abstract long GetGroupId (int groupPosition);
		public abstract View GetGroupView (int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
		public abstract bool IsChildSelectable (int groupPosition, int childPosition);

		public virtual void NotifyDataSetChanged () => DataSetChanged?.Invoke ();
	}

	/// <summary>A list of groups: it creates the row of every group, and the rows of the children of each expanded group; a tap on a group row expands or collapses it.</summary>
	[Register ("android/widget/ExpandableListView", DoNotGenerateAcw = true)]
	public class ExpandableListView : ViewGroup
	{
		readonly HashSet<int> expanded = new HashSet<int> ();
		IExpandableListAdapter adapter;

		public ExpandableListView (Context context) : base (context) { }
		public ExpandableListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ExpandableListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IExpandableListAdapter ExpandableListAdapter => adapter;

		public virtual void SetAdapter (IExpandableListAdapter adapter)
		{
			if (this.adapter is BaseExpandableListAdapter old)
				old.DataSetChanged -= Build;
			this.adapter = adapter;
			expanded.Clear ();
			if (adapter is BaseExpandableListAdapter now)
				now.DataSetChanged += Build;
			Build ();
		}

		public bool ExpandGroup (int groupPosition)
		{
			var changed = expanded.Add (groupPosition);
			Build ();
			return changed;
		}

		public bool CollapseGroup (int groupPosition)
		{
			var changed = expanded.Remove (groupPosition);
			Build ();
			return changed;
		}

		void Build ()
		{
			RemoveAllViews ();
			if (adapter == null)
				return;
			for (var g = 0; g < adapter.GroupCount; g++) {
				// Every expand, collapse or data change rebuilds all rows and passes null as
				// convertView, so the adapter never gets a view back to reuse. Android's list
				// recycles rows instead.
				var group = adapter.GetGroupView (g, expanded.Contains (g), null, this);
				var position = g;
				group.Click += (s, e) => {
					if (!CollapseGroup (position))
						ExpandGroup (position);
				};
				AddView (group);
				if (!expanded.Contains (g))
					continue;
				var count = adapter.GetChildrenCount (g);
				for (var c = 0; c < count; c++)
					AddView (adapter.GetChildView (g, c, c == count - 1, null, this));
			}
		}
	}

	/// <summary>An image view keeps what it shows: a drawable (a resource drawable remembers its name), a bitmap or a URI.</summary>
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View
	{
		public ImageView () { }
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Drawable Drawable { get; private set; }
		public Android.Net.Uri ImageUri { get; private set; }
		public Color? ColorFilter { get; private set; }
		public bool AdjustViewBounds { get; private set; }
		public ScaleType ImageScaleType { get; private set; }

		public virtual void SetImageDrawable (Drawable drawable)
		{
			Drawable = drawable;
			ImageUri = null;
		}

		/// <summary>A resource that is not there leaves the view empty, with a warning (as Android's ImageView does).</summary>
		public virtual void SetImageResource (int resId)
		{
			try {
				SetImageDrawable (resId == 0 ? null : (Context?.Resources ?? Android.Content.Res.Resources.App).GetDrawable (resId));
			} catch (Android.Content.Res.Resources.NotFoundException e) {
				Console.Error.WriteLine ("ImageView: Unable to find resource: " + resId + ": " + e.Message);
				SetImageDrawable (null);
			}
		}
		public virtual void SetImageBitmap (Bitmap bm) => SetImageDrawable (bm == null ? null : new BitmapDrawable (bm));

		public virtual void SetImageURI (Android.Net.Uri uri)
		{
			Drawable = null;
			ImageUri = uri;
		}

		public virtual void SetAdjustViewBounds (bool adjustViewBounds) => AdjustViewBounds = adjustViewBounds;
		/// <summary>
		/// The mode is ignored and only the colour is kept. Android applies a PorterDuff colour
		/// filter with that mode.
		/// </summary>
		public virtual void SetColorFilter (Color color, PorterDuff.Mode mode) => ColorFilter = color;
		public virtual void SetScaleType (ScaleType scaleType) => ImageScaleType = scaleType;

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Enum
		{
			ScaleType (string name, int ordinal) : base (name, ordinal) { }
			/// <summary>
			/// Only FIT_CENTER is defined here, while Android's ScaleType has eight values.
			/// </summary>
			public static ScaleType FitCenter { get; } = new ScaleType ("FIT_CENTER", 3);
		}
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { Clickable = true; }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = true; }
		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View
	{
		int progress;

		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Lowering Max leaves a larger Progress as it is. Android's setMax brings the progress
		/// down to the new maximum.
		/// </summary>
		public virtual int Max { get; set; } = 100;

		public virtual int Progress {
			get => progress;
			set => SetProgress (value, false);
		}

		public virtual void SetProgress (int progress, bool animate) => SetProgress (progress, animate, false);

		/// <summary>Keeps the progress within 0..Max, and tells a seek bar's listeners when it changed.</summary>
		internal void SetProgress (int value, bool animate, bool fromUser)
		{
			value = System.Math.Clamp (value, 0, Max);
			if (value == progress)
				return;
			progress = value;
			OnProgressChanged (fromUser);
		}

		private protected virtual void OnProgressChanged (bool fromUser) { }
	}

	[Register ("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
	public abstract class AbsSeekBar : ProgressBar
	{
		protected AbsSeekBar (Context context) : base (context) { }
		protected AbsSeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsSeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public class SeekBar : AbsSeekBar
	{
		public SeekBar (Context context) : base (context) { }
		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		/// <summary>The user's drag to a value: the progress changes with fromUser set.</summary>
		internal void Drag (int value) => SetProgress (value, false, true);

		private protected override void OnProgressChanged (bool fromUser) => ProgressChanged?.Invoke (this, new ProgressChangedEventArgs (this, Progress, fromUser));

		public class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs (SeekBar seekBar, int progress, bool fromUser)
			{
				SeekBar = seekBar;
				Progress = progress;
				FromUser = fromUser;
			}

			public SeekBar SeekBar { get; }
			public int Progress { get; }
			public bool FromUser { get; }
		}
	}

	/// <summary>A text view keeps its text, colour, size and typeface; every new text raises TextChanged, as a TextWatcher sees it.</summary>
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		string text = "";

		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

		public string Text {
			get => text;
			set => SetText (value);
		}

		public virtual string Hint { get; set; }
		public virtual int CurrentTextColor { get; private set; } = unchecked ((int) 0xDE000000);
		/// <summary>The text size in pixels.</summary>
		public virtual float TextSize { get; set; } = 14 * Android.Content.Res.Resources.Density;
		public virtual Typeface Typeface { get; set; }
		public TypefaceStyle TypefaceStyle { get; private set; }

		public void SetText (string value)
		{
			var old = text;
			text = value ?? "";
			TextChanged?.Invoke (this, new Android.Text.TextChangedEventArgs (text, 0, old.Length, text.Length));
		}

		public void SetText (ICharSequence value) => SetText (value?.ToString ());
		public void SetText (int resid) => SetText ((Context?.Resources ?? Android.Content.Res.Resources.App).GetString (resid));

		public virtual void SetTextColor (Color color) => CurrentTextColor = color;

		/// <summary>
		/// Every unit but Px is multiplied by the density alone, so Sp ignores the font scale and
		/// Pt, In and Mm are treated as dp. Android converts each unit by its own factor.
		/// </summary>
		public virtual void SetTextSize ([GeneratedEnum] ComplexUnitType unit, float size)
			=> TextSize = unit == ComplexUnitType.Px ? size : size * Android.Content.Res.Resources.Density;

		public virtual void SetTypeface (Typeface tf, [GeneratedEnum] TypefaceStyle style)
		{
			Typeface = tf;
			TypefaceStyle = style;
		}
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { Clickable = true; }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = true; }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>A button with a checked state: a tap toggles it, and a change raises CheckedChange.</summary>
	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button
	{
		bool @checked;
		IOnCheckedChangeListener listener;

		protected CompoundButton (Context context) : base (context) { }
		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual bool Checked {
			get => @checked;
			set {
				if (@checked == value)
					return;
				@checked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
				listener?.OnCheckedChanged (this, value);
			}
		}

		public virtual void Toggle () => Checked = !Checked;

		public virtual void SetOnCheckedChangeListener (IOnCheckedChangeListener listener) => this.listener = listener;

		/// <summary>A tap: toggles, then runs the click listeners (as Android's performClick does).</summary>
		public override bool PerformClick ()
		{
			Toggle ();
			base.PerformClick ();
			// Returns true even when no click listener ran. Android's CompoundButton returns
			// whether a listener handled the click.
			return true;
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}

		[Register ("android/widget/CompoundButton$OnCheckedChangeListener", "", "Android.Widget.CompoundButton/IOnCheckedChangeListenerInvoker")]
		public interface IOnCheckedChangeListener : IJavaObject, IJavaPeerable
		{
			void OnCheckedChanged (CompoundButton buttonView, bool isChecked);
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public class Switch : CompoundButton
	{
		public Switch (Context context) : base (context) { }
		public Switch (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>A radio button: a tap checks it (it does not uncheck itself).</summary>
	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context) { }
		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override void Toggle ()
		{
			if (!Checked)
				Checked = true;
		}
	}

	/// <summary>Radio buttons among its children of which one is checked at a time.</summary>
	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context) : base (context) { }
		public RadioGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected RadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public int CheckedRadioButtonId { get; private set; } = NoId;

		public override void AddView (View child, int index)
		{
			base.AddView (child, index);
			if (child is RadioButton radio) {
				if (radio.Id == NoId)
					radio.Id = GenerateViewId ();
				radio.CheckedChange += (s, e) => {
					if (e.IsChecked)
						Check (radio.Id);
				};
				if (radio.Checked)
					Check (radio.Id);
			}
		}

		public void Check (int id)
		{
			if (id == CheckedRadioButtonId)
				return;
			CheckedRadioButtonId = id;
			for (var i = 0; i < ChildCount; i++)
				if (GetChildAt (i) is RadioButton radio)
					radio.Checked = id != NoId && radio.Id == id;
			CheckedChange?.Invoke (this, new CheckedChangeEventArgs (id));
		}

		public void ClearCheck () => Check (NoId);

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (int checkedId) { CheckedId = checkedId; }
			public int CheckedId { get; }
		}
	}

	/// <summary>A clock: the screen shows its format and time zone (the time itself changes every minute).</summary>
	[Register ("android/widget/TextClock", DoNotGenerateAcw = true)]
	public class TextClock : TextView, IScreenText
	{
		public TextClock (Context context) : base (context) { }
		public TextClock (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected TextClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Format12Hour { get; set; }
		public string Format24Hour { get; set; }
		public string TimeZone { get; set; }

		/// <summary>The phone shows 24-hour time.</summary>
		public string ScreenText => "clock " + (Format24Hour ?? Format12Hour ?? "H:mm") + (TimeZone != null ? " " + TimeZone : "");
	}

	[Register ("android/widget/SearchView", DoNotGenerateAcw = true)]
	public class SearchView : LinearLayout
	{
		public SearchView (Context context) : base (context) { }
		public SearchView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SearchView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
		public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

		public string Query { get; private set; } = "";

		/// <summary>Sets the query text (raising QueryTextChange) and submits it when asked (raising QueryTextSubmit).</summary>
		public void SetQuery (string query, bool submit)
		{
			Query = query ?? "";
			QueryTextChange?.Invoke (this, new QueryTextChangeEventArgs (false, Query));
			// Handled is never read back here. On Android, a submit that its listener leaves
			// unhandled goes on to start a search.
			if (submit)
				QueryTextSubmit?.Invoke (this, new QueryTextSubmitEventArgs (false, Query));
		}

		public class QueryTextChangeEventArgs : EventArgs
		{
			public QueryTextChangeEventArgs (bool handled, string newText)
			{
				Handled = handled;
				NewText = newText;
			}

			public bool Handled { get; set; }
			public string NewText { get; }
		}

		public class QueryTextSubmitEventArgs : EventArgs
		{
			public QueryTextSubmitEventArgs (bool handled, string query)
			{
				Handled = handled;
				Query = query;
			}

			public bool Handled { get; set; }
			public string Query { get; }
		}
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	/// <summary>A toast: Show puts its text on the screen until the next phone command.</summary>
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		public Toast (Context context) { Context = context; }
		protected Toast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public string Text { get; private set; }
		public ToastLength Duration { get; set; }

		public static Toast MakeText (Context context, string text, [GeneratedEnum] ToastLength duration) => new Toast (context) { Text = text, Duration = duration };
		public static Toast MakeText (Context context, int resId, [GeneratedEnum] ToastLength duration) => MakeText (context, context.GetString (resId), duration);

		public void SetText (string text) => Text = text;

		/// <summary>
		/// Duration is not used. On Android it sets how long the toast stays up.
		/// </summary>
		public virtual void Show () => Phone.Current.ShowTransient ("toast \"" + Text + "\"", null);
	}
}
