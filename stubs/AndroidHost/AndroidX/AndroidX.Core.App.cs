// Stand-in for AndroidX Core (AndroidX.Core.App): permission requests (the activity's own: every one is granted).
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
	public class ActivityCompat : AndroidX.Core.Content.ContextCompat
	{
		public ActivityCompat () { }
		protected ActivityCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static void RequestPermissions (Android.App.Activity activity, string [] permissions, int requestCode) => activity.RequestPermissions (permissions, requestCode);
	}
}
