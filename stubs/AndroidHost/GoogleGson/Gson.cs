// Stands in for the Gson binding (GoogleGson): the types that the Mapbox bindings name in their signatures, as plain peers.
using System;
using Android.Runtime;

namespace GoogleGson
{
	[Register ("com/google/gson/Gson", DoNotGenerateAcw = true)]
	public class Gson : Java.Lang.Object
	{
		protected Gson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/gson/TypeAdapter", DoNotGenerateAcw = true)]
	public class TypeAdapter : Java.Lang.Object
	{
		protected TypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/gson/JsonObject", DoNotGenerateAcw = true)]
	public class JsonObject : Java.Lang.Object
	{
		protected JsonObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
