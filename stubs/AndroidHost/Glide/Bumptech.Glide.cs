// Stand-in for Glide (Bumptech.Glide): image loading requests.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Target;

namespace Bumptech.Glide
{
	[Register ("com/bumptech/glide/Glide", DoNotGenerateAcw = true)]
	public class Glide : Java.Lang.Object
	{
		public Glide () { }
		protected Glide (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static RequestManager With (Context context) => new RequestManager ();
		public static RequestManager With (AndroidX.Fragment.App.Fragment fragment) => new RequestManager ();
	}

	[Register ("com/bumptech/glide/RequestManager", DoNotGenerateAcw = true)]
	public class RequestManager : Java.Lang.Object
	{
		public RequestManager () { }
		protected RequestManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual RequestBuilder AsBitmap () => new RequestBuilder ();
		public virtual RequestBuilder Load (Java.Lang.Object model) => new RequestBuilder ();
	}

	[Register ("com/bumptech/glide/RequestBuilder", DoNotGenerateAcw = true)]
	public class RequestBuilder : BaseRequestOptions
	{
		public RequestBuilder () { }
		protected RequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual RequestBuilder Apply (BaseRequestOptions requestOptions) => this;
		public virtual ViewTarget Into (ImageView view) => default;
		public virtual ITarget Into (ITarget target) => target;
		public virtual RequestBuilder Load (Java.Lang.Object model) => this;
		public virtual RequestBuilder Load (string @string) => this;
	}
}
