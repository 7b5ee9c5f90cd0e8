// Stand-in for Glide (Bumptech.Glide.Load.Engine): the exception of a failed load.
using System;
using Android.Runtime;

namespace Bumptech.Glide.Load.Engine
{
	[Register ("com/bumptech/glide/load/engine/GlideException", DoNotGenerateAcw = true)]
	public sealed class GlideException : Java.Lang.Exception
	{
		public GlideException (string message) : base (message) { }
		internal GlideException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
