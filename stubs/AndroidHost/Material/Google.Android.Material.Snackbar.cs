// Stand-in for Material Components (Google.Android.Material.Snackbar): the snack bar the app shows its messages in. Its
// view holds the message (id snackbar_text) and the action button (snackbar_action); Show puts it on the screen until
// the next phone command.
using System;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidHost;

namespace Google.Android.Material.Snackbar
{
	[Register ("com/google/android/material/snackbar/BaseTransientBottomBar", DoNotGenerateAcw = true)]
	public abstract class BaseTransientBottomBar : Java.Lang.Object
	{
		protected BaseTransientBottomBar () { }
		protected BaseTransientBottomBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual View View { get; protected set; }
		public int Duration { get; set; }

		public virtual void Show () => Phone.Current.ShowTransient ("snackbar", View);
		public virtual void Dismiss () => Phone.Current.HideTransient (View);
	}

	[Register ("com/google/android/material/snackbar/Snackbar", DoNotGenerateAcw = true)]
	public class Snackbar : BaseTransientBottomBar
	{
		public const int LengthLong = 0;

		readonly TextView text;
		readonly global::Android.Widget.Button action;

		Snackbar (View parent, string message, int duration)
		{
			var context = parent.Context;
			var layout = new FrameLayout (context);
			text = new TextView (context) { Id = Id ("snackbar_text"), Text = message };
			action = new global::Android.Widget.Button (context) { Id = Id ("snackbar_action"), Visibility = ViewStates.Gone };
			layout.AddView (text);
			layout.AddView (action);
			View = layout;
			Duration = duration;
		}

		protected Snackbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The library's view ids are the app's (merged into its Resource class, as the build does).</summary>
		static int Id (string name) => Resources.App.GetIdentifier (name, "id", null) is var id && id != 0 ? id : View.GenerateViewId ();

		public static Snackbar Make (View view, string text, int duration) => new Snackbar (view, text, duration);
		public static Snackbar Make (View view, int resId, int duration) => new Snackbar (view, view.Context.GetString (resId), duration);

		public Snackbar SetText (string message)
		{
			text.Text = message;
			return this;
		}

		/// <summary>The action button: a tap runs the handler and dismisses the bar.</summary>
		public Snackbar SetAction (string label, Action<View> clickHandler)
		{
			action.Text = label;
			action.Visibility = ViewStates.Visible;
			action.Click += (s, e) => {
				clickHandler (action);
				Dismiss ();
			};
			return this;
		}
	}
}
