// Stand-in for Glide (Bumptech.Glide.Request): request options and the request listener.
using System;
using Android.Runtime;
using Bumptech.Glide.Load;
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Request.Target;
using Java.Interop;

namespace Bumptech.Glide.Request
{
	[Register ("com/bumptech/glide/request/BaseRequestOptions", DoNotGenerateAcw = true)]
	public abstract class BaseRequestOptions : Java.Lang.Object
	{
		protected BaseRequestOptions () { }
		protected BaseRequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/bumptech/glide/request/RequestOptions", DoNotGenerateAcw = true)]
	public class RequestOptions : BaseRequestOptions
	{
		public RequestOptions () { }
		protected RequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static RequestOptions SignatureOf (IKey signature) => new RequestOptions ();
		public static RequestOptions TimeoutOf (int timeout) => new RequestOptions ();

		public RequestOptions Apply (BaseRequestOptions o) => this;
		public RequestOptions FitCenter () => this;
	}

	[Register ("com/bumptech/glide/request/RequestListener", "", "Bumptech.Glide.Request.IRequestListenerInvoker")]
	public interface IRequestListener : IJavaObject, IJavaPeerable
	{
		bool OnLoadFailed (GlideException p0, Java.Lang.Object p1, ITarget p2, bool p3);
		bool OnResourceReady (Java.Lang.Object p0, Java.Lang.Object p1, ITarget p2, DataSource p3, bool p4);
	}
}
