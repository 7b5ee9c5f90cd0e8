// Stand-in for Mono.Android's Android.Drm: DrmStore, which the app only imports with `using static`.
using System;
using Android.Runtime;

namespace Android.Drm
{
	[Register ("android/drm/DrmStore", DoNotGenerateAcw = true)]
	public class DrmStore : Java.Lang.Object
	{
		public DrmStore () { }
		protected DrmStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
