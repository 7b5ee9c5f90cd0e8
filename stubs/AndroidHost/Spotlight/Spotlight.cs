// Stand-in for Spotlight (namespace Spotlight): the spotlight view, for the namespace the app imports.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Spotlight
{
	[Register ("com/wooplr/spotlight/SpotlightView", DoNotGenerateAcw = true)]
	public class SpotlightView : FrameLayout
	{
		public SpotlightView (Context context) : base (context) { }
		public SpotlightView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SpotlightView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
