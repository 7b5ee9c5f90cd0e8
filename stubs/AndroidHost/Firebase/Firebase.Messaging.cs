// Stand-in for Firebase Cloud Messaging: the phone's token (a GUID made at first start, kept in the data folder), the
// messaging service base class the app derives from, and the data message the phone delivers to it.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using AndroidHost;

namespace Firebase.Messaging
{
	[Register ("com/google/firebase/messaging/FirebaseMessaging", DoNotGenerateAcw = true)]
	public class FirebaseMessaging : Java.Lang.Object
	{
		const string TokenFile = "fcm_token";

		FirebaseMessaging () { }
		protected FirebaseMessaging (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static FirebaseMessaging Instance => new FirebaseMessaging ();

		/// <summary>The token kept in the data folder; made (isNew) when there is none yet.</summary>
		internal static string Token (out bool isNew)
		{
			var file = Path.Combine (Phone.Current.DataFolder, TokenFile);
			isNew = !File.Exists (file);
			if (isNew) {
				Directory.CreateDirectory (Phone.Current.DataFolder);
				File.WriteAllText (file, Guid.NewGuid ().ToString ("N"));
			}
			return File.ReadAllText (file).Trim ();
		}
	}

	/// <summary>The app's messaging service: the phone calls OnNewToken for a new token and OnMessageReceived for a data message, on a background thread.</summary>
	[Register ("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
	public class FirebaseMessagingService : Android.App.Service
	{
		public const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";

		public FirebaseMessagingService () { }
		protected FirebaseMessagingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnMessageReceived (RemoteMessage message) { }
		public virtual void OnNewToken (string token) { }
	}

	[Register ("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
	public sealed class RemoteMessage : Java.Lang.Object
	{
		internal RemoteMessage (IDictionary<string, string> data) { Data = new Dictionary<string, string> (data); }
		internal RemoteMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IDictionary<string, string> Data { get; }
	}
}
