// Stand-in for AndroidX Core (AndroidX.Core.App): NotificationCompat's builder and NotificationManagerCompat, over the
// phone's notification shade (Android.App.NotificationManager).
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Service.Notification;
using Android.Widget;

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
	public class NotificationCompat : Java.Lang.Object
	{
		public const int PriorityHigh = 1;

		public NotificationCompat () { }
		protected NotificationCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Keeps what it is given; Build makes the notification of it.</summary>
		[Register ("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification ();

			public Builder (Context context, string channelId) { n.ChannelId = channelId; }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>The notification; it shows the custom views themselves, so what is set on them before Notify shows.</summary>
			public virtual Notification Build () => n.Copy (views: false);

			Builder With (Action set)
			{
				set ();
				return this;
			}

			public virtual Builder SetAutoCancel (bool autoCancel) => With (() => n.AutoCancel = autoCancel);
			public virtual Builder SetContentIntent (PendingIntent intent) => With (() => n.ContentIntent = intent);
			public virtual Builder SetCustomContentView (RemoteViews contentView) => With (() => n.ContentView = contentView);
			public virtual Builder SetOngoing (bool ongoing) => With (() => n.Ongoing = ongoing);
			public virtual Builder SetPriority (int pri) => With (() => n.Priority = pri);
			public virtual Builder SetSmallIcon (int icon) => With (() => n.SmallIcon = icon);
			/// <summary>
			/// This stub ignores the sound and returns the builder unchanged; NotificationCompat's
			/// builder stores the sound on the notification.
			/// </summary>
			public virtual Builder SetSound (Android.Net.Uri sound) => this;
			public virtual Builder SetVibrate (long [] pattern) => With (() => n.Vibrate = pattern);
			public virtual Builder SetWhen (long when) => With (() => n.When = when);
		}
	}

	/// <summary>The app's notifications through the phone's NotificationManager.</summary>
	[Register ("androidx/core/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
	public sealed class NotificationManagerCompat : Java.Lang.Object
	{
		readonly NotificationManager manager = new NotificationManager ();

		NotificationManagerCompat () { }
		internal NotificationManagerCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static NotificationManagerCompat From (Context context) => new NotificationManagerCompat ();

		public void Cancel (int id) => manager.Cancel (id);
		public void Cancel (string tag, int id) => manager.Cancel (tag, id);
		public void CancelAll () => manager.CancelAll ();
		public void Notify (int id, Notification notification) => manager.Notify (id, notification);
		public void Notify (string tag, int id, Notification notification) => manager.Notify (tag, id, notification);
		public StatusBarNotification [] GetActiveNotifications () => manager.GetActiveNotifications ();
	}
}
