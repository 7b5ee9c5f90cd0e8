// Stand-in for AndroidX Core (AndroidX.Core.Content): colours, drawables and permission checks by resource id.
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

		public static Permission CheckSelfPermission (Context context, string permission) => Permission.Denied;
		public static int GetColor (Context context, int id) => 0;
		public static Drawable GetDrawable (Context context, int id) => default;
	}
}
