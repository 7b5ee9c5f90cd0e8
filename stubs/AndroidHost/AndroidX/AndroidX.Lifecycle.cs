// Stand-in for AndroidX Lifecycle: the process lifecycle the app's open-ad manager observes. The process is started
// while one of the app's activities is started; an observer's [Lifecycle.Event.OnStart] methods run each time it starts
// (and at once for an observer added while it is started, as LifecycleRegistry does).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
		public abstract void RemoveObserver (ILifecycleObserver observer);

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

	/// <summary>The lifecycle of a process: whether it is started, and its observers.</summary>
	sealed class ProcessLifecycle : Lifecycle
	{
		readonly List<ILifecycleObserver> observers = new List<ILifecycleObserver> ();

		public bool Started { get; private set; }

		public override void AddObserver (ILifecycleObserver observer)
		{
			if (observers.Contains (observer))
				return;
			observers.Add (observer);
			if (Started)
				OnStart (observer);
		}

		public override void RemoveObserver (ILifecycleObserver observer) => observers.Remove (observer);

		public void SetStarted (bool started)
		{
			if (Started == started)
				return;
			Started = started;
			if (started)
				foreach (var observer in observers.ToList ())
					OnStart (observer);
		}

		static void OnStart (ILifecycleObserver observer)
		{
			foreach (var method in observer.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				if (method.GetCustomAttribute<Lifecycle.Event.OnStartAttribute> () != null)
					try {
						method.Invoke (observer, null);
					} catch (TargetInvocationException e) {
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException);
					}
		}
	}

	[Register ("androidx/lifecycle/ProcessLifecycleOwner", DoNotGenerateAcw = true)]
	public class ProcessLifecycleOwner : Java.Lang.Object, ILifecycleOwner
	{
		static ProcessLifecycleOwner instance = new ProcessLifecycleOwner ();
		readonly ProcessLifecycle lifecycle = new ProcessLifecycle ();

		ProcessLifecycleOwner () { }
		protected ProcessLifecycleOwner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static ILifecycleOwner Get () => instance;

		public Lifecycle Lifecycle => lifecycle;

		internal static void Reset () => instance = new ProcessLifecycleOwner ();

		/// <summary>The phone's activity stack tells how many of the app's activities are started.</summary>
		internal static void ActivitiesStarted (int count) => instance.lifecycle.SetStarted (count > 0);
	}
}
