// Stand-in for Spotlight (namespace Spotlight): the spotlight view, laid over the activity's window while it shows.
// A tap on it dismisses it when the config says dismiss-on-touch (a tap is not told apart by where it lands, so the
// target itself is not clicked). Back dismisses it the same way when the config says dismiss-on-back. A finger aims
// at it as "spotlight".
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Spotlight.Model;

namespace Spotlight
{
	[Register ("com/wooplr/spotlight/SpotlightView", DoNotGenerateAcw = true)]
	public class SpotlightView : FrameLayout, IScreenText
	{
		readonly Action dismissed;
		readonly SpotlightConfig config;
		int total;

		public SpotlightView (Context context) : base (context) { }
		public SpotlightView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SpotlightView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal SpotlightView (Activity activity, SpotlightConfig config, View target, string title, string subtitle, string usageId, int number, Action dismissed) : base (activity)
		{
			Target = target;
			Title = title;
			Subtitle = subtitle;
			UsageId = usageId;
			Number = number;
			this.dismissed = dismissed;
			this.config = config;
			ContentDescription = "spotlight";
			Click += (sender, e) => {
				if (config.DismissOnTouch)
					Dismiss ();
			};
		}

		public View Target { get; }
		public string Title { get; }
		public string Subtitle { get; }
		public string UsageId { get; }

		/// <summary>Its place in the sequence, from 1.</summary>
		public int Number { get; }

		internal SpotlightView Counted (int total)
		{
			this.total = total;
			return this;
		}

		/// <summary>Takes the spotlight off the window; the sequence then shows its next one.</summary>
		public void Dismiss ()
		{
			(Parent as ViewGroup)?.RemoveView (this);
			dismissed?.Invoke ();
		}

		/// <summary>Back dismisses it when the config says dismiss-on-back; false leaves back to the activity.</summary>
		internal bool Back ()
		{
			if (!config.DismissOnBackpress)
				return false;
			Dismiss ();
			return true;
		}

		public string ScreenText => string.Format (CultureInfo.InvariantCulture, "[spotlight {0} of {1} targets: {2}: {3}]", Number, total, Title, Subtitle);
	}
}
