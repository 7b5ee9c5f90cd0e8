// Stand-in for Glide (Bumptech.Glide): image loading requests. A request keeps its model (a drawable resource id, a
// URL, a file path, a GlideUrl, a File, a Uri) and options. Nothing is fetched or decoded: an ImageView shows the model
// at once (a resource as its drawable, anything else as its URI), a target gets a blank bitmap on the UI loop, and the
// request listener hears about it first, as Glide does. A model Glide cannot load (null, no such resource, no such
// file) fails: the listener's OnLoadFailed, then the error or placeholder drawable.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Bumptech.Glide.Load;
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Load.Model;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Target;

namespace Bumptech.Glide
{
	[Register ("com/bumptech/glide/Glide", DoNotGenerateAcw = true)]
	public class Glide : Java.Lang.Object
	{
		static readonly ConditionalWeakTable<object, string> shown = new ConditionalWeakTable<object, string> ();

		public Glide () { }
		protected Glide (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static RequestManager With (Context context) => new RequestManager (context ?? throw new NullReferenceException ("You cannot start a load on a null Context"));

		public static RequestManager With (AndroidX.Fragment.App.Fragment fragment)
			=> new RequestManager (fragment.Context ?? throw new NullReferenceException ("You cannot start a load on a fragment before it is attached or after it is destroyed"));

		/// <summary>
		/// What Glide last put into an ImageView or a target's bitmap: the model as text (a drawable resource name, a URL,
		/// a path); null for anything Glide did not fill. For the screen and the widget/notification printouts.
		/// </summary>
		public static string ModelOf (object imageViewOrBitmap)
			=> imageViewOrBitmap != null && shown.TryGetValue (imageViewOrBitmap, out var model) ? model : null;

		internal static void Remember (object imageViewOrBitmap, string model)
		{
			if (model == null)
				shown.Remove (imageViewOrBitmap);
			else
				shown.AddOrUpdate (imageViewOrBitmap, model);
		}
	}

	[Register ("com/bumptech/glide/RequestManager", DoNotGenerateAcw = true)]
	public class RequestManager : Java.Lang.Object
	{
		internal RequestManager (Context context) { Context = context; }
		protected RequestManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal Context Context { get; }

		public virtual RequestBuilder AsBitmap () => new RequestBuilder (Context, asBitmap: true);
		public virtual RequestBuilder Load (Java.Lang.Object model) => new RequestBuilder (Context, asBitmap: false).Load (model);
		public virtual RequestBuilder Load (string @string) => new RequestBuilder (Context, asBitmap: false).Load (@string);

		/// <summary>Empties the view: nothing is loaded into it any more.</summary>
		public virtual void Clear (Android.Views.View view) => (view as ImageView)?.SetImageDrawable (null);
	}

	[Register ("com/bumptech/glide/RequestBuilder", DoNotGenerateAcw = true)]
	public class RequestBuilder : BaseRequestOptions
	{
		readonly Context context;
		readonly bool asBitmap;
		object model;
		IRequestListener listener;

		internal RequestBuilder (Context context, bool asBitmap)
		{
			this.context = context;
			this.asBitmap = asBitmap;
		}

		protected RequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The model as given: a string, an int resource id, a GlideUrl, a File, a Uri …</summary>
		public object Model => model;

		public virtual RequestBuilder Apply (BaseRequestOptions requestOptions)
		{
			CopyFrom (requestOptions);
			return this;
		}

		public virtual RequestBuilder Error (int resourceId)
		{
			Set ("error", resourceId);
			return this;
		}

		public virtual RequestBuilder Listener (IRequestListener requestListener)
		{
			listener = requestListener;
			return this;
		}

		/// <summary>A boxed Java value (Integer, String) is kept as its C# value.</summary>
		public virtual RequestBuilder Load (Java.Lang.Object model)
		{
			this.model = model is Java.Lang.JavaValue ? AndroidHost.JavaSide.JavaVM.Deref (model.Handle) : model;
			return this;
		}

		public virtual RequestBuilder Load (string @string)
		{
			model = @string;
			return this;
		}

