// Stand-in for Glide (Bumptech.Glide.Signature): a cache key made from an object.
using System;
using Android.Runtime;
using Bumptech.Glide.Load;

namespace Bumptech.Glide.Signature
{
	[Register ("com/bumptech/glide/signature/ObjectKey", DoNotGenerateAcw = true)]
	public sealed class ObjectKey : Java.Lang.Object, IKey
	{
		public ObjectKey (Java.Lang.Object @object) { Object = @object; }
		internal ObjectKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Java.Lang.Object Object { get; }
	}
}
