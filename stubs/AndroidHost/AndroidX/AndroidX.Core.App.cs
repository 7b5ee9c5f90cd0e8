// Stand-in for AndroidX Core (AndroidX.Core.App): permission requests and notifications.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
	public class ActivityCompat : AndroidX.Core.Content.ContextCompat
	{
		public ActivityCompat () { }
		protected ActivityCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static void RequestPermissions (Android.App.Activity activity, string [] permissions, int requestCode) { }
	}

	[Register ("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
	public class NotificationCompat : Java.Lang.Object
	{
		public const int PriorityHigh = 1;

		public NotificationCompat () { }
		protected NotificationCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			public Builder (Context context, string channelId) { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual Notification Build () => new Notification ();
			public virtual Builder SetAutoCancel (bool autoCancel) => this;
			public virtual Builder SetContentIntent (PendingIntent intent) => this;
			public virtual Builder SetCustomContentView (RemoteViews contentView) => this;
			public virtual Builder SetOngoing (bool ongoing) => this;
			public virtual Builder SetPriority (int pri) => this;
			public virtual Builder SetSmallIcon (int icon) => this;
			public virtual Builder SetSound (Android.Net.Uri sound) => this;
			public virtual Builder SetVibrate (long [] pattern) => this;
			public virtual Builder SetWhen (long when) => this;
		}
	}

	[Register ("androidx/core/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
	public sealed class NotificationManagerCompat : Java.Lang.Object
	{
		public NotificationManagerCompat () { }
		internal NotificationManagerCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static NotificationManagerCompat From (Context context) => default;

		public void Cancel (int id) { }
		public void Notify (int id, Notification notification) { }
	}
}