		/// <summary>Shows the model in the view at once; the listener hears first and may keep the view as it is.</summary>
		public virtual ViewTarget Into (ImageView view)
		{
			var target = new ImageViewTarget (view, model);
			Deliver (target);
			return target;
		}

		/// <summary>The target gets its resource (a blank bitmap, or the drawable) on the UI loop, after Into returns.</summary>
		public virtual ITarget Into (ITarget target)
		{
			new Handler (Looper.MainLooper).Post (() => Deliver (target));
			return target;
		}

		/// <summary>
		/// Loads the model (nothing is fetched: a model that names something is there) and hands the result to the
		/// listener, then, unless the listener returns true, to the target.
		/// </summary>
		void Deliver (ITarget target)
		{
			var text = Describe (out string failure);
			var modelObject = model switch {
				null => null,
				Java.Lang.Object o => o,
				int id => new Java.Lang.Integer (id),
				_ => new Java.Lang.String (model.ToString ()),
			};
			if (failure != null) {
				if (listener == null || !listener.OnLoadFailed (new GlideException (failure), modelObject, target, true))
					target.OnLoadFailed (ErrorDrawable ());
				return;
			}
			Java.Lang.Object resource = asBitmap ? BlankBitmap (text)
				: model is int resourceId ? context.Resources.GetDrawable (resourceId)
				: new BitmapDrawable (BlankBitmap (text));
			Glide.Remember (resource, text);
			var source = text.StartsWith ("http:") || text.StartsWith ("https:") ? DataSource.Remote : DataSource.Local;
			if (listener == null || !listener.OnResourceReady (resource, modelObject, target, source, true))
				target.OnResourceReady (resource, null);
		}

		/// <summary>The model as text; failure says why Glide could not load it.</summary>
		string Describe (out string failure)
		{
			failure = null;
			switch (model) {
			case null:
				failure = "Received null model";
				return null;
			case int id:
				try {
					return context.Resources.GetResourceEntryName (id);
				} catch (Exception) {
					failure = "Failed to load resource: no drawable resource 0x" + id.ToString ("x8");
					return null;
				}
			case GlideUrl url:
				return url.ToString ();
			case Java.IO.File file:
				if (!file.Exists ())
					failure = "Failed to load resource: " + file.AbsolutePath + " (No such file or directory)";
				return file.AbsolutePath;
			case string s when s.Length == 0:
				failure = "Failed to load resource: empty model";
				return s;
			case string s when s.StartsWith ("/") && !System.IO.File.Exists (s):
				failure = "Failed to load resource: " + s + " (No such file or directory)";
				return s;
			default:
				return model.ToString ();
			}
		}

		/// <summary>The loaded image: blank (the stand-in decodes nothing), remembering its model.</summary>
		static Bitmap BlankBitmap (string model)
		{
			var bitmap = Bitmap.CreateBitmap (1, 1, Bitmap.Config.Argb8888);
			Glide.Remember (bitmap, model);
			return bitmap;
		}

		Drawable ErrorDrawable ()
		{
			var id = Get ("error") ?? Get ("placeholder");
			return id is int resId ? context.Resources.GetDrawable (resId) : null;
		}

		/// <summary>
		/// The target Glide makes for an ImageView: a drawable resource is shown as that drawable, any other model as its
		/// URI (the view keeps the URL or path it shows).
		/// </summary>
		sealed class ImageViewTarget : ViewTarget
		{
			readonly ImageView view;
			readonly object model;

			public ImageViewTarget (ImageView view, object model) : base (view)
			{
				this.view = view;
				this.model = model;
			}

			public override void OnResourceReady (Java.Lang.Object resource, Request.Transition.ITransition transition)
			{
				var text = Glide.ModelOf (resource);
				if (model is int id)
					view.SetImageResource (id);
				else
					view.SetImageURI (Android.Net.Uri.Parse (text));
				Glide.Remember (view, text);
			}

			public override void OnLoadFailed (Drawable errorDrawable)
			{
				view.SetImageDrawable (errorDrawable);
				Glide.Remember (view, null);
			}
		}
	}
}
