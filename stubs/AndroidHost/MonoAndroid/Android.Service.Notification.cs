// Stand-in for Mono.Android's Android.Service.Notification: a notification that is on show.
using System;
using Android.Runtime;

namespace Android.Service.Notification
{
	[Register ("android/service/notification/StatusBarNotification", DoNotGenerateAcw = true)]
	public class StatusBarNotification : Java.Lang.Object
	{
		internal StatusBarNotification (string tag, int id, Android.App.Notification notification, long postTime)
		{
			Tag = tag;
			Id = id;
			Notification = notification;
			PostTime = postTime;
		}

		protected StatusBarNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Id { get; }
		public string Tag { get; }
		public Android.App.Notification Notification { get; }
		public long PostTime { get; }
	}
}
