// Stand-in for Firebase Common (Firebase): the Firebase app, for the namespace the app imports.
using System;
using Android.Runtime;

namespace Firebase
{
	[Register ("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
	public class FirebaseApp : Java.Lang.Object
	{
		public FirebaseApp () { }
		protected FirebaseApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
