// Stand-in for Glide (Bumptech.Glide.Request.Target): where a loaded image goes (a view, a widget, a notification).
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Bumptech.Glide.Request.Target
{
	[Register ("com/bumptech/glide/request/target/Target", "", "Bumptech.Glide.Request.Target.ITargetInvoker")]
	public interface ITarget : IJavaObject, IJavaPeerable
	{
	}

	[Register ("com/bumptech/glide/request/target/CustomTarget", DoNotGenerateAcw = true)]
	public abstract class CustomTarget : Java.Lang.Object, ITarget
	{
		protected CustomTarget () { }
		protected CustomTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/bumptech/glide/request/target/ViewTarget", DoNotGenerateAcw = true)]
	public abstract class ViewTarget : Java.Lang.Object, ITarget
	{
		protected ViewTarget (View view) { }
		protected ViewTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/bumptech/glide/request/target/AppWidgetTarget", DoNotGenerateAcw = true)]
	public class AppWidgetTarget : CustomTarget
	{
		public AppWidgetTarget (Context context, int viewId, RemoteViews remoteViews, params int [] widgetIds) { }
		protected AppWidgetTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/bumptech/glide/request/target/NotificationTarget", DoNotGenerateAcw = true)]
	public class NotificationTarget : CustomTarget
	{
		public NotificationTarget (Context context, int viewId, RemoteViews remoteViews, Notification notification, int notificationId) { }
		protected NotificationTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
