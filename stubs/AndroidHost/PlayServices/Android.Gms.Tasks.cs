// Stand-in for Google Play services Tasks (Android.Gms.Tasks): the Java task a Play services call returns. The stand-in's
// tasks are complete when returned; listeners run on the UI thread, as Play services calls them.
using System;
using Android.Runtime;
using AndroidHost;
using Java.Interop;

namespace Android.Gms.Tasks
{
	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
	public abstract class Task : Java.Lang.Object
	{
		protected Task () { }
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract bool IsComplete { get; }
		public abstract bool IsSuccessful { get; }
		public abstract bool IsCanceled { get; }
		public abstract Java.Lang.Object Result { get; }
		public abstract Java.Lang.Exception Exception { get; }

		public abstract Task AddOnCompleteListener (IOnCompleteListener listener);
		public abstract Task AddOnFailureListener (IOnFailureListener listener);
		public abstract Task AddOnSuccessListener (IOnSuccessListener listener);
	}

	/// <summary>Play services' Tasks: a task already done.</summary>
	[Register ("com/google/android/gms/tasks/Tasks", DoNotGenerateAcw = true)]
	public sealed class Tasks : Java.Lang.Object
	{
		Tasks () { }

		public static Task ForResult (Java.Lang.Object result) => new DoneTask (result, null);

		sealed class DoneTask : Task
		{
			readonly Java.Lang.Object result;
			readonly Java.Lang.Exception exception;

			public DoneTask (Java.Lang.Object result, Java.Lang.Exception exception)
			{
				this.result = result;
				this.exception = exception;
			}

			public override bool IsComplete => true;
			public override bool IsSuccessful => exception == null;
			public override bool IsCanceled => false;
			public override Java.Lang.Exception Exception => exception;
			public override Java.Lang.Object Result => exception == null ? result : throw new RuntimeExecutionException (exception);

			Task Later (Action listener)
			{
				Phone.Current.Post (listener);
				return this;
			}

			public override Task AddOnCompleteListener (IOnCompleteListener listener) => Later (() => listener.OnComplete (this));
			public override Task AddOnFailureListener (IOnFailureListener listener) => exception == null ? this : Later (() => listener.OnFailure (exception));
			public override Task AddOnSuccessListener (IOnSuccessListener listener) => exception != null ? this : Later (() => listener.OnSuccess (result));
		}
	}

	[Register ("com/google/android/gms/tasks/RuntimeExecutionException", DoNotGenerateAcw = true)]
	public sealed class RuntimeExecutionException : Java.Lang.RuntimeException
	{
		/// <summary>
		/// Keeps only the cause's message; the Play services exception keeps the cause itself as
		/// its cause.
		/// </summary>
		public RuntimeExecutionException (Java.Lang.Exception cause) : base (cause.Message) { }
	}

	[Register ("com/google/android/gms/tasks/CancellationToken", DoNotGenerateAcw = true)]
	public abstract class CancellationToken : Java.Lang.Object
	{
		protected CancellationToken () { }
		protected CancellationToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/gms/tasks/OnCompleteListener", "", "Android.Gms.Tasks.IOnCompleteListenerInvoker")]
	public interface IOnCompleteListener : IJavaObject, IJavaPeerable
	{
		void OnComplete (Task task);
	}

	[Register ("com/google/android/gms/tasks/OnFailureListener", "", "Android.Gms.Tasks.IOnFailureListenerInvoker")]
	public interface IOnFailureListener : IJavaObject, IJavaPeerable
	{
		void OnFailure (Java.Lang.Exception e);
	}

	[Register ("com/google/android/gms/tasks/OnSuccessListener", "", "Android.Gms.Tasks.IOnSuccessListenerInvoker")]
	public interface IOnSuccessListener : IJavaObject, IJavaPeerable
	{
		void OnSuccess (Java.Lang.Object result);
	}
}
