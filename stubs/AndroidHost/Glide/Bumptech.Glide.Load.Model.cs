// Stand-in for Glide (Bumptech.Glide.Load.Model): a URL with request headers.
using System;
using Android.Runtime;
using Java.Interop;

namespace Bumptech.Glide.Load.Model
{
	[Register ("com/bumptech/glide/load/model/Headers", "", "Bumptech.Glide.Load.Model.IHeadersInvoker")]
	public interface IHeaders : IJavaObject, IJavaPeerable
	{
	}

	[Register ("com/bumptech/glide/load/model/GlideUrl", DoNotGenerateAcw = true)]
	public class GlideUrl : Java.Lang.Object
	{
		public GlideUrl (string url) { Url = url; }
		public GlideUrl (string url, IHeaders headers) : this (url) { Headers = headers; }
		protected GlideUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Url { get; }
		public IHeaders Headers { get; }
	}

	[Register ("com/bumptech/glide/load/model/LazyHeaders", DoNotGenerateAcw = true)]
	public sealed class LazyHeaders : Java.Lang.Object, IHeaders
	{
		public LazyHeaders () { }
		internal LazyHeaders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/bumptech/glide/load/model/LazyHeaders$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Builder AddHeader (string key, string value) => this;
			public LazyHeaders Build () => new LazyHeaders ();
		}
	}
}
