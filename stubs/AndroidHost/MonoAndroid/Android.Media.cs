// Stand-in for Mono.Android's Android.Media: the audio attributes a notification channel's sound takes.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/AudioAttributes", DoNotGenerateAcw = true)]
	public sealed class AudioAttributes : Java.Lang.Object
	{
		public AudioAttributes () { }
		internal AudioAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
