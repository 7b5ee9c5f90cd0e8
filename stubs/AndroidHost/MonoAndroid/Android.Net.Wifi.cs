// Stand-in for Mono.Android's Android.Net.Wifi: a namespace the app only imports.
using System;
using Android.Runtime;

namespace Android.Net.Wifi
{
	[Register ("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
	public class WifiManager : Java.Lang.Object
	{
		public WifiManager () { }
		protected WifiManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
