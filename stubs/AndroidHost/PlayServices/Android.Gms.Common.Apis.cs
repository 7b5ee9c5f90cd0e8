// Stand-in for Google Play services Base (Android.Gms.Common.Apis): the exceptions a Play services call throws.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/ApiException", DoNotGenerateAcw = true)]
	public class ApiException : Java.Lang.Exception
	{
		/// <summary>
		/// Holds no Status or status code, unlike Play services' ApiException.
		/// </summary>
		public ApiException () { }
		protected ApiException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/gms/common/api/UnsupportedApiCallException", DoNotGenerateAcw = true)]
	public sealed class UnsupportedApiCallException : Java.Lang.UnsupportedOperationException
	{
		public UnsupportedApiCallException () { }
		internal UnsupportedApiCallException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
