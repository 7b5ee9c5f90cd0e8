// Stand-in for Spotlight (Spotlight.Utils): the sequence of spotlights of the app's tour. Started, it lays one
// spotlight at a time over the activity's window; when one is dismissed the next comes, until none is left.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Spotlight.Model;

namespace Spotlight.Utils
{
	[Register ("com/wooplr/spotlight/utils/SpotlightSequence", DoNotGenerateAcw = true)]
	public class SpotlightSequence : Java.Lang.Object
	{
		readonly Activity activity;
		readonly SpotlightConfig config;
		readonly Queue<SpotlightView> queue = new Queue<SpotlightView> ();
		int count;

		SpotlightSequence (Activity activity, SpotlightConfig config)
		{
			this.activity = activity;
			this.config = config;
		}

		protected SpotlightSequence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static SpotlightSequence getInstance (Activity activity, SpotlightConfig config) => new SpotlightSequence (activity, config);

		/// <summary>The library remembers which usage ids were shown; the stand-in shows every spotlight, so there is nothing to reset.</summary>
		public static void ResetSpotlights (Context context) { }

		public virtual SpotlightSequence AddSpotlight (View target, string title, string subtitle, string usageId)
		{
			queue.Enqueue (new SpotlightView (activity, config, target, title, subtitle, usageId, ++count, ShowNext));
			return this;
		}

		public virtual void StartSequence () => ShowNext ();

		/// <summary>Lays the next spotlight over the window; after the last, the tour is over.</summary>
		void ShowNext ()
		{
			if (queue.Count > 0)
				((ViewGroup) activity.Window.DecorView).AddView (queue.Dequeue ().Counted (count));
		}
	}
}
