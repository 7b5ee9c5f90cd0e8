// Stand-in for Mono.Android's Android.Content: the phone's context (resources, assets, folders, system services,
// activity starts), intents that keep what they are given, and the plain types the code names.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Android.Content
{
	/// <summary>
	/// The phone's context: the app's resources, assets, package name and private folders (under the phone's data
	/// folder), its system services by name, and activity starts (which go to the phone's activity stack).
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public partial class Context : Java.Lang.Object
	{
		public const string AlarmService = "alarm";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string NotificationService = "notification";

		/// <summary>
		/// The system services by name (Context.NotificationService …): each entry makes or returns the phone's service
		/// for a context. Stand-ins add their own services here; an unknown name gives null, as on Android.
		/// </summary>
		internal static readonly Dictionary<string, Func<Context, Java.Lang.Object>> SystemServices = new Dictionary<string, Func<Context, Java.Lang.Object>> {
			[LayoutInflaterService] = context => Android.Views.LayoutInflater.From (context),
			[InputMethodService] = context => new Android.Views.InputMethods.InputMethodManager (),
		};

		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Gives an object made without a Java handle (an Application built with its (IntPtr, JniHandleOwnership) constructor) one of its own.</summary>
		internal void EnsureHandle ()
		{
			if (Handle == IntPtr.Zero)
				SetHandle (AndroidHost.JavaSide.JavaVM.Ref (this), JniHandleOwnership.TransferLocalRef);
		}

		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.App;

		[Register ("getString", "(I)Ljava/lang/String;", "")]
		public string GetString (int resId) => Resources.GetString (resId);
		public string GetString (int resId, params Java.Lang.Object [] formatArgs) => Resources.GetString (resId, formatArgs);

		/// <summary>The application (the app's Application subclass, or the phone's plain one).</summary>
		public virtual Context ApplicationContext => (Context) Android.App.Application.Context ?? this;
		public virtual AssetManager Assets => new AssetManager (Path.Combine (AndroidHost.Phone.Current.AppFolder, "Assets"));
		public virtual string PackageName => AndroidHost.Phone.Current.PackageName;

		/// <summary>The app's external files: under external/ in the phone's data folder.</summary>
		public virtual Java.IO.File GetExternalFilesDir (string type) => Folder (type == null ? Path.Combine ("external", "files") : Path.Combine ("external", "files", type));

		static Java.IO.File Folder (string relative)
		{
			var path = Path.Combine (AndroidHost.Phone.Current.DataFolder, relative);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public Drawable GetDrawable (int id) => Resources.GetDrawable (id);
		public Android.Graphics.Color GetColor (int id) => Resources.GetColor (id);

		public virtual Java.Lang.Object GetSystemService (string name) => SystemServices.TryGetValue (name, out var service) ? service (this) : null;

		/// <summary>The attributes of a declare-styleable (attrs: its attr ids) that the inflated view's layout element sets.</summary>
		public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs) => Resources.Obtain (set as Android.Views.LayoutInflater.XmlAttributes, attrs);

		/// <summary>Starts the activity the intent names (or records an external one); the start runs on the UI loop, as Android's does.</summary>
		public virtual void StartActivity (Intent intent) => AndroidHost.Phone.Current.Activities.Start (intent, this, -1, null);
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper () { }
		/// <summary>
		/// The base context is only stored here. Android's ContextWrapper forwards its calls to the
		/// base, but in this stub the resources, assets, package name and services come from the
		/// phone and the app whatever the base is.
		/// </summary>
		public ContextWrapper (Context @base) { BaseContext = @base; }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context BaseContext { get; }
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}

	/// <summary>The buttons of an alert dialog (DialogInterface.BUTTON_POSITIVE …), as the click's Which gives them.</summary>
	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}

	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 1073741824,
		SingleTop = 536870912,
		NewTask = 268435456,
		ClearTop = 67108864,
		ClearTask = 32768,
	}

	[Register ("android/content/ClipData", DoNotGenerateAcw = true)]
	public class ClipData : Java.Lang.Object
	{
		public ClipData () { }
		protected ClipData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public ComponentName (Context pkg, System.Type cls) : this (pkg?.PackageName, cls.FullName) { }
		public ComponentName (Context pkg, Java.Lang.Class cls) : this (pkg?.PackageName, cls.Name) { }
		protected ComponentName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string PackageName { get; }
		public string ClassName { get; }
	}

	[Register ("android/content/ContentProviderClient", DoNotGenerateAcw = true)]
	public class ContentProviderClient : Java.Lang.Object
	{
		public ContentProviderClient () { }
		protected ContentProviderClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public interface ISharedPreferences : IJavaObject, IJavaPeerable
	{
		void RegisterOnSharedPreferenceChangeListener (ISharedPreferencesOnSharedPreferenceChangeListener listener);
		void UnregisterOnSharedPreferenceChangeListener (ISharedPreferencesOnSharedPreferenceChangeListener listener);
	}

	[Register ("android/content/SharedPreferences$OnSharedPreferenceChangeListener", "", "Android.Content.ISharedPreferencesOnSharedPreferenceChangeListenerInvoker")]
	public interface ISharedPreferencesOnSharedPreferenceChangeListener : IJavaObject, IJavaPeerable
	{
		void OnSharedPreferenceChanged (ISharedPreferences sharedPreferences, string key);
	}

	/// <summary>An intent keeps what it is given: action, data, type, the component it names, flags and extras.</summary>
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionLockedBootCompleted = "android.intent.action.LOCKED_BOOT_COMPLETED";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, System.Type type) => SetClass (packageContext, type);
		public Intent (Context packageContext, Java.Lang.Class cls) => SetClassName (packageContext, cls.Name);
		public Intent (string action, Android.Net.Uri uri, Context packageContext, System.Type type) : this (packageContext, type) { Action = action; Data = uri; }
		public Intent (string action, Android.Net.Uri uri, Context packageContext, Java.Lang.Class cls) : this (packageContext, cls) { Action = action; Data = uri; }
		public Intent (Intent o)
		{
			Action = o.Action;
			Data = o.Data;
			Type = o.Type;
			Component = o.Component;
			Flags = o.Flags;
			if (o.Extras != null)
				Extras = new Android.OS.Bundle (o.Extras);
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Action { get; set; }
		public virtual Android.Net.Uri Data { get; set; }
		public virtual string Type { get; set; }
		public virtual ComponentName Component { get; set; }
		public virtual ActivityFlags Flags { get; set; }
		/// <summary>The extras (null until one is put).</summary>
		public virtual Android.OS.Bundle Extras { get; private set; }

		public virtual Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public virtual Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public virtual Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		public virtual Intent SetClass (Context packageContext, System.Type cls) => SetComponent (new ComponentName (packageContext?.PackageName, cls.FullName));
		public virtual Intent SetClassName (Context packageContext, string className) => SetComponent (new ComponentName (packageContext?.PackageName, className));
		public virtual Intent SetClassName (string packageName, string className) => SetComponent (new ComponentName (packageName, className));

		public virtual Intent SetComponent (ComponentName component)
		{
			Component = component;
			return this;
		}

		public virtual Intent AddFlags ([GeneratedEnum] ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public virtual Intent SetFlags ([GeneratedEnum] ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		Intent Put (string name, object value)
		{
			(Extras ??= new Android.OS.Bundle ()).Put (name, value);
			return this;
		}

		public virtual Intent PutExtra (string name, string value) => Put (name, value);
		public virtual Intent PutExtra (string name, int value) => Put (name, value);
		public virtual Intent PutExtra (string name, long value) => Put (name, value);
		public virtual Intent PutExtra (string name, bool value) => Put (name, value);
		public virtual Intent PutExtra (string name, double value) => Put (name, value);
		public virtual Intent PutExtra (string name, float value) => Put (name, value);
		public virtual Intent PutExtra (string name, int [] value) => Put (name, value);
		public virtual Intent PutExtra (string name, string [] value) => Put (name, value);
		public virtual Intent PutExtra (string name, Android.OS.Bundle value) => Put (name, value);

		/// <summary>
		/// Extras hands out the intent's own bundle, so changes to it change the intent. Android's
		/// getExtras returns a copy.
		/// </summary>
		public virtual bool HasExtra (string name) => Extras?.ContainsKey (name) == true;

		public virtual string GetStringExtra (string name) => Extras?.GetString (name);
		public virtual int GetIntExtra (string name, int defaultValue) => Extras?.GetInt (name, defaultValue) ?? defaultValue;
		public virtual bool GetBooleanExtra (string name, bool defaultValue) => Extras?.GetBoolean (name, defaultValue) ?? defaultValue;
		public virtual int [] GetIntArrayExtra (string name) => Extras?.GetIntArray (name);

		/// <summary>The system's app chooser for an intent (share, send).</summary>
		public static Intent CreateChooser (Intent target, string title) => new Intent (ActionChooser).Put (ExtraIntent, target).Put (ExtraTitle, title);

		/// <summary>As Android prints it: Intent { act=… dat=… typ=… flg=… cmp=… } with the extras.</summary>
		public override string ToString ()
		{
			var parts = new List<string> ();
			if (Action != null)
				parts.Add ("act=" + Action);
			if (Data != null)
				parts.Add ("dat=" + Data);
			if (Type != null)
				parts.Add ("typ=" + Type);
			if (Flags != 0)
				parts.Add ("flg=0x" + ((int) Flags).ToString ("x"));
			if (Component != null)
				parts.Add ("cmp=" + Component.PackageName + "/" + Component.ClassName);
			// Android prints only "(has extras)" here rather than the bundle's contents, and
			// shortens cmp when the class name starts with the package. This stub prints both in
			// full.
			if (Extras != null)
				parts.Add ("extras=" + Extras);
			return "Intent { " + string.Join (" ", parts) + " }";
		}
	}
}
