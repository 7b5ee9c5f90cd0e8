using System.IO;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Com.Awesomedialog.Drarelio.Awesomedialoglibrary;
using Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces;
using Xunit;
using JavaDialog = AndroidHost.JavaSide.Awesomedialog.AwesomeInfoDialog;

namespace Weather.Tests
{
	/// <summary>The AwesomeDialog binding, built with the setters the app uses, on the Java side of the stand-in.</summary>
	public class AwesomeDialogTests
	{
		/// <summary>Ids of the two strings the dialog reads, as an app's Resource class names them.</summary>
		public static class R
		{
			public static class String
			{
				public const int title = 0x7f120001;
				public const int body = 0x7f120002;
			}
		}

		/// <summary>
		/// Counts its runs so a test can tell which button's closure ran, and how often.
		/// </summary>
		class Counter : Java.Lang.Object, IClosure
		{
			public int Runs;
			public void Exec () => Runs++;
		}

		static JavaDialog Build (Counter yes, Counter no)
		{
			var dir = Directory.CreateTempSubdirectory ().FullName;
			Directory.CreateDirectory (Path.Combine (dir, "values"));
			// The apostrophe is escaped as Android string resources require, and the Message check
			// expects it back unescaped.
			File.WriteAllText (Path.Combine (dir, "values", "strings.xml"),
				"<resources><string name=\"title\">Delete all?</string><string name=\"body\">They can\\'t come back.</string></resources>");
			// Binds the strings to the ids in R, so the dialog can be given ids instead of text.
			Resources.Load (dir, typeof (R));

			var dialog = new AwesomeInfoDialog (new Context ());
			dialog.SetTitle (R.String.title);
			dialog.SetMessage (R.String.body);
			dialog.SetCancelable (true);
			dialog.SetNegativeButtonText ("No", false);
			dialog.SetPositiveButtonText ("Yes", false);
			dialog.SetNegativeButtonClick (no);
			dialog.SetPositiveButtonClick (yes);
			dialog.Show ();
			// The checks read the Java-side dialog that the binding's handle points at, not the
			// binding object.
			return AndroidHost.JavaSide.JavaVM.Deref<JavaDialog> (dialog.Handle);
		}

		[Fact]
		public void ShowsTitleMessageAndButtons ()
		{
			var shown = Build (new Counter (), new Counter ());
			Assert.True (shown.IsShowing);
			Assert.Equal ("Delete all?", shown.Title);
			Assert.Equal ("They can't come back.", shown.Message);
			Assert.Equal ("Yes", shown.Positive.Text);
			Assert.Equal ("No", shown.Negative.Text);
			Assert.False (shown.Neutral.Visible);
		}

		[Fact]
		public void EachButtonRunsItsOwnClosureAndCloses ()
		{
			Counter yes = new Counter (), no = new Counter ();
			var shown = Build (yes, no);
			shown.TapPositive ();
			Assert.Equal ((1, 0), (yes.Runs, no.Runs));
			Assert.False (shown.IsShowing);

			// The same counters are reused, so yes stays at 1 and only no goes up.
			shown = Build (yes, no);
			shown.TapNegative ();
			Assert.Equal ((1, 1), (yes.Runs, no.Runs));
		}
	}
}
