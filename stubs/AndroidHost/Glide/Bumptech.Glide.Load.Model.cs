// Stand-in for Glide (Bumptech.Glide.Load.Model): a URL with request headers; the headers are kept with it.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Bumptech.Glide.Load.Model
{
	[Register ("com/bumptech/glide/load/model/Headers", "", "Bumptech.Glide.Load.Model.IHeadersInvoker")]
	public interface IHeaders : IJavaObject, IJavaPeerable
	{
		IDictionary<string, string> Headers { get; }
	}

	[Register ("com/bumptech/glide/load/model/GlideUrl", DoNotGenerateAcw = true)]
	public class GlideUrl : Java.Lang.Object
	{
		/// <summary>
		/// Unlike Glide, whose default headers carry a User-Agent, a GlideUrl made from a URL alone
		/// gets no headers here.
		/// </summary>
		public GlideUrl (string url) : this (url, LazyHeaders.Empty) { }

		public GlideUrl (string url, IHeaders headers)
		{
			if (string.IsNullOrEmpty (url))
				throw new ArgumentException ("Must not be null or empty");
			Url = url;
			// A null headers is kept here; Glide's constructor throws on it.
			Headers = headers;
		}

		protected GlideUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Url { get; }
		public IHeaders Headers { get; }

		public override string ToString () => Url;
	}

	[Register ("com/bumptech/glide/load/model/LazyHeaders", DoNotGenerateAcw = true)]
	public sealed class LazyHeaders : Java.Lang.Object, IHeaders
	{
		internal static LazyHeaders Empty => new LazyHeaders (new Dictionary<string, string> ());

		LazyHeaders (IDictionary<string, string> headers) { Headers = headers; }
		internal LazyHeaders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IDictionary<string, string> Headers { get; }

		[Register ("com/bumptech/glide/load/model/LazyHeaders$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			readonly Dictionary<string, string> headers = new Dictionary<string, string> ();

			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>A second value for the same key joins the first with a comma, as Glide sends it.</summary>
			public Builder AddHeader (string key, string value)
			{
				headers [key] = headers.TryGetValue (key, out var first) ? first + "," + value : value;
				return this;
			}

			public LazyHeaders Build () => new LazyHeaders (new Dictionary<string, string> (headers));
		}
	}
}
