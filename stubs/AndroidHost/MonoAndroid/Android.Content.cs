// Stand-in for Mono.Android's Android.Content: plain types the code names.
using System;
using System.IO;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		public const string AlarmService = "alarm";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string NotificationService = "notification";

		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.App;

		[Register ("getString", "(I)Ljava/lang/String;", "")]
		public string GetString (int resId) => Resources.GetString (resId);

		public virtual Context ApplicationContext => this;
		public virtual AssetManager Assets { get; set; }
		public virtual string PackageName { get; set; }

		public Drawable GetDrawable (int id) => default;
		public virtual Java.IO.File GetExternalFilesDir (string type) => default;
		public virtual Java.Lang.Object GetSystemService (string name) => default;
		public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs) => default;
		public virtual void SendBroadcast (Intent intent) { }
		public virtual void StartActivity (Intent intent) { }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public BroadcastReceiverAttribute () { }
		public bool Exported { get; set; }
		public string Label { get; set; }
		public string Name { get; set; }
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

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ActionLockedBootCompleted = "android.intent.action.LOCKED_BOOT_COMPLETED";
		public const string ActionView = "android.intent.action.VIEW";

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; }
		public Intent (Context packageContext, Type type) { }
		public Intent (Context packageContext, Java.Lang.Class cls) { }
		public Intent (string action, Android.Net.Uri uri, Context packageContext, Type type) { Action = action; }
		public Intent (string action, Android.Net.Uri uri, Context packageContext, Java.Lang.Class cls) { Action = action; }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Action { get; set; }

		public virtual Intent AddFlags ([GeneratedEnum] ActivityFlags flags) => this;
		public virtual Intent SetFlags ([GeneratedEnum] ActivityFlags flags) => this;
		public virtual Intent SetAction (string action)
		{
			Action = action;
			return this;
		}
		public virtual bool GetBooleanExtra (string name, bool defaultValue) => defaultValue;
		public virtual Intent PutExtra (string name, string value) => this;
		public virtual Intent PutExtra (string name, int value) => this;
		public virtual Intent PutExtra (string name, int [] value) => this;
	}
}
