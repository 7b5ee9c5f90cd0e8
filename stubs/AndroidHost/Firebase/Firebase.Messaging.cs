// Stand-in for Firebase Cloud Messaging: the messaging service base class and the message it receives.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Firebase.Messaging
{
	[Register ("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
	public class FirebaseMessagingService : Android.App.Service
	{
		public FirebaseMessagingService () { }
		protected FirebaseMessagingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnMessageReceived (RemoteMessage message) { }
		public virtual void OnNewToken (string token) { }
	}

	[Register ("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
	public sealed class RemoteMessage : Java.Lang.Object
	{
		public RemoteMessage () { }
		internal RemoteMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IDictionary<string, string> Data { get; set; } = new Dictionary<string, string> ();
	}
}
