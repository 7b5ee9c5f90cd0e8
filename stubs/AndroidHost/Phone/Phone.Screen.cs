// The phone's screen as text, and finding a view on it. The screen is the top activity's content (or the external
// activity on top), then the dialogs and bottom sheets shown over it (newest last), then the toasts and snack bars of the
// last command. Each view that has an id or shows something is one line, indented by depth.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidHost.JavaSide.Awesomedialog;

namespace AndroidHost
{
	public partial class Phone
	{
		/// <summary>
		/// The screen, one line per view that has an id or shows something, indented by depth: the id name (else the
		/// view's type), what it shows (text in quotes, the image, [x] for checked, a view's own IScreenText) and its
		/// state when it is not visible or not enabled. The children of a hidden view are not shown.
		/// </summary>
		public string Screen ()
		{
			var text = new StringBuilder ();
			foreach (var (title, view) in Windows ()) {
				text.AppendLine (title);
				if (view != null)
					Print (text, view, 1);
			}
			return text.ToString ();
		}

		/// <summary>
		/// The view named on the screen (dialogs first): by its id name (Resource.Id), or, when no view has that id,
		/// by the text it shows (case-insensitive), else as the screen prints it; nth picks among several.
		/// </summary>
		public View Find (string name, int nth = 0)
		{
			CheckUiThread ();
			var views = Windows ().Reverse ().Where (w => w.view != null).SelectMany (w => All (w.view)).ToList ();
			var id = Android.Content.Res.Resources.App.GetIdentifier (name, "id", null);
			var found = views.Where (v => id != 0 && v.Id == id).ToList ();
			if (found.Count == 0)
				found = views.Where (v => string.Equals (Label (v), name, StringComparison.OrdinalIgnoreCase)).ToList ();
			// A view with neither: as the screen prints it, by its class name, what it shows, or both.
			if (found.Count == 0)
				found = views.Where (v => Shows (v) is var shows && new [] { v.GetType ().Name, shows, v.GetType ().Name + " " + shows }.Contains (name, StringComparer.OrdinalIgnoreCase)).ToList ();
			return nth < found.Count ? found [nth]
				: throw new InvalidOperationException ("no view '" + name + "'" + (nth > 0 ? " #" + nth : "") + " on the screen (" + found.Count + " found)");
		}

		/// <summary>The windows on the screen, bottom first: a title line and the view it shows.</summary>
		IEnumerable<(string title, View view)> Windows ()
		{
			var top = Activities.Top;
			if (Activities.TopExternal is Android.Content.Intent external)
				yield return ("external activity: " + external, null);
			else if (top == null)
				yield return ("(no activity)", null);
			else {
				yield return ("activity " + top.GetType ().Name + (top.Title != null ? " " + Quote (top.Title) : ""), top.Content);
				foreach (var dialog in Dialogs.Where (d => d.OwnerActivity == null || d.OwnerActivity == top).ToList ())
					yield return ((dialog is Google.Android.Material.BottomSheet.BottomSheetDialog ? "bottom sheet" : "dialog") + (dialog.Title != null ? " " + Quote (dialog.Title) : ""), dialog.Content);
				foreach (var awesome in AwesomeDialogBuilder.Showing.Where (d => !(d.Context is Activity a) || a == top).ToList ())
					yield return ("dialog", Render (awesome));
			}
			List<(string, View)> transient;
			lock (Transient)
				transient = Transient.ToList ();
			foreach (var t in transient)
				yield return t;
		}

		/// <summary>An AwesomeDialog as views: its title, message and buttons (a tap on a button runs its Closure).</summary>
		View Render (AwesomeDialogBuilder dialog)
		{
			var context = dialog.Context as Android.Content.Context ?? Android.App.Application.Context;
			var layout = new LinearLayout (context) { Orientation = Orientation.Vertical };
			if (dialog.Title != null)
				layout.AddView (new TextView (context) { Text = dialog.Title });
			if (dialog.Message != null)
				layout.AddView (new TextView (context) { Text = dialog.Message });
			if (dialog is AwesomeInfoDialog info)
				foreach (var (button, tap) in new (AwesomeInfoDialog.Button, Action) [] { (info.Neutral, info.TapNeutral), (info.Negative, info.TapNegative), (info.Positive, info.TapPositive) })
					if (button.Visible) {
						var view = new Button (context) { Text = button.Text ?? "" };
						view.Click += (s, e) => tap ();
						layout.AddView (view);
					}
			return layout;
		}

