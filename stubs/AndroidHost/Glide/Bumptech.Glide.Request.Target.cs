// Stand-in for Glide (Bumptech.Glide.Request.Target): where a loaded image goes (a view, a widget, a notification).
// The widget and notification targets put the bitmap on their RemoteViews and push it as Glide's do; a failed load
// leaves them as they are (Glide's CustomTarget ignores a failure).
using System;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Bumptech.Glide.Request.Transition;
using Java.Interop;

namespace Bumptech.Glide.Request.Target
{
	[Register ("com/bumptech/glide/request/target/Target", "", "Bumptech.Glide.Request.Target.ITargetInvoker")]
	public interface ITarget : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// Only the failure and ready callbacks are declared here; Glide's Target also declares
		/// onLoadStarted, onLoadCleared, getSize, removeCallback, setRequest and getRequest.
		/// </summary>
		void OnLoadFailed (Drawable errorDrawable);
		void OnResourceReady (Java.Lang.Object resource, ITransition transition);
	}

	[Register ("com/bumptech/glide/request/target/CustomTarget", DoNotGenerateAcw = true)]
	public abstract class CustomTarget : Java.Lang.Object, ITarget
	{
		protected CustomTarget () { }
		protected CustomTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnLoadFailed (Drawable errorDrawable) { }
		/// <summary>
		/// Only OnResourceReady is abstract in this stub; Glide's CustomTarget also makes every
		/// subclass implement onLoadCleared.
		/// </summary>
		public abstract void OnResourceReady (Java.Lang.Object resource, ITransition transition);
	}

	[Register ("com/bumptech/glide/request/target/ViewTarget", DoNotGenerateAcw = true)]
	public abstract class ViewTarget : Java.Lang.Object, ITarget
	{
		protected ViewTarget (View view) { View = view; }
		protected ViewTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View View { get; }

		public virtual void OnLoadFailed (Drawable errorDrawable) { }
		public abstract void OnResourceReady (Java.Lang.Object resource, ITransition transition);
	}

	/// <summary>Puts the bitmap on the widgets' RemoteViews and updates those widgets.</summary>
	[Register ("com/bumptech/glide/request/target/AppWidgetTarget", DoNotGenerateAcw = true)]
	public class AppWidgetTarget : CustomTarget
	{
		readonly Context context;
		readonly int viewId;
		readonly RemoteViews remoteViews;
		readonly int [] widgetIds;

		public AppWidgetTarget (Context context, int viewId, RemoteViews remoteViews, params int [] widgetIds)
		{
			this.context = context;
			this.viewId = viewId;
			this.remoteViews = remoteViews;
			this.widgetIds = widgetIds;
		}

		protected AppWidgetTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override void OnResourceReady (Java.Lang.Object resource, ITransition transition)
		{
			remoteViews.SetImageViewBitmap (viewId, (Bitmap) resource);
			AppWidgetManager.GetInstance (context).UpdateAppWidget (widgetIds, remoteViews);
		}
	}

	/// <summary>Puts the bitmap on the notification's RemoteViews and posts the notification again under its id.</summary>
	[Register ("com/bumptech/glide/request/target/NotificationTarget", DoNotGenerateAcw = true)]
	public class NotificationTarget : CustomTarget
	{
		readonly Context context;
		readonly int viewId;
		readonly RemoteViews remoteViews;
		readonly Notification notification;
		readonly int notificationId;

		public NotificationTarget (Context context, int viewId, RemoteViews remoteViews, Notification notification, int notificationId)
		{
			this.context = context;
			this.viewId = viewId;
			this.remoteViews = remoteViews;
			this.notification = notification;
			this.notificationId = notificationId;
		}

		protected NotificationTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override void OnResourceReady (Java.Lang.Object resource, ITransition transition)
		{
			remoteViews.SetImageViewBitmap (viewId, (Bitmap) resource);
			((NotificationManager) context.GetSystemService (Context.NotificationService)).Notify (null, notificationId, notification);
		}
	}
}
