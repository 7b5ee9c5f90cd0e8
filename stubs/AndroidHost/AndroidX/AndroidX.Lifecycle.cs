// Stand-in for AndroidX Lifecycle: the process lifecycle the app's open-ad manager observes.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LifecycleObserver", "", "AndroidX.Lifecycle.ILifecycleObserverInvoker")]
	public interface ILifecycleObserver : IJavaObject, IJavaPeerable
	{
	}

	[Register ("androidx/lifecycle/LifecycleOwner", "", "AndroidX.Lifecycle.ILifecycleOwnerInvoker")]
	public interface ILifecycleOwner : IJavaObject, IJavaPeerable
	{
		Lifecycle Lifecycle { get; }
	}

	[Register ("androidx/lifecycle/Lifecycle", DoNotGenerateAcw = true)]
	public abstract class Lifecycle : Java.Lang.Object
	{
		protected Lifecycle () { }
		protected Lifecycle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void AddObserver (ILifecycleObserver observer);

		[Register ("androidx/lifecycle/Lifecycle$Event", DoNotGenerateAcw = true)]
		public sealed class Event : Java.Lang.Enum
		{
			Event (string name, int ordinal) : base (name, ordinal) { }

			/// <summary>Marks a method of a lifecycle observer that runs when the observed lifecycle starts.</summary>
			[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
			public sealed class OnStartAttribute : Attribute
			{
				public OnStartAttribute () { }
			}
		}
	}

	[Register ("androidx/lifecycle/ProcessLifecycleOwner", DoNotGenerateAcw = true)]
	public class ProcessLifecycleOwner : Java.Lang.Object, ILifecycleOwner
	{
		public ProcessLifecycleOwner () { }
		protected ProcessLifecycleOwner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static ILifecycleOwner Get () => default;

		public Lifecycle Lifecycle { get; set; }
	}
}
