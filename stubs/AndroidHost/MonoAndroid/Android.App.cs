// Stand-in for Mono.Android's Android.App: plain types the code names.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Views.ContextThemeWrapper
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Intent Intent { get; set; }
		public virtual LayoutInflater LayoutInflater { get; set; }
		public virtual string Title { get; set; }

		public virtual View FindViewById (int id) => default;
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public virtual void SetContentView (int layoutResID) { }
		public virtual void Finish () { }
		public void SetResult (Result resultCode) { }
		public void SetResult (Result resultCode, Intent data) { }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		public virtual void OnBackPressed () { }
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public ActivityAttribute () { }
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public string Theme { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ServiceAttribute : Attribute
	{
		public ServiceAttribute () { }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
	public sealed class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name) { Name = name; }
		public string Name { get; }
		public string Resource { get; set; }
	}

	[Register ("android/app/AlarmManager", DoNotGenerateAcw = true)]
	public class AlarmManager : Java.Lang.Object
	{
		public AlarmManager () { }
		protected AlarmManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void Cancel (PendingIntent operation) { }
		public void Set ([GeneratedEnum] AlarmType type, long triggerAtMillis, PendingIntent operation) { }
		public void SetAndAllowWhileIdle ([GeneratedEnum] AlarmType type, long triggerAtMillis, PendingIntent operation) { }
		public void SetExact ([GeneratedEnum] AlarmType type, long triggerAtMillis, PendingIntent operation) { }
	}

	public enum AlarmType
	{
		RtcWakeup = 0,
		Rtc = 1,
		ElapsedRealtimeWakeup = 2,
		ElapsedRealtime = 3,
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The application's context.</summary>
		public static Context Context { get; set; }

		public virtual void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) { }

		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
		public interface IActivityLifecycleCallbacks : IJavaObject, IJavaPeerable
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : ContextWrapper
	{
		protected Service () { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object
	{
		public Dialog () { }
		public Dialog (Context context) { }
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void Show () { }
	}

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object
	{
		public Notification () { }
		protected Notification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, [GeneratedEnum] NotificationImportance importance)
		{
			Id = id;
			Name = name;
			Importance = importance;
		}

		internal NotificationChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Id { get; }
		public string Name { get; set; }
		public NotificationImportance Importance { get; set; }
		public string Description { get; set; }
		public NotificationVisibility LockscreenVisibility { get; set; }

		public void EnableLights (bool lights) { }
		public void EnableVibration (bool vibration) { }
		public void SetSound (Android.Net.Uri sound, Android.Media.AudioAttributes audioAttributes) { }
		public void SetVibrationPattern (long [] vibrationPattern) { }
	}

	public enum NotificationImportance
	{
		Unspecified = -1000,
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4,
		Max = 5,
	}

	public enum NotificationVisibility
	{
		Secret = -1,
		Private = 0,
		Public = 1,
	}

	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public class NotificationManager : Java.Lang.Object
	{
		public NotificationManager () { }
		protected NotificationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void CreateNotificationChannel (NotificationChannel channel) { }
		public Android.Service.Notification.StatusBarNotification [] GetActiveNotifications () => Array.Empty<Android.Service.Notification.StatusBarNotification> ();
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object
	{
		public PendingIntent () { }
		internal PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => default;
		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => default;
	}

	[Flags]
	public enum PendingIntentFlags
	{
		Mutable = 33554432,
		Immutable = 67108864,
		UpdateCurrent = 134217728,
		CancelCurrent = 268435456,
		NoCreate = 536870912,
		OneShot = 1073741824,
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}
}
