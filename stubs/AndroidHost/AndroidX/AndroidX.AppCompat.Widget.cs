// Stand-in for AndroidX AppCompat (AndroidX.AppCompat.Widget): the tool bar (its title and Up button), AppCompat's search
// view, and the AppCompat views other libraries build on.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidHost;

namespace AndroidX.AppCompat.Widget
{
	/// <summary>
	/// These AppCompat views add nothing to their base widgets in this stub, unlike AndroidX, whose
	/// versions add tint support.
	/// </summary>
	[Register ("androidx/appcompat/widget/AppCompatButton", DoNotGenerateAcw = true)]
	public class AppCompatButton : Button
	{
		public AppCompatButton (Context context) : base (context) { }
		public AppCompatButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/AppCompatImageView", DoNotGenerateAcw = true)]
	public class AppCompatImageView : ImageView
	{
		public AppCompatImageView (Context context) : base (context) { }
		public AppCompatImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/AppCompatSeekBar", DoNotGenerateAcw = true)]
	public class AppCompatSeekBar : SeekBar
	{
		public AppCompatSeekBar (Context context) : base (context) { }
		public AppCompatSeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatSeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/AppCompatCheckBox", DoNotGenerateAcw = true)]
	public class AppCompatCheckBox : CheckBox
	{
		public AppCompatCheckBox (Context context) : base (context) { }
		public AppCompatCheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatCheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>A tool bar: the screen shows its title; with Up enabled it holds the "Navigate up" button.</summary>
	[Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
	public class Toolbar : ViewGroup, IScreenText
	{
		ImageButton up;

		public Toolbar (Context context) : base (context) { }
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Title and Subtitle are only stored in this stub, while the real Toolbar also shows them
		/// in its own text views.
		/// </summary>
		public virtual string Title { get; set; }
		public virtual string Subtitle { get; set; }

		public string ScreenText => Title == null ? null : "\"" + Title + "\"" + (Subtitle != null ? " \"" + Subtitle + "\"" : "");

		/// <summary>Shows the Up button (its tap runs the action), or takes it away (null).</summary>
		internal void SetNavigationUp (Action onUp)
		{
			if (up != null)
				RemoveView (up);
			up = null;
			if (onUp == null)
				return;
			up = new ImageButton (Context) { ContentDescription = "Navigate up" };
			up.Click += (s, e) => onUp ();
			AddView (up, 0);
		}
	}
}
