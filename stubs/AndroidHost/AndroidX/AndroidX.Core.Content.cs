// Stand-in for AndroidX Core (AndroidX.Core.Content): colours and drawables by resource id, and permission checks (the
// phone grants every permission the user has not refused).
using System;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.Core.Content
{
	[Register ("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
	public class ContextCompat : Java.Lang.Object
	{
		public ContextCompat () { }
		protected ContextCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Permission CheckSelfPermission (Context context, string permission) => AndroidHost.Phone.Current.PermissionState (permission);

		/// <summary>The colour resource as an ARGB int (values/colors.xml).</summary>
		public static int GetColor (Context context, int id) => context.Resources.GetColor (id);

		public static Drawable GetDrawable (Context context, int id) => context.Resources.GetDrawable (id);
	}
}