		static IEnumerable<View> All (View view)
		{
			yield return view;
			if (view is ViewGroup group)
				for (var i = 0; i < group.ChildCount; i++)
					if (group.GetChildAt (i) is View child)
						foreach (var v in All (child))
							yield return v;
		}

		void Print (StringBuilder text, View view, int depth)
		{
			var line = Describe (view);
			if (line != null)
				text.Append (' ', depth * 2).AppendLine (line);
			if (view.Visibility != ViewStates.Visible || !(view is ViewGroup group))
				return;
			for (var i = 0; i < group.ChildCount; i++)
				if (group.GetChildAt (i) is View child)
					Print (text, child, line != null ? depth + 1 : depth);
		}

		string Describe (View view)
		{
			var id = IdName (view.Id);
			var shows = Shows (view);
			if (id == null && shows == null)
				return null;
			var parts = new List<string> { id ?? view.GetType ().Name };
			if (shows != null)
				parts.Add (shows);
			if (view.Visibility != ViewStates.Visible)
				parts.Add ("(" + view.Visibility.ToString ().ToLowerInvariant () + ")");
			if (!view.Enabled)
				parts.Add ("(disabled)");
			return string.Join (" ", parts);
		}

		static string IdName (int id)
		{
			if (id == View.NoId)
				return null;
			var name = Android.Content.Res.Resources.App.NameOf (id);
			return name.kind == "id" ? name.name : null;
		}

		/// <summary>What a view shows: its own screen text, checked state and text, text, image, or a seek bar's progress.</summary>
		static string Shows (View view)
		{
			switch (view) {
			case IScreenText screen:
				return string.IsNullOrEmpty (screen.ScreenText) ? null : screen.ScreenText;
			case CompoundButton button:
				return (button.Checked ? "[x]" : "[ ]") + (button.Text.Length > 0 ? " " + Quote (button.Text) : "");
			case TextView text:
				return text.Text.Length > 0 ? Quote (text.Text) : text is EditText && text.Hint != null ? "hint " + Quote (text.Hint) : null;
			case ImageView image:
				return image.Drawable switch {
					IScreenText screen => screen.ScreenText,
					BitmapDrawable bitmap => "image bitmap " + bitmap.Bitmap?.Width + "x" + bitmap.Bitmap?.Height,
					Drawable d when d.ResourceName != null => "image " + d.ResourceName,
					_ => image.ImageUri != null ? "image " + image.ImageUri : image.ContentDescription != null ? Quote (image.ContentDescription) : null,
				};
			case SeekBar seek:
				return seek.Progress + "/" + seek.Max;
			default:
				return Drawn (view);
			}
		}

		/// <summary>The texts a view that draws itself (the app's own OnDraw) draws, in quotes.</summary>
		static string Drawn (View view)
		{
			if (view.GetType ().GetMethod ("OnDraw", BindingFlags.Instance | BindingFlags.NonPublic).DeclaringType.Assembly == typeof (View).Assembly)
				return null;
			var canvas = new TextCanvas ();
			view.Draw (canvas);
			return canvas.Texts.Count == 0 ? null : string.Join (" ", canvas.Texts.Select (Quote));
		}

		/// <summary>A canvas that keeps the texts drawn on it.</summary>
		sealed class TextCanvas : Android.Graphics.Canvas
		{
			public List<string> Texts { get; } = new List<string> ();

			public override void DrawText (string text, float x, float y, Android.Graphics.Paint paint) => Texts.Add (text);
		}

		/// <summary>The text a finger aims at: a text view's text, a search view's query, a view's content description.</summary>
		static string Label (View view) => view switch {
			TextView text when text.Text.Length > 0 => text.Text,
			Android.Widget.SearchView search => search.Query,
			_ => view.ContentDescription,
		};

		static string Quote (string text) => "\"" + text.Replace ("\n", "\\n") + "\"";
	}
}
