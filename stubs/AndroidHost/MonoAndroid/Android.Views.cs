// Stand-in for Mono.Android's Android.Views: views are plain objects that keep what they are given (id, visibility,
// tag, background, layout parameters, listeners); a view group keeps its children; the layout inflater reads the app's
// layout XML and creates the classes its tags name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public class ContextThemeWrapper : Android.Content.ContextWrapper
	{
		public ContextThemeWrapper () { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public interface IMenuItem : IJavaObject, IJavaPeerable
	{
		int ItemId { get; }
	}

	/// <summary>A menu item with just its id: the tool bar's Up button hands one to OnOptionsItemSelected.</summary>
	sealed class MenuItem : Java.Lang.Object, IMenuItem
	{
		public MenuItem (int itemId) { ItemId = itemId; }
		public int ItemId { get; }
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object
	{
		public KeyEvent () { }
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public class MotionEvent : Java.Lang.Object
	{
		public MotionEvent () { }
		protected MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public interface IViewParent : IJavaObject, IJavaPeerable
	{
	}

	[Register ("android/view/InflateException", DoNotGenerateAcw = true)]
	public class InflateException : Java.Lang.RuntimeException
	{
		public InflateException (string message) : base (message) { }
	}

	/// <summary>The window of an activity or dialog: its decor view and the status bar colour.</summary>
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object
	{
		internal Window (View decorView) { DecorView = decorView; }

		public View DecorView { get; }
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public const int NoId = -1;

		static int nextGeneratedId;

		IOnClickListener clickListener;

		public View () { }
		public View (Context context) { Context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context Context { get; }
		public virtual int Id { get; set; } = NoId;
		public virtual ViewStates Visibility { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual Drawable Background { get; set; }
		public virtual float Elevation { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual bool Clickable { get; set; }
		public virtual bool LongClickable { get; set; }
		public virtual string ContentDescription { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual IBinder WindowToken { get; set; }
		public IViewParent Parent { get; internal set; }
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int MeasuredWidth { get; set; }
		public int MeasuredHeight { get; set; }

		/// <summary>A new id for a view made in code (1, 2, 3 …: never one of the app's resource ids).</summary>
		public static int GenerateViewId () => System.Threading.Interlocked.Increment (ref nextGeneratedId);

		/// <summary>The top of this view's tree.</summary>
		public View RootView => Parent is View parent ? parent.RootView : this;

		/// <summary>Whether the view and all its ancestors are visible.</summary>
		public bool IsShown => Visibility == ViewStates.Visible && (Parent is not View parent || parent.IsShown);

		/// <summary>This view when it has the id; a view group also searches its children.</summary>
		public virtual View FindViewById (int id) => id != NoId && Id == id ? this : null;
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		// Clicks: the Click event and the listener both run, as one tap.
		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;

		public virtual void SetOnClickListener (IOnClickListener l)
		{
			clickListener = l;
			Clickable |= l != null;
		}

		/// <summary>Whether a tap on this view does something (its click event or listener is set).</summary>
		public bool HasOnClickListeners => Click != null || clickListener != null;
		internal bool HasOnLongClickListeners => LongClick != null;

		/// <summary>Runs the click event and listener; true when there was one.</summary>
		public virtual bool PerformClick ()
		{
			if (!HasOnClickListeners)
				return false;
			Click?.Invoke (this, EventArgs.Empty);
			clickListener?.OnClick (this);
			return true;
		}

		/// <summary>Runs the long-click event and listener; true when one handled it.</summary>
		public virtual bool PerformLongClick ()
		{
			var handled = false;
			if (LongClick != null) {
				var args = new LongClickEventArgs (true);
				LongClick (this, args);
				handled = args.Handled;
			}
			return handled;
		}

		// Work for the UI thread.
		public bool Post (Action action) => new Handler (Looper.MainLooper).Post (action);
		public bool Post (Java.Lang.IRunnable action) => new Handler (Looper.MainLooper).Post (action);
		public bool PostDelayed (Action action, long delayMillis) => new Handler (Looper.MainLooper).PostDelayed (action, delayMillis);
		public bool PostDelayed (Java.Lang.IRunnable action, long delayMillis) => new Handler (Looper.MainLooper).PostDelayed (action, delayMillis);

		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		public virtual void SetBackgroundResource (int resid) => Background = resid == 0 ? null : (Context?.Resources ?? Resources.App).GetDrawable (resid);

		IOnScrollChangeListener scrollChangeListener;
		public virtual void SetOnScrollChangeListener (IOnScrollChangeListener l) => scrollChangeListener = l;

		int scrollX, scrollY;
		/// <summary>Scrolls the content by the pixels and tells the scroll listener.</summary>
		public virtual void ScrollBy (int x, int y)
		{
			int oldX = scrollX, oldY = scrollY;
			scrollX += x;
			scrollY += y;
			scrollChangeListener?.OnScrollChange (this, scrollX, scrollY, oldX, oldY);
		}

		public virtual bool CanScrollHorizontally (int direction) => false;
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		public virtual void ClearFocus () { }
		public bool RequestFocus () => Visibility == ViewStates.Visible && Enabled;
		public virtual void Invalidate () { }

		// Measuring, laying out and drawing (the app draws some views into bitmaps); nothing is rendered.
		public virtual void Draw (Canvas canvas) => OnDraw (canvas);
		protected virtual void OnDraw (Canvas canvas) { }

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);

		/// <summary>Android's default: the size the spec gives (none when unspecified).</summary>
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
			=> SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		public void Layout (int l, int t, int r, int b)
		{
			var changed = l != Left || t != Top || r - l != Width || b - t != Height;
			Left = l;
			Top = t;
			Width = r - l;
			Height = b - t;
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		/// <summary>Called by the inflater once the view's children from the layout have been added.</summary>
		protected internal virtual void OnFinishInflate () { }

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject, IJavaPeerable
		{
			void OnClick (View v);
		}

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}

		[Register ("android/view/View$OnTouchListener")]
		public interface IOnTouchListener : IJavaObject, IJavaPeerable
		{
		}

		[Register ("android/view/View$OnScrollChangeListener", "", "Android.Views.View/IOnScrollChangeListenerInvoker")]
		public interface IOnScrollChangeListener : IJavaObject, IJavaPeerable
		{
			void OnScrollChange (View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY);
		}

		[Register ("android/view/View$MeasureSpec", DoNotGenerateAcw = true)]
		public sealed class MeasureSpec : Java.Lang.Object
		{
			public MeasureSpec () { }
			internal MeasureSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static int MakeMeasureSpec (int size, [GeneratedEnum] MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int) mode;
			public static int GetSize (int measureSpec) => measureSpec & 0x3FFFFFFF;
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup () { }
		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int ChildCount => children.Count;

		/// <summary>The child at the index, or null (as Android gives).</summary>
		public virtual View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child) => AddView (child, -1);
		public virtual void AddView (View child, ViewGroup.LayoutParams @params) => AddView (child, -1, @params);
		public virtual void AddView (View child, int width, int height) => AddView (child, -1, new LayoutParams (width, height));
		public virtual void AddView (View child, int index, ViewGroup.LayoutParams @params)
		{
			child.LayoutParameters = @params;
			AddView (child, index);
		}

		/// <summary>Adds the child at the index (-1: at the end); a child that has a parent or an index past the end throws, as on Android.</summary>
		public virtual void AddView (View child, int index)
		{
			if (child == null)
				throw new Java.Lang.IllegalArgumentException ("Cannot add a null child view to a ViewGroup");
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			if (index < -1 || index > children.Count)
				throw new Java.Lang.IndexOutOfBoundsException ("index=" + index + " count=" + children.Count);
			child.LayoutParameters ??= new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
			children.Insert (index == -1 ? children.Count : index, child);
			child.Parent = this;
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Parent = null;
		}

		public virtual void RemoveViewAt (int index) => RemoveView (children [index]);

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		/// <summary>This view when it has the id, else the first match among the children, depth first.</summary>
		public override View FindViewById (int id)
		{
			var found = base.FindViewById (id);
			for (var i = 0; found == null && i < ChildCount; i++)
				found = GetChildAt (i)?.FindViewById (id);
			return found;
		}

		public override void Draw (Canvas canvas)
		{
			base.Draw (canvas);
			for (var i = 0; i < ChildCount; i++)
				GetChildAt (i)?.Draw (canvas);
		}

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams () { }
			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	/// <summary>
	/// Reads a layout of the app (Resources/layout/name.xml, the name from the layout id) and creates the views its tags
	/// name: framework simple names (TextView → Android.Widget.TextView), library names by their Java package
	/// (androidx.…, com.google.android.material.…, com.github.mikephil.charting.…, com.mapbox.mapboxsdk.…) and the app's
	/// own views (weather.graphs.ColorArcProgress), each made with (Context, IAttributeSet).
	/// </summary>
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object
	{
		const string AndroidNs = "http://schemas.android.com/apk/res/android";

		protected LayoutInflater (Context context) { Context = context; }
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context Context { get; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context ?? throw new Java.Lang.IllegalArgumentException ("LayoutInflater not found."));

		public virtual View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		/// <summary>The layout's views; attached to root (and root returned) when asked.</summary>
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var resources = Context.Resources;
			var (kind, name) = resources.Find (resource);
			if (kind != "layout")
				throw new Resources.NotFoundException ("Resource ID #0x" + resource.ToString ("x") + " is a " + kind + ", not a layout");
			var file = Path.Combine (resources.Directory, "layout", name + ".xml");
			if (!File.Exists (file))
				throw new Resources.NotFoundException ("layout/" + name + ".xml");
			var view = Create (XDocument.Load (file, LoadOptions.SetLineInfo).Root, "layout/" + name, root);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View Create (XElement e, string layout, ViewGroup parent)
		{
			var tag = e.Name.LocalName;
			var where = "Binary XML file line #" + ((IXmlLineInfo) e).LineNumber + " in " + layout + ": ";
			var type = ViewClass (tag) ?? throw new InflateException (where + "Error inflating class " + tag + ": no such view class");
			View view;
			try {
				var withAttrs = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (Context), typeof (IAttributeSet) }, null);
				view = withAttrs != null
					? (View) withAttrs.Invoke (new object [] { Context, new XmlAttributes (e) })
					: (View) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { Context }, null);
			} catch (Exception ex) when (ex is TargetInvocationException || ex is MissingMethodException) {
				var cause = ex.InnerException ?? ex;
				throw new InflateException (where + "Error inflating class " + tag + ": " + cause.GetType ().Name + ": " + cause.Message);
			}
			Apply (view, e, where, parent);
			if (e.HasElements) {
				var group = view as ViewGroup ?? throw new InflateException (where + tag + " is not a ViewGroup and cannot hold " + e.Elements ().First ().Name.LocalName);
				foreach (var child in e.Elements ())
					group.AddView (Create (child, layout, group));
			}
			view.OnFinishInflate ();
			return view;
		}

		/// <summary>The android: attributes every view keeps: id, layout size (as its parent's layout parameters), visibility, text and orientation.</summary>
		void Apply (View view, XElement e, string where, ViewGroup parent)
		{
			var resources = Context.Resources;
			string Attr (string name) => (string) e.Attribute (XName.Get (name, AndroidNs));

			if (Attr ("id") is string id) {
				var idName = id.Substring (id.IndexOf ('/') + 1);
				var value = id.StartsWith ("@android:")
					? typeof (Android.Resource.Id).GetField (idName, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase)?.GetRawConstantValue () as int? ?? View.NoId
					: resources.GetIdentifier (idName, "id", null);
				view.Id = value != 0 ? value : throw new InflateException (where + "no id '" + idName + "' in the app's Resource.Id");
			}
			var weight = Attr ("layout_weight");
			var (width, height) = (Size (Attr ("layout_width")), Size (Attr ("layout_height")));
			view.LayoutParameters = parent is Android.Widget.LinearLayout
				? new Android.Widget.LinearLayout.LayoutParams (width, height, weight == null ? 0 : float.Parse (weight, System.Globalization.CultureInfo.InvariantCulture))
				: new ViewGroup.MarginLayoutParams (width, height);
			view.Visibility = Attr ("visibility") switch {
				"gone" => ViewStates.Gone,
				"invisible" => ViewStates.Invisible,
				_ => ViewStates.Visible,
			};
			if (view is Android.Widget.TextView text && Attr ("text") is string t)
				text.Text = t.StartsWith ("@string/") ? resources.GetString (resources.GetIdentifier (t.Substring (8), "string", null)) : t;
			if (view is Android.Widget.ProgressBar bar && Attr ("max") is string max)
				bar.Max = int.Parse (max, System.Globalization.CultureInfo.InvariantCulture);
			if (view is Android.Widget.LinearLayout linear && Attr ("orientation") == "vertical")
				linear.Orientation = Android.Widget.Orientation.Vertical;

			int Size (string value) => value switch {
				null => ViewGroup.LayoutParams.WrapContent,
				"match_parent" or "fill_parent" => ViewGroup.LayoutParams.MatchParent,
				"wrap_content" => ViewGroup.LayoutParams.WrapContent,
				_ => (int) resources.ParseDimension (value),
			};
		}

		static readonly Dictionary<Assembly, Dictionary<string, Type>> viewClasses = new Dictionary<Assembly, Dictionary<string, Type>> ();

		/// <summary>The view class a tag names, or null.</summary>
		Type ViewClass (string tag)
		{
			var classes = ViewClasses (Context.Resources.ResourceClass.Assembly);
			if (!tag.Contains ('.'))
				return new [] { "android.widget.", "android.webkit.", "android.app.", "android.views." }
					.Select (prefix => classes.GetValueOrDefault (prefix + tag.ToLowerInvariant ())).FirstOrDefault (t => t != null);
			// Java packages that the C# bindings name without their first part (com.google.android.material → Google.Android.Material …).
			var name = tag.ToLowerInvariant ();
			return new [] { name, Strip (name, "com."), Strip (name, "com.github."), Strip (name, "com.google.") }
				.Select (n => n == null ? null : classes.GetValueOrDefault (n)).FirstOrDefault (t => t != null);

			static string Strip (string s, string prefix) => s.StartsWith (prefix) ? s.Substring (prefix.Length) : null;
		}

		/// <summary>Every concrete view class of the app, of the stand-in and of the libraries the app references, by lower-case full name.</summary>
		static Dictionary<string, Type> ViewClasses (Assembly app)
		{
			lock (viewClasses) {
				if (viewClasses.TryGetValue (app, out var known))
					return known;
				var assemblies = new HashSet<Assembly> { typeof (View).Assembly, app };
				foreach (var reference in app.GetReferencedAssemblies ())
					try {
						assemblies.Add (Assembly.Load (reference));
					} catch (IOException) {
					}
				var classes = new Dictionary<string, Type> ();
				foreach (var assembly in assemblies) {
					Type [] types;
					try {
						types = assembly.GetTypes ();
					} catch (ReflectionTypeLoadException ex) {
						types = ex.Types.Where (t => t != null).ToArray ();
					}
					foreach (var type in types)
						if (typeof (View).IsAssignableFrom (type) && !type.IsAbstract && !type.IsNested)
							classes [type.FullName.ToLowerInvariant ()] = type;
				}
				return viewClasses [app] = classes;
			}
		}

		/// <summary>The attributes of one layout element, for the view's constructor and Context.ObtainStyledAttributes.</summary>
		internal sealed class XmlAttributes : Java.Lang.Object, IAttributeSet
		{
			public XmlAttributes (XElement element) { Element = element; }

			public XElement Element { get; }

			/// <summary>The value of an attribute of the app's own (res-auto) namespace, or of any namespace but android's.</summary>
			public string AppValue (string name)
				=> Element.Attributes ().FirstOrDefault (a => a.Name.LocalName == name && a.Name.NamespaceName != AndroidNs)?.Value;
		}
	}
}
