// Stand-in for Mono.Android's Android.Widget: plain types the code names.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace Android.Widget
{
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

		public virtual void NotifyDataSetChanged () { }
	}

	[Register ("android/widget/ExpandableListView", DoNotGenerateAcw = true)]
	public class ExpandableListView : ViewGroup
	{
		public ExpandableListView (Context context) : base (context) { }
		public ExpandableListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ExpandableListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetAdapter (IExpandableListAdapter adapter) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View
	{
		public ImageView () { }
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetAdjustViewBounds (bool adjustViewBounds) { }
		public virtual void SetColorFilter (Color color, PorterDuff.Mode mode) { }
		public virtual void SetImageDrawable (Drawable drawable) { }
		public virtual void SetImageResource (int resId) { }
		public virtual void SetScaleType (ScaleType scaleType) { }

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Enum
		{
			ScaleType (string name, int ordinal) : base (name, ordinal) { }
			public static ScaleType FitCenter { get; } = new ScaleType ("FIT_CENTER", 3);
		}
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Progress { get; set; }

		public virtual void SetProgress (int progress, bool animate) { }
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

	[Register ("android/widget/RemoteViews", DoNotGenerateAcw = true)]
	public class RemoteViews : Java.Lang.Object
	{
		public RemoteViews (string packageName, int layoutId)
		{
			PackageName = packageName;
			LayoutId = layoutId;
		}

		protected RemoteViews (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string PackageName { get; }
		public int LayoutId { get; }

		public virtual void AddView (int viewId, RemoteViews nestedView) { }
		public virtual void RemoveAllViews (int viewId) { }
		public virtual void SetCharSequence (int viewId, string methodName, string value) { }
		public virtual void SetCharSequence (int viewId, string methodName, ICharSequence value) { }
		public virtual void SetImageViewResource (int viewId, int srcId) { }
		public virtual void SetInt (int viewId, string methodName, int value) { }
		public virtual void SetOnClickPendingIntent (int viewId, Android.App.PendingIntent pendingIntent) { }
		public virtual void SetString (int viewId, string methodName, string value) { }
		public virtual void SetTextColor (int viewId, Color color) { }
		public void SetTextViewText (int viewId, string text) { }
		public virtual void SetTextViewText (int viewId, ICharSequence text) { }
		public virtual void SetTextViewTextSize (int viewId, int units, float size) { }
		public virtual void SetViewVisibility (int viewId, [GeneratedEnum] ViewStates visibility) { }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

		public string Text { get; set; }
		public virtual Typeface Typeface { get; set; }

		public virtual void SetTextColor (Color color) { }
		public virtual void SetTextSize ([GeneratedEnum] ComplexUnitType unit, float size) { }
		public virtual void SetTypeface (Typeface tf, [GeneratedEnum] TypefaceStyle style) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/TextClock", DoNotGenerateAcw = true)]
	public class TextClock : TextView
	{
		public TextClock (Context context) : base (context) { }
		public TextClock (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected TextClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Format12Hour { get; set; }
		public string Format24Hour { get; set; }
		public string TimeZone { get; set; }
	}

	[Register ("android/widget/SearchView", DoNotGenerateAcw = true)]
	public class SearchView : LinearLayout
	{
		public SearchView (Context context) : base (context) { }
		public SearchView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SearchView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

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
	}
}
