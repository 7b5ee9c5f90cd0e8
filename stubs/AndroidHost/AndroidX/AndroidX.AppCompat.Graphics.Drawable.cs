// Stand-in for AndroidX AppCompat (AndroidX.AppCompat.Graphics.Drawable): a namespace the app only imports.
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.AppCompat.Graphics.Drawable
{
	[Register ("androidx/appcompat/graphics/drawable/DrawerArrowDrawable", DoNotGenerateAcw = true)]
	public class DrawerArrowDrawable : Android.Graphics.Drawables.Drawable
	{
		public DrawerArrowDrawable (Context context) { }
		protected DrawerArrowDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
