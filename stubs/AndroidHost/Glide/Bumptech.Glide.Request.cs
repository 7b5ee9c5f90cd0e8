// Stand-in for Glide (Bumptech.Glide.Request): request options and the request listener. Options are kept by name
// (signature, timeout, fit-center, placeholder, error); a request shows its error or placeholder drawable when a load fails.
using System;
using System.Collections.Generic;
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
		readonly Dictionary<string, object> options = new Dictionary<string, object> ();

		protected BaseRequestOptions () { }
		protected BaseRequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The options set so far, by name.</summary>
		public IReadOnlyDictionary<string, object> Options => options;

		internal void Set (string name, object value) => options [name] = value;
		internal object Get (string name) => options.TryGetValue (name, out var value) ? value : null;

		/// <summary>Glide's apply: the other's options replace these where both are set.</summary>
		internal void CopyFrom (BaseRequestOptions other)
		{
			foreach (var o in other.options)
				options [o.Key] = o.Value;
		}
	}

	[Register ("com/bumptech/glide/request/RequestOptions", DoNotGenerateAcw = true)]
	public class RequestOptions : BaseRequestOptions
	{
		public RequestOptions () { }
		protected RequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static RequestOptions SignatureOf (IKey signature) => new RequestOptions ().With ("signature", signature);
		public static RequestOptions TimeoutOf (int timeout) => new RequestOptions ().With ("timeout", timeout);

		public RequestOptions Apply (BaseRequestOptions o)
		{
			CopyFrom (o);
			return this;
		}

		public RequestOptions FitCenter () => With ("transform", "fitCenter");

		RequestOptions With (string name, object value)
		{
			Set (name, value);
			return this;
		}
	}

	[Register ("com/bumptech/glide/request/RequestListener", "", "Bumptech.Glide.Request.IRequestListenerInvoker")]
	public interface IRequestListener : IJavaObject, IJavaPeerable
	{
		bool OnLoadFailed (GlideException p0, Java.Lang.Object p1, ITarget p2, bool p3);
		bool OnResourceReady (Java.Lang.Object p0, Java.Lang.Object p1, ITarget p2, DataSource p3, bool p4);
	}
}
