// Stand-in for the Java side of the AwesomeDialog library: the builder keeps what the setters give it, show()
// puts the dialog on the screen, and each button runs its Closure's exec() and closes the dialog.
using System.Collections.Generic;

namespace AndroidHost.JavaSide.Awesomedialog
{
	[JavaClass ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder")]
	public abstract class AwesomeDialogBuilder
	{
		const string Builder = "Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;";

		/// <summary>The dialogs on the screen, the newest last.</summary>
		public static readonly List<AwesomeDialogBuilder> Showing = new List<AwesomeDialogBuilder> ();

		protected AwesomeDialogBuilder (object context) { Context = context; }

		/// <summary>The android.content.Context the dialog was made with (a managed peer).</summary>
		public object Context { get; }
		public string Title { get; private set; }
		public string Message { get; private set; }
		public bool Cancelable { get; private set; } = true;
		public int CircleColor { get; private set; }
		public int Icon { get; private set; }
		public int IconColor { get; private set; }
		public bool IsShowing => Showing.Contains (this);

		/// <summary>A string resource read through the context, as Java's Context.getString(int) does.</summary>
		protected string GetString (int id) => (string) JavaVM.CallManaged (Context, "getString", "(I)Ljava/lang/String;", id);

		[JavaMethod ("setTitle.(I)" + Builder)]
		public AwesomeDialogBuilder SetTitle (int title) { Title = GetString (title); return this; }

		[JavaMethod ("setMessage.(I)" + Builder)]
		public AwesomeDialogBuilder SetMessage (int message) { Message = GetString (message); return this; }

		[JavaMethod ("setCancelable.(Z)" + Builder)]
		public AwesomeDialogBuilder SetCancelable (bool cancelable) { Cancelable = cancelable; return this; }

		[JavaMethod ("setColoredCircle.(I)" + Builder)]
		public AwesomeDialogBuilder SetColoredCircle (int color) { CircleColor = color; return this; }

		[JavaMethod ("setDialogIconAndColor.(II)" + Builder)]
		public AwesomeDialogBuilder SetDialogIconAndColor (int icon, int color) { Icon = icon; IconColor = color; return this; }

		/// <summary>
		/// The Java signature returns an android.app.Dialog, as the library's show() does; this
		/// stub returns the builder itself and only adds it to Showing, so no window is made.
		/// </summary>
		[JavaMethod ("show.()Landroid/app/Dialog;")]
		public AwesomeDialogBuilder Show ()
		{
			if (!IsShowing)
				Showing.Add (this);
			return this;
		}

		public void Dismiss () => Showing.Remove (this);

		/// <summary>Back or a tap outside: closes the dialog when it is cancelable.</summary>
		public void Cancel ()
		{
			if (Cancelable)
				Dismiss ();
		}

		protected void Tap (object closure)
		{
			Dismiss ();
			if (closure != null)
				JavaVM.CallManaged (closure, "exec", "()V");
		}

		[JavaMethod ("getLayout.()I")]
		public abstract int GetLayout ();
	}

	[JavaClass ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog")]
	public sealed class AwesomeInfoDialog : AwesomeDialogBuilder
	{
		const string Self = "Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;";
		const string Closure = "(Lcom/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure;)" + Self;

		[JavaMethod ("<init>.(Landroid/content/Context;)V")]
		public AwesomeInfoDialog (object context) : base (context) { }

		/// <summary>Each button: its text, text colour, background colour and the Closure it runs.</summary>
		public sealed class Button
		{
			public string Text;
			public int TextColor, BackgroundColor;
			public object Closure;
			public bool Visible => Text != null || Closure != null;
		}

		public Button Positive { get; } = new Button ();
		public Button Negative { get; } = new Button ();
		public Button Neutral { get; } = new Button ();

		/// <summary>
		/// A fixed 0 here, an id that names no Android resource; no layout is inflated.
		/// </summary>
		public override int GetLayout () => 0;

		[JavaMethod ("setPositiveButtonText.(Ljava/lang/String;Z)" + Self)]
		public AwesomeInfoDialog SetPositiveButtonText (string text, bool allCaps) { Positive.Text = allCaps ? text?.ToUpperInvariant () : text; return this; }
		[JavaMethod ("setNegativeButtonText.(Ljava/lang/String;Z)" + Self)]
		public AwesomeInfoDialog SetNegativeButtonText (string text, bool allCaps) { Negative.Text = allCaps ? text?.ToUpperInvariant () : text; return this; }
		[JavaMethod ("setNeutralButtonText.(Ljava/lang/String;Z)" + Self)]
		public AwesomeInfoDialog SetNeutralButtonText (string text, bool allCaps) { Neutral.Text = allCaps ? text?.ToUpperInvariant () : text; return this; }

		[JavaMethod ("setPositiveButtonClick." + Closure)]
		public AwesomeInfoDialog SetPositiveButtonClick (object closure) { Positive.Closure = closure; return this; }
		[JavaMethod ("setNegativeButtonClick." + Closure)]
		public AwesomeInfoDialog SetNegativeButtonClick (object closure) { Negative.Closure = closure; return this; }
		[JavaMethod ("setNeutralButtonClick." + Closure)]
		public AwesomeInfoDialog SetNeutralButtonClick (object closure) { Neutral.Closure = closure; return this; }

		[JavaMethod ("setPositiveButtonTextColor.(I)" + Self)]
		public AwesomeInfoDialog SetPositiveButtonTextColor (int color) { Positive.TextColor = color; return this; }
		[JavaMethod ("setNegativeButtonTextColor.(I)" + Self)]
		public AwesomeInfoDialog SetNegativeButtonTextColor (int color) { Negative.TextColor = color; return this; }
		[JavaMethod ("setNeutralButtonTextColor.(I)" + Self)]
		public AwesomeInfoDialog SetNeutralButtonTextColor (int color) { Neutral.TextColor = color; return this; }

		[JavaMethod ("setPositiveButtonbackgroundColor.(I)" + Self)]
		public AwesomeInfoDialog SetPositiveButtonbackgroundColor (int color) { Positive.BackgroundColor = color; return this; }
		[JavaMethod ("setNegativeButtonbackgroundColor.(I)" + Self)]
		public AwesomeInfoDialog SetNegativeButtonbackgroundColor (int color) { Negative.BackgroundColor = color; return this; }
		[JavaMethod ("setNeutralButtonbackgroundColor.(I)" + Self)]
		public AwesomeInfoDialog SetNeutralButtonbackgroundColor (int color) { Neutral.BackgroundColor = color; return this; }

		/// <summary>
		/// The colour is dropped and nothing is stored, unlike the library, which colours the
		/// dialog body; the call only hands back the builder.
		/// </summary>
		[JavaMethod ("setDialogBodyBackgroundColor.(I)" + Self)]
		public AwesomeInfoDialog SetDialogBodyBackgroundColor (int color) => this;

		/// <summary>A tap on a button: the dialog closes and the button's Closure runs.</summary>
		public void TapPositive () => Tap (Positive.Closure);
		public void TapNegative () => Tap (Negative.Closure);
		public void TapNeutral () => Tap (Neutral.Closure);
	}
}
