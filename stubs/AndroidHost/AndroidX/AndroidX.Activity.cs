// Stand-in for AndroidX Activity: the component activity that FragmentActivity builds on.
using System;
using Android.Runtime;

namespace AndroidX.Activity
{
	[Register ("androidx/activity/ComponentActivity", DoNotGenerateAcw = true)]
	public class ComponentActivity : Android.App.Activity
	{
		public ComponentActivity () { }
		protected ComponentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
