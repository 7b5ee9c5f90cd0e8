// Stand-in for Mono.Android's Android.App: notifications, alarms, pending intents and services.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Service.Notification;
using Android.Widget;
using AndroidHost;

namespace Android.App
{
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object
	{
		public Notification () { }
		protected Notification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// What the builder gave; the shade shows it.
		internal string ChannelId;
		internal string Title;
		internal string Text;
		internal int SmallIcon;
		internal RemoteViews ContentView;
		internal PendingIntent ContentIntent;
		internal bool Ongoing;
		internal bool AutoCancel;
		internal int Priority;
		internal long When;
		internal long [] Vibrate;

		/// <summary>A notification with the same content; with views, a copy of those too (Notify parcels them: later changes need another Notify).</summary>
		internal Notification Copy (bool views) => new Notification {
			ChannelId = ChannelId, Title = Title, Text = Text, SmallIcon = SmallIcon, ContentIntent = ContentIntent,
			Ongoing = Ongoing, AutoCancel = AutoCancel, Priority = Priority, When = When, Vibrate = Vibrate,
			ContentView = views ? ContentView?.Copy () : ContentView,
		};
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
		internal bool Lights;
		internal bool Vibration;
		internal long [] VibrationPattern;

		public void EnableLights (bool lights) => Lights = lights;
		public void EnableVibration (bool vibration) => Vibration = vibration;
		public void SetSound (Android.Net.Uri sound, Android.Media.AudioAttributes audioAttributes) { }
		public void SetVibrationPattern (long [] vibrationPattern) => VibrationPattern = vibrationPattern;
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

	/// <summary>The notification shade: the app's channels and the notifications on show (Context.NotificationService).</summary>
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public class NotificationManager : Java.Lang.Object
	{
		static readonly object gate = new object ();
		static readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();
		static readonly List<StatusBarNotification> active = new List<StatusBarNotification> ();

		/// <summary>A new phone starts with an empty shade and no channels.</summary>
		internal static void Reset ()
		{
			lock (gate) {
				channels.Clear ();
				active.Clear ();
			}
		}

		public NotificationManager () { }
		protected NotificationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Creating a channel again updates its name and description; its importance stays what it was (as Android keeps it).</summary>
		public void CreateNotificationChannel (NotificationChannel channel)
		{
			lock (gate) {
				if (channels.TryGetValue (channel.Id, out var known)) {
					known.Name = channel.Name;
					known.Description = channel.Description;
				} else
					channels [channel.Id] = channel;
			}
		}

		public void Notify (int id, Notification notification) => Notify (null, id, notification);

		/// <summary>Shows the notification, replacing the one with the same tag and id. From Android 8 a notification whose channel does not exist is dropped.</summary>
		public void Notify (string tag, int id, Notification notification)
		{
			lock (gate) {
				if (Build.VERSION.SdkInt >= BuildVersionCodes.O && (notification.ChannelId == null || !channels.ContainsKey (notification.ChannelId))) {
					Console.Error.WriteLine ($"NotificationService: no channel found for channelId={notification.ChannelId}, notification {id} not posted");
					return;
				}
				var posted = new StatusBarNotification (tag, id, notification.Copy (views: true), DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());
				var at = active.FindIndex (n => n.Id == id && n.Tag == tag);
				if (at >= 0)
					active [at] = posted;
				else
					active.Add (posted);
			}
		}

		public void Cancel (int id) => Cancel (null, id);

		public void Cancel (string tag, int id)
		{
			lock (gate)
				active.RemoveAll (n => n.Id == id && n.Tag == tag);
		}

		public void CancelAll ()
		{
			lock (gate)
				active.Clear ();
		}

		public StatusBarNotification [] GetActiveNotifications ()
		{
			lock (gate)
				return active.ToArray ();
		}

		/// <summary>The shade as text: per notification its id, channel and state, its title and text, and its custom views as the screen prints them.</summary>
		internal static string ShadeText ()
		{
			StatusBarNotification [] shown;
			lock (gate)
				shown = active.ToArray ();
			var text = new StringBuilder ();
			foreach (var sbn in shown) {
				var n = sbn.Notification;
				string channel;
				lock (gate)
					channel = n.ChannelId != null && channels.TryGetValue (n.ChannelId, out var c) ? $"{c.Id} \"{c.Name}\"" : n.ChannelId;
				text.Append ("notification ").Append (sbn.Id);
				if (sbn.Tag != null)
					text.Append (" tag ").Append (sbn.Tag);
				text.Append (" (channel ").Append (channel).Append (n.Ongoing ? ", ongoing" : "").Append (n.ContentIntent != null ? ", tap: " + n.ContentIntent : "").AppendLine (")");
				if (n.Title != null)
					text.Append ("  title: ").AppendLine (n.Title);
				if (n.Text != null)
					text.Append ("  text: ").AppendLine (n.Text);
				if (n.ContentView != null)
					foreach (var line in n.ContentView.ScreenText ().Split (new [] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
						text.Append ("  ").AppendLine (line);
			}
			return text.ToString ();
		}

		/// <summary>The user's tap on a notification: its content intent is sent, and an auto-cancel notification goes away.</summary>
		internal static bool Tap (int id)
		{
			StatusBarNotification sbn;
			lock (gate) {
				sbn = active.FirstOrDefault (n => n.Id == id);
				if (sbn != null && sbn.Notification.AutoCancel)
					active.Remove (sbn);
			}
			sbn?.Notification.ContentIntent?.Send ();
			return sbn != null;
		}
	}

	/// <summary>
	/// A token for an intent that the system sends later (a notification tap, an alarm, a widget click). Asking again
	/// for an equal one (same kind, request code, and an intent with the same action, data and component) gives the
	/// same token; UpdateCurrent gives it the new intent's extras.
	/// </summary>
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object
	{
		internal enum Kind { Activity, Broadcast, Service }

		static readonly object gate = new object ();
		static readonly List<PendingIntent> issued = new List<PendingIntent> ();

		internal static void Reset ()
		{
			lock (gate)
				issued.Clear ();
		}

		internal PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		PendingIntent (Kind kind, Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			PendingKind = kind;
			Context = context;
			RequestCode = requestCode;
			Intent = intent;
			Flags = flags;
		}

		internal Kind PendingKind { get; }
		internal Context Context { get; }
		internal int RequestCode { get; }
		internal Intent Intent { get; private set; }
		internal PendingIntentFlags Flags { get; }

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => Get (Kind.Activity, context, requestCode, intent, flags);
		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => Get (Kind.Broadcast, context, requestCode, intent, flags);

		static PendingIntent Get (Kind kind, Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			lock (gate) {
				var known = issued.FirstOrDefault (p => p.PendingKind == kind && p.RequestCode == requestCode && SameFilter (p.Intent, intent));
				if (known != null) {
					if (flags.HasFlag (PendingIntentFlags.NoCreate))
						return known;
					if (!flags.HasFlag (PendingIntentFlags.CancelCurrent)) {
						if (flags.HasFlag (PendingIntentFlags.UpdateCurrent))
							known.Intent = intent;
						return known;
					}
					issued.Remove (known);
				}
				if (flags.HasFlag (PendingIntentFlags.NoCreate))
					return null;
				var made = new PendingIntent (kind, context.ApplicationContext ?? context, requestCode, intent, flags);
				issued.Add (made);
				return made;
			}
		}

		/// <summary>Intents that Android's Intent.filterEquals takes as one: same action, data, type and component (extras do not count).</summary>
		static bool SameFilter (Intent a, Intent b)
			=> a.Action == b.Action && a.Data?.ToString () == b.Data?.ToString () && a.Type == b.Type
				&& a.Component?.PackageName == b.Component?.PackageName && a.Component?.ClassName == b.Component?.ClassName;

		/// <summary>Does what the intent asks, as the system does it for the app: starts the activity, sends the broadcast or starts the service. A cancelled token does nothing.</summary>
		public void Send ()
		{
			lock (gate) {
				if (!issued.Contains (this))
					return;
				if (Flags.HasFlag (PendingIntentFlags.OneShot))
					issued.Remove (this);
			}
			var intent = Intent;
			switch (PendingKind) {
			case Kind.Activity:
				Phone.Current.Post (() => Context.StartActivity (intent));
				break;
			case Kind.Broadcast:
				Broadcasts.Send (Context, intent);
				break;
			case Kind.Service:
				Services.Start (Context, intent);
				break;
			}
		}

		public void Cancel ()
		{
			lock (gate)
				issued.Remove (this);
		}

		/// <summary>What the token does, in words: "broadcast nl.norrenex.weather.UpdateWidget to weather.AppWidget".</summary>
		public override string ToString ()
			=> PendingKind.ToString ().ToLowerInvariant () + (Intent.Action != null ? " " + Intent.Action : "") + (Intent.Component != null ? " to " + Intent.Component.ClassName : "");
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

	/// <summary>Alarms: each keeps its type, trigger time and PendingIntent until it is due; the phone sends due ones when it runs due work.</summary>
	[Register ("android/app/AlarmManager", DoNotGenerateAcw = true)]
	public class AlarmManager : Java.Lang.Object
	{
		internal sealed class Alarm
		{
			public AlarmType Type;
			public long TriggerAtMillis;
			public long IntervalMillis;
			public PendingIntent Operation;

			/// <summary>The trigger time on the wall clock (elapsed-realtime alarms count from the machine's start).</summary>
			public DateTimeOffset When => Type == AlarmType.Rtc || Type == AlarmType.RtcWakeup
				? DateTimeOffset.FromUnixTimeMilliseconds (TriggerAtMillis)
				: DateTimeOffset.Now - TimeSpan.FromMilliseconds (System.Environment.TickCount64 - TriggerAtMillis);
		}

		static readonly object gate = new object ();
		static readonly List<Alarm> alarms = new List<Alarm> ();

		internal static void Reset ()
		{
			lock (gate)
				alarms.Clear ();
		}

		public AlarmManager () { }
		protected AlarmManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void Set ([GeneratedEnum] AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, 0, operation);
		public void SetExact ([GeneratedEnum] AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, 0, operation);
		public void SetAndAllowWhileIdle ([GeneratedEnum] AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, 0, operation);

		/// <summary>Removes the alarms whose PendingIntent is this one (an equal one is the same token).</summary>
		public void Cancel (PendingIntent operation)
		{
			lock (gate)
				alarms.RemoveAll (a => a.Operation == operation);
		}

		/// <summary>A new alarm for the same PendingIntent replaces the old one, as on Android.</summary>
		static void Schedule (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation)
		{
			if (operation == null)
				return;
			lock (gate) {
				alarms.RemoveAll (a => a.Operation == operation);
				alarms.Add (new Alarm { Type = type, TriggerAtMillis = triggerAtMillis, IntervalMillis = intervalMillis, Operation = operation });
			}
		}

		/// <summary>Takes the alarms due by the given time: one-shot alarms leave the list, repeating ones move on by their interval.</summary>
		internal static List<Alarm> TakeDue (DateTimeOffset by)
		{
			lock (gate) {
				var due = alarms.Where (a => a.When <= by).OrderBy (a => a.When).ToList ();
				foreach (var a in due) {
					if (a.IntervalMillis > 0)
						a.TriggerAtMillis += a.IntervalMillis * Math.Max (1, (long) Math.Ceiling ((by - a.When).TotalMilliseconds / a.IntervalMillis));
					else
						alarms.Remove (a);
				}
				return due;
			}
		}

		/// <summary>The alarms kept, one line each: when, what.</summary>
		internal static IEnumerable<string> Scheduled ()
		{
			lock (gate)
				return alarms.OrderBy (a => a.When).Select (a => $"alarm {a.When.ToLocalTime ():yyyy-MM-dd HH:mm:ss} {a.Type}{(a.IntervalMillis > 0 ? $" every {TimeSpan.FromMilliseconds (a.IntervalMillis)}" : "")}: {a.Operation}").ToList ();
		}
	}

	public enum AlarmType
	{
		RtcWakeup = 0,
		Rtc = 1,
		ElapsedRealtimeWakeup = 2,
		ElapsedRealtime = 3,
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : ContextWrapper
	{
		protected Service () { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnCreate () { }

		[return: GeneratedEnum]
		public virtual StartCommandResult OnStartCommand (Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
	}

	public enum StartCommandResult
	{
		StickyCompatibility = 0,
		Sticky = 1,
		NotSticky = 2,
		RedeliverIntent = 3,
	}

	[Flags]
	public enum StartCommandFlags
	{
		Redelivery = 1,
		Retry = 2,
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ServiceAttribute : Attribute
	{
		public ServiceAttribute () { }
		public bool Exported { get; set; }
	}
}
