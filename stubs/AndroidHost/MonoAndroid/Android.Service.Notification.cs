// Stand-in for Mono.Android's Android.Service.Notification: a notification that is on show.
using System;
using Android.Runtime;

namespace Android.Service.Notification
{
	[Register ("android/service/notification/StatusBarNotification", DoNotGenerateAcw = true)]
	public class StatusBarNotification : Java.Lang.Object
	{
		public StatusBarNotification () { }
		protected StatusBarNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Id { get; set; }
	}
}
