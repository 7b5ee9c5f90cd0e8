// Stand-in for Mono.Android's Android.Widget: RemoteViews, the views a widget or notification shows. It keeps the layout
// and the operations the app asked for; Apply inflates the layout and performs each operation on the view with its id.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidHost;
using Java.Lang;

namespace Android.Widget
{
	[Register ("android/widget/RemoteViews", DoNotGenerateAcw = true)]
	public class RemoteViews : Java.Lang.Object
	{
		/// <summary>One operation: on the view with this id, this action (AddView keeps its nested views, copied with it).</summary>
		sealed class Operation
		{
			public int ViewId;
			public RemoteViews Nested;
			public Action<View, Context> Do;
		}

		List<Operation> operations = new List<Operation> ();

		public RemoteViews (string packageName, int layoutId)
		{
			PackageName = packageName;
			LayoutId = layoutId;
		}

		protected RemoteViews (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string PackageName { get; }
		public int LayoutId { get; }

		void Add (int viewId, Action<View, Context> action)
		{
			lock (operations)
				operations.Add (new Operation { ViewId = viewId, Do = action });
		}

		void Add<T> (int viewId, string method, Action<T> action) where T : View
			=> Add (viewId, (view, context) => action (view as T ?? throw new ActionException ($"view: {view.GetType ().FullName} can't use method with RemoteViews: {method}")));

		public virtual void AddView (int viewId, RemoteViews nestedView)
		{
			lock (operations)
				operations.Add (new Operation { ViewId = viewId, Nested = nestedView });
		}

		public virtual void RemoveAllViews (int viewId) => Add<ViewGroup> (viewId, "removeAllViews", group => group.RemoveAllViews ());
		public virtual void SetTextViewText (int viewId, ICharSequence text) => SetTextViewText (viewId, text?.ToString ());
		public void SetTextViewText (int viewId, string text) => Add<TextView> (viewId, "setText", v => v.Text = text);
		public virtual void SetTextViewTextSize (int viewId, int units, float size) => Add<TextView> (viewId, "setTextSize", v => v.SetTextSize ((ComplexUnitType) units, size));
		public virtual void SetTextColor (int viewId, Color color) => Add<TextView> (viewId, "setTextColor", v => v.SetTextColor (color));
		public virtual void SetImageViewResource (int viewId, int srcId) => Add<ImageView> (viewId, "setImageResource", v => v.SetImageResource (srcId));
		public virtual void SetImageViewBitmap (int viewId, Bitmap bitmap) => Add<ImageView> (viewId, "setImageBitmap", v => v.SetImageBitmap (bitmap));
		public virtual void SetViewVisibility (int viewId, [GeneratedEnum] ViewStates visibility) => Add (viewId, (view, context) => view.Visibility = visibility);

		/// <summary>A click on the view (or on a view inside it) sends the PendingIntent.</summary>
		public virtual void SetOnClickPendingIntent (int viewId, PendingIntent pendingIntent)
			=> Add (viewId, (view, context) => view.SetOnClickListener (pendingIntent == null ? null : new SendOnClick (pendingIntent)));

		// Calls of a view method by its Java name, as RemoteViews makes them through reflection.
		public virtual void SetCharSequence (int viewId, string methodName, ICharSequence value) => Add (viewId, (view, context) => Call (view, methodName, value));
		public virtual void SetCharSequence (int viewId, string methodName, string value) => Add (viewId, (view, context) => Call (view, methodName, value == null ? null : new Java.Lang.String (value)));
		public virtual void SetInt (int viewId, string methodName, int value) => Add (viewId, (view, context) => Call (view, methodName, value));
		public virtual void SetString (int viewId, string methodName, string value) => Add (viewId, (view, context) => Call (view, methodName, value));

		/// <summary>Inflates the layout and applies the operations to it.</summary>
		public virtual View Apply (Context context, ViewGroup parent)
		{
			var root = LayoutInflater.From (context).Inflate (LayoutId, parent, false);
			Reapply (context, root);
			return root;
		}

		/// <summary>Applies the operations to views inflated before; an operation whose view id is not in the layout is skipped, as on Android.</summary>
		public virtual void Reapply (Context context, View view)
		{
			List<Operation> todo;
			lock (operations)
				todo = operations.ToList ();
			foreach (var op in todo) {
				var target = view.FindViewById (op.ViewId);
				if (target == null)
					continue;
				if (op.Nested != null)
					((target as ViewGroup) ?? throw new ActionException ($"view: {target.GetType ().FullName} can't use method with RemoteViews: addView")).AddView (op.Nested.Apply (context, (ViewGroup) target));
				else
					op.Do (target, context);
			}
		}

		/// <summary>A copy with the operations given so far (nested views copied too), as Android parcels the views when they are handed over.</summary>
		internal RemoteViews Copy ()
		{
			var copy = new RemoteViews (PackageName, LayoutId);
			lock (operations)
				copy.operations = operations.Select (op => new Operation { ViewId = op.ViewId, Nested = op.Nested?.Copy (), Do = op.Do }).ToList ();
			return copy;
		}

		/// <summary>The applied views as the screen prints them; a view that cannot take an operation gives "Problem loading widget", as the host shows.</summary>
		internal string ScreenText ()
		{
			try {
				return Phone.ScreenText (Apply (Application.Context, null));
			} catch (System.Exception e) when (e is ActionException || e is Android.Views.InflateException) {
				Console.Error.WriteLine ("RemoteViews: " + e.Message);
				return "Problem loading widget";
			}
		}

		/// <summary>
		/// The view method with that Java name (setBackgroundColor → SetBackgroundColor, or the bound property:
		/// setFormat24Hour → Format24Hour) called with the value; a view without it throws ActionException, as on Android.
		/// </summary>
		static void Call (View view, string methodName, object value)
		{
			var name = char.ToUpperInvariant (methodName [0]) + methodName.Substring (1);
			foreach (var m in view.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance).Where (m => m.Name == name)) {
				var p = m.GetParameters ();
				if (p.Length == 1 && TryConvert (value, p [0].ParameterType, out var arg)) {
					m.Invoke (view, new [] { arg });
					return;
				}
			}
			var property = methodName.StartsWith ("set") ? view.GetType ().GetProperty (methodName.Substring (3), BindingFlags.Public | BindingFlags.Instance) : null;
			if (property != null && property.CanWrite && TryConvert (value, property.PropertyType, out var v)) {
				property.SetValue (view, v);
				return;
			}
			throw new ActionException ($"view: {view.GetType ().FullName} can't use method with RemoteViews: {methodName}({value?.GetType ().Name})");
		}

		static bool TryConvert (object value, Type type, out object converted)
		{
			converted = value;
			if (value == null)
				return !type.IsValueType;
			if (type.IsInstanceOfType (value))
				return true;
			if (type == typeof (string) && value is ICharSequence cs) {
				converted = cs.ToString ();
				return true;
			}
			if (type == typeof (Color) && value is int argb) {
				converted = new Color (argb);
				return true;
			}
			if (type.IsEnum && value is int n) {
				converted = System.Enum.ToObject (type, n);
				return true;
			}
			return false;
		}

		/// <summary>What the host does on a click: the PendingIntent is sent.</summary>
		sealed class SendOnClick : Java.Lang.Object, View.IOnClickListener
		{
			readonly PendingIntent pendingIntent;
			public SendOnClick (PendingIntent pendingIntent) { this.pendingIntent = pendingIntent; }
			public void OnClick (View v) => pendingIntent.Send ();
		}

		[Register ("android/widget/RemoteViews$ActionException", DoNotGenerateAcw = true)]
		public class ActionException : Java.Lang.RuntimeException
		{
			public ActionException (string message) : base (message) { }
		}
	}
}
