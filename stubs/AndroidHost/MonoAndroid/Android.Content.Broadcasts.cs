// Stand-in for Mono.Android's Android.Content: broadcast receivers, and the system's delivery of broadcasts and service starts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using AndroidHost;

namespace Android.Content
{
	public partial class Context
	{
		public const string LocationService = "location";

		/// <summary>Sends the broadcast to the app's receivers that take it (see AndroidHost.Broadcasts).</summary>
		public virtual void SendBroadcast (Intent intent) => Broadcasts.Send (this, intent);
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
}

namespace AndroidHost
{
	/// <summary>
	/// The system's side of Context.SendBroadcast: the intent goes to the app's manifest receivers (classes with
	/// [BroadcastReceiver]): to the one it names, or else to each whose [IntentFilter] lists its action. Each gets a new
	/// instance and OnReceive runs on the UI thread, after the sender's code (Android delivers asynchronously).
	/// </summary>
	internal static class Broadcasts
	{
		public static void Send (Context context, Intent intent)
		{
			foreach (var type in Receivers (intent)) {
				Phone.Current.Post (() => {
					var receiver = (BroadcastReceiver) Activator.CreateInstance (type, nonPublic: true);
					receiver.OnReceive (Application.Context ?? context, intent);
				});
			}
		}

		public static IEnumerable<Type> Receivers (Intent intent)
		{
			var receivers = Phone.AppComponents (typeof (BroadcastReceiver)).Where (t => t.GetCustomAttribute<BroadcastReceiverAttribute> () != null);
			return intent.Component != null
				? receivers.Where (t => Phone.JavaName (t) == intent.Component.ClassName)
				: receivers.Where (t => t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action)));
		}
	}

	/// <summary>The system's side of a service start (a PendingIntent for a service): the app's [Service] class named, or whose filter lists the action, is created and started on the UI thread.</summary>
	internal static class Services
	{
		public static void Start (Context context, Intent intent)
		{
			var services = Phone.AppComponents (typeof (Service)).Where (t => t.GetCustomAttribute<ServiceAttribute> () != null);
			var type = intent.Component != null
				? services.FirstOrDefault (t => Phone.JavaName (t) == intent.Component.ClassName)
				: services.FirstOrDefault (t => t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action)));
			if (type == null) {
				Console.Error.WriteLine ($"ActivityManager: unable to start service {intent}: not found");
				return;
			}
			Phone.Current.Post (() => {
				var service = (Service) Activator.CreateInstance (type, nonPublic: true);
				service.OnCreate ();
				service.OnStartCommand (intent, 0, 1);
			});
		}
	}
}
