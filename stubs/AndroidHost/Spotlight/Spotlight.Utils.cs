// Stand-in for Spotlight (Spotlight.Utils): the sequence of spotlights of the app's tour.
using System;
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
		public SpotlightSequence () { }
		protected SpotlightSequence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static SpotlightSequence getInstance (Activity activity, SpotlightConfig config) => new SpotlightSequence ();
		public static void ResetSpotlights (Context context) { }

		public virtual SpotlightSequence AddSpotlight (View target, string title, string subtitle, string usageId) => this;
		public virtual void StartSequence () { }
	}
}
